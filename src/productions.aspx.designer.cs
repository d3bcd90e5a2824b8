public partial class productions
{
    protected global::System.Web.UI.WebControls.Repeater sWT;
    protected global::Wuqi.Webdiyer.AspNetPager AspNetPager1;
}
