// Stand-in of the maker's 掌上助手 PC client (CaldebexApp): the bind control (the account it binds is
// what the user types; no sign-in service is asked) and the user's local SQLite database, kept under
// the store folder named by the host setting CaldebexStore.
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ICSharpCode.SharpDevelop;
using Mono.Data.Sqlite;

namespace CaldebexApp.Bind
{
    public class UcBindCaldebex : UserControl
    {
        public delegate void BindSuccess(string userId, string phone, string name);

        public BindSuccess bindSuccess;

        public UcBindCaldebex()
        {
            string[] names = { "txtUserId", "txtPhone", "txtName" };
            string[] labels = { "用户编号", "手机号", "姓名" };
            for (int i = 0; i < names.Length; i++)
            {
                Controls.Add(new Label { Text = labels[i], Location = new Point(20, 23 + i * 32), AutoSize = true });
                Controls.Add(new TextBox { Name = names[i], Location = new Point(100, 20 + i * 32), Width = 180 });
            }
            Button bind = new Button { Name = "btnBind", Text = "绑定", Location = new Point(100, 120) };
            bind.Click += (s, e) => bindSuccess?.Invoke(Controls["txtUserId"].Text, Controls["txtPhone"].Text, Controls["txtName"].Text);
            Controls.Add(bind);
        }
    }
}

namespace CaldebexApp.Service
{
    /// <summary>Rows and updates of the user's local SQLite database.</summary>
    public class SqliteDBService
    {
        readonly string connection;

        /// <summary>
        /// The local file joins no ambient transaction: Mono's WCF calls leave one open on the
        /// calling thread, and changes enlisted in it would never be committed.
        /// </summary>
        public SqliteDBService(string dbPath)
        {
            connection = "Data Source=" + dbPath + ";Enlist=false";
        }

        public List<Dictionary<string, string>> GetDataInfo(string sql)
        {
            List<Dictionary<string, string>> rows = new List<Dictionary<string, string>>();
            using (SqliteConnection db = new SqliteConnection(connection))
            using (SqliteCommand command = new SqliteCommand(sql, db))
            {
                db.Open();
                using (SqliteDataReader reader = command.ExecuteReader())
                    while (reader.Read())
                    {
                        Dictionary<string, string> row = new Dictionary<string, string>();
                        for (int i = 0; i < reader.FieldCount; i++)
                            row[reader.GetName(i)] = reader.IsDBNull(i) ? "" : reader.GetValue(i).ToString();
                        rows.Add(row);
                    }
            }
            return rows;
        }

        /// <summary>Sets the columns of the row with that GUID; the count of rows changed.</summary>
        public int UpdateDataInfo(string table, string guid, string[] columns, string[] values)
        {
            using (SqliteConnection db = new SqliteConnection(connection))
            using (SqliteCommand command = new SqliteCommand(db))
            {
                List<string> sets = new List<string>();
                for (int i = 0; i < columns.Length; i++)
                {
                    sets.Add("\"" + columns[i] + "\" = @v" + i);
                    command.Parameters.AddWithValue("@v" + i, values[i]);
                }
                command.CommandText = "UPDATE \"" + table + "\" SET " + string.Join(", ", sets) + " WHERE GUID = @guid";
                command.Parameters.AddWithValue("@guid", guid);
                db.Open();
                return command.ExecuteNonQuery();
            }
        }
    }

    public static class SyncManage
    {
        public static string userID;
        public static string userName;
        public static SqliteDBService sqliteDBService;

        /// <summary>The user's database file in the store folder.</summary>
        public static string GetDBPath(string userId)
        {
            return Path.Combine(HostSettings.GetPath("CaldebexStore"), userId, "Caldebex.db");
        }

        /// <summary>Opens the signed-in user's database; none when it has not been downloaded.</summary>
        public static void InitSqliteDBService()
        {
            string path = GetDBPath(userID);
            sqliteDBService = File.Exists(path) ? new SqliteDBService(path) : null;
        }
    }
}
