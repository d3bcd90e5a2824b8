/*
 * Binds the hotwebsite rows to a repeater on load and saves visitor messages from a form. The
 * submit handler checks name, phone and message in that order and writes one message for the first
 * empty field. When all three are filled, it inserts the trimmed values as a row in the message
 * table and clears the form.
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
public partial class index : System.Web.UI.Page
{
    DB db = new DB();
    protected void Page_Load(object sender, EventArgs e)
    {
        comm("select * from hotwebsite order by id desc", HW);
    }
        public void comm(string sql, Repeater rp)
        {
            rp.DataSource = db.reDt(sql);
            rp.DataBind();
        }

        protected void tj_Click(object sender, EventArgs e)
        {
            string name1 = name.Text.Trim();
            string message1 = message.Text.Trim();
            string phone1 = phone.Text.Trim();

            // Only the first empty field is reported; for example, with name and phone both blank,
            // only the name message is written.
            if (name1 == "")
            {
                Response.Write(db.MessageBoxPage("姓名不能为空"));
            }
            else if (phone1=="")
            {
                Response.Write(db.MessageBoxPage("手机号码不能为空"));
            }
            else if (message1 == "")
            {
                Response.Write(db.MessageBoxPage("留言不能为空"));
            }
            else
            {
                OleDbConnection con = db.GetCon();
                // OleDb binds ? placeholders by position, so the parameters below must be added in
                // column order; their names play no part in matching.
                OleDbCommand cmd = new OleDbCommand("insert into message(messageName, mobile, content)values(?,?,?)", con);
                cmd.Parameters.AddWithValue("@messageName", name1);
                cmd.Parameters.AddWithValue("@mobile", phone1);
                cmd.Parameters.AddWithValue("@content", message1);
                bool opened = false;
                // The connection is closed below only if this method opened it, so one that was
                // already open stays open.
                if (con.State != ConnectionState.Open)
                {
                    con.Open();
                    opened = true;
                }
                int count;
                try
                {
                    count = cmd.ExecuteNonQuery();
                }
                finally
                {
                    if (opened)
                    {
                        con.Close();
                    }
                }
                if (count>0)
                {
                    Response.Write(db.MessageBoxPage("留言成功,我们会尽快回复你"));
                }
                // The fields are cleared even when no row was inserted.
                name.Text = "";
                message.Text = "";
                phone.Text = "";
            }
        }

}
