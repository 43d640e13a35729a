// Stand-in of the platform's cloud data access (WDCloudManage): typed reads and updates of tables
// kept as DataSet XML files in the folder named by the host setting WDCloudStore.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using ICSharpCode.SharpDevelop;

namespace WDCloudManage.DataBase
{
    /// <summary>A platform user and the 掌上助手 account and device bound to it.</summary>
    public class USERMNG
    {
        public string 登录名 { get; set; }
        public string CaldebexUserId { get; set; }
        public string CaldebexDeviceId { get; set; }
    }
}

namespace WDCloudManage.DataServer
{
    public static class DataContext
    {
        static string folder;

        public static void InitDataContext()
        {
            folder = HostSettings.GetPath("WDCloudStore");
        }

        static DataTable Load(string table)
        {
            DataSet data = new DataSet();
            data.ReadXml(Path.Combine(folder, table + ".xml"), XmlReadMode.ReadSchema);
            return data.Tables[0];
        }

        /// <summary>Rows whose columns equal the values ("and": all of them, "or": any).</summary>
        static IEnumerable<DataRow> Where(DataTable table, string relation, string[] columns, object[] values)
        {
            return table.Rows.Cast<DataRow>().Where(row =>
            {
                IEnumerable<bool> tests = columns.Select((c, i) => Convert.ToString(row[c]) == Convert.ToString(values[i]));
                return relation == "or" ? tests.Any(t => t) : tests.All(t => t);
            });
        }

        /// <summary>The matching rows as objects, sorted by orderBy when given; the last flag is not used by the stand-in.</summary>
        public static List<T> GetDataObject<T>(string table, string relation, string[] columns, object[] values, string orderBy, bool flag) where T : new()
        {
            DataTable data = Load(table);
            IEnumerable<DataRow> rows = Where(data, relation, columns, values);
            if (orderBy != "")
                rows = rows.OrderBy(r => Convert.ToString(r[orderBy]));
            return rows.Select(row =>
            {
                T item = new T();
                foreach (PropertyInfo property in typeof(T).GetProperties())
                    if (data.Columns.Contains(property.Name) && !row.IsNull(property.Name))
                        property.SetValue(item, Convert.ChangeType(row[property.Name], property.PropertyType));
                return item;
            }).ToList();
        }

        /// <summary>Sets the columns of the rows matching all the where columns; true when a row changed.</summary>
        public static bool UpdateData(string table, string[] whereColumns, object[] whereValues, string[] setColumns, object[] setValues)
        {
            DataTable data = Load(table);
            DataRow[] rows = Where(data, "and", whereColumns, whereValues).ToArray();
            foreach (DataRow row in rows)
                for (int i = 0; i < setColumns.Length; i++)
                    row[setColumns[i]] = setValues[i];
            data.DataSet.WriteXml(Path.Combine(folder, table + ".xml"), XmlWriteMode.WriteSchema);
            return rows.Length > 0;
        }
    }
}
