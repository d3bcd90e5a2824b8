// Stand-in for System.Data.OleDb, which Mono does not implement: the members the site calls,
// handing on to SQLite through Mono.Data.Sqlite.
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        internal SqliteConnection con;
        public OleDbConnection(string connectionString) { con = new SqliteConnection(connectionString); }
        public ConnectionState State { get { return con.State; } }
        public void Open() { con.Open(); }
        public void Close() { con.Close(); }
    }

    public class OleDbCommand
    {
        internal SqliteCommand cmd;
        public OleDbCommand(string sql, OleDbConnection con) { cmd = new SqliteCommand(sql, con.con); }
        /// <summary>
        /// Returns a SqliteParameterCollection, whereas the real OleDbCommand returns an
        /// OleDbParameterCollection.
        /// </summary>
        public SqliteParameterCollection Parameters { get { return cmd.Parameters; } }
        public int ExecuteNonQuery() { return cmd.ExecuteNonQuery(); }
    }

    public class OleDbDataAdapter
    {
        SqliteDataAdapter adapter;
        public OleDbDataAdapter(OleDbCommand cmd) { adapter = new SqliteDataAdapter(cmd.cmd); }
        public int Fill(DataTable dt) { return adapter.Fill(dt); }
        public int Fill(DataSet ds, int start, int max, string table) { return adapter.Fill(ds, start, max, table); }
    }
}
