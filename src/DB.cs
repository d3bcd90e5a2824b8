/*
 * Builds connections from the "con" connection string, fills DataTables from SQL, and wraps
 * messages in an alert script.
 */
using System.Configuration;
using System.Data;
using System.Data.OleDb;

public class DB
{
    public OleDbConnection GetCon()
    {
        return new OleDbConnection(ConfigurationManager.ConnectionStrings["con"].ConnectionString);
    }
    public DataTable reDt(string sql)
    {
        DataTable dt = new DataTable();
        // Fill opens the closed connection itself and closes it again afterward.
        new OleDbDataAdapter(new OleDbCommand(sql, GetCon())).Fill(dt);
        return dt;
    }
    public string MessageBoxPage(string msg)
    {
        return "<script>alert('" + msg + "');</script>";
    }
}
