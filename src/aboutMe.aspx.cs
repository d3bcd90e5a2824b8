/*
 * Fills four repeaters on page load, each from a select query ordered by id descending, so the
 * newest ids come first.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class aboutMe : System.Web.UI.Page
{
    DB db = new DB();
    protected void Page_Load(object sender, EventArgs e)
    {
      
        comm("select * from resume1 order by id desc",re1);
        comm("select * from resume2  order by id desc", re2);
        comm("select * from honor order by id desc", honor );
        // honor2 gets the same query as honor, so both list the same rows.
        comm("select * from honor order by id desc", honor2);
        }
    public void comm(string sql, Repeater rp)
    {
        rp.DataSource = db.reDt(sql);
        rp.DataBind();
    }
    }
