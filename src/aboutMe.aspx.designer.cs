public partial class aboutMe
{
    protected global::System.Web.UI.WebControls.Repeater re1;
    protected global::System.Web.UI.WebControls.Repeater re2;
    protected global::System.Web.UI.WebControls.Repeater honor;
    protected global::System.Web.UI.WebControls.Repeater honor2;
}
