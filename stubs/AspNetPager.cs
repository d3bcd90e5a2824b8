// Stand-in for the AspNetPager control (Wuqi.Webdiyer), which no registry here serves: the members
// the site calls, with a postback link for each page.
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Wuqi.Webdiyer
{
    public class AspNetPager : WebControl, IPostBackEventHandler
    {
        public event EventHandler PageChanged;
        public int RecordCount { get { return (int)(ViewState["RecordCount"] ?? 0); } set { ViewState["RecordCount"] = value; } }
        public int PageSize { get { return (int)(ViewState["PageSize"] ?? 10); } set { ViewState["PageSize"] = value; } }
        public int CurrentPageIndex { get { return (int)(ViewState["CurrentPageIndex"] ?? 1); } set { ViewState["CurrentPageIndex"] = value; } }

        public void RaisePostBackEvent(string eventArgument)
        {
            CurrentPageIndex = int.Parse(eventArgument);
            if (PageChanged != null) PageChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Renders only bare page numbers, with the current one as plain text, whereas the real
        /// control also renders first, previous, next and last links.
        /// </summary>
        protected override void RenderContents(HtmlTextWriter writer)
        {
            for (int i = 1; i <= (RecordCount + PageSize - 1) / PageSize; i++)
                writer.Write(i == CurrentPageIndex ? " " + i : " <a href=\"" + Page.ClientScript.GetPostBackClientHyperlink(this, i.ToString()) + "\">" + i + "</a>");
        }
    }
}
