/*
 * Lists productions whose title or content contains the keyword from the query string, one pager
 * page at a time. Load fills every match once to set the pager's record count. BindData then runs
 * the same search again and keeps only the current page's rows, and page changes rebind the same
 * way.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.OleDb;


public partial class productions : System.Web.UI.Page
{

    public string kw = null;
    DB db = new DB();
    protected void Page_Load(object sender, EventArgs e)
    {
        // A missing keyword searches with an empty one, which matches every production.
        kw = Request.QueryString["keyword"] ?? "";

     DataTable dt1 = new DataTable();
     CreateSearchAdapter(db.GetCon(), kw).Fill(dt1);
     AspNetPager1.RecordCount = dt1.Rows.Count;
        BindData();
       }
    protected void AspNetPager1_PageChanged(object sender, EventArgs e)
    {
        BindData();
    }
    public void BindData()
    {
       OleDbConnection con = db.GetCon();
        string kw1 = Request.QueryString["keyword"] ?? "";
        OleDbDataAdapter adapter = CreateSearchAdapter(con, kw1);
        DataSet ds = new DataSet();
        // CurrentPageIndex counts from 1, so page 3 with a page size of 10 skips 20 rows and takes
        // up to 10.
        adapter.Fill(ds, AspNetPager1.PageSize * (AspNetPager1.CurrentPageIndex - 1), 
            AspNetPager1.PageSize, "temptbl");
       
        sWT.DataSource = ds.Tables["temptbl"];

        sWT.DataBind();
    }
    private OleDbDataAdapter CreateSearchAdapter(OleDbConnection con, string keyword)
    {
        OleDbCommand cmd = new OleDbCommand("select * from productions where content like ? or title like ?", con);
        // Both ? marks get the same %keyword% pattern, bound by position, so a row matches when
        // either column contains the keyword.
        cmd.Parameters.AddWithValue("@content", "%" + keyword + "%");
        cmd.Parameters.AddWithValue("@title", "%" + keyword + "%");
        return new OleDbDataAdapter(cmd);
    }
}
