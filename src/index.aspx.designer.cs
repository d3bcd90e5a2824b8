public partial class index
{
    protected global::System.Web.UI.WebControls.Repeater HW;
    protected global::System.Web.UI.WebControls.TextBox name;
    protected global::System.Web.UI.WebControls.TextBox phone;
    protected global::System.Web.UI.WebControls.TextBox message;
    protected global::System.Web.UI.WebControls.Button tj;
}
