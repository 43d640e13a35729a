// Stand-in of the platform data service (the WCF service behind RalnoVan's IJSMService): the
// operations the parts call, over tables kept as XML files (one DataSet file per table) in a folder,
// and the server's configuration site (共研配置中心) at the root of its address.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Text;

namespace PlatformServer
{
    [ServiceContract(Name = "IJSMService", Namespace = "http://tempuri.org/")]
    public interface IJSMService
    {
        [OperationContract(Action = "http://tempuri.org/IJSMService/AddDataInfo", ReplyAction = "http://tempuri.org/IJSMService/AddDataInfoResponse")]
        long AddDataInfo(string[] captionS, string[] valueS, string dataBase, string ID_Name);

        [OperationContract(Action = "http://tempuri.org/IJSMService/GetDataInfoSchema", ReplyAction = "http://tempuri.org/IJSMService/GetDataInfoSchemaResponse")]
        DataSet GetDataInfoSchema(string dataBase);

        [OperationContract(Action = "http://tempuri.org/IJSMService/GetAllDataInfoOrderBy", ReplyAction = "http://tempuri.org/IJSMService/GetAllDataInfoOrderByResponse")]
        DataSet GetAllDataInfoOrderBy(string dataBase, string orderBy);

        [OperationContract(Action = "http://tempuri.org/IJSMService/GetDataInfo", ReplyAction = "http://tempuri.org/IJSMService/GetDataInfoResponse")]
        [ServiceKnownType(typeof(string[]))]
        [ServiceKnownType(typeof(object[]))]
        DataSet GetDataInfo(string dataBase, string whereCaption, object whereValue, string orderByCaption);

        [OperationContract(Action = "http://tempuri.org/IJSMService/UpdateDataInfo", ReplyAction = "http://tempuri.org/IJSMService/UpdateDataInfoResponse")]
        [ServiceKnownType(typeof(string[]))]
        [ServiceKnownType(typeof(object[]))]
        int UpdateDataInfo(string[] captionS, object[] valueS, string dataBase, string whereCaption, object whereValue);

        [OperationContract(Action = "http://tempuri.org/IJSMService/DelDataInfo", ReplyAction = "http://tempuri.org/IJSMService/DelDataInfoResponse")]
        [ServiceKnownType(typeof(string[]))]
        [ServiceKnownType(typeof(object[]))]
        int DelDataInfo(string dataBase, string whereCaption, object whereValue);
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single, IncludeExceptionDetailInFaults = true, UseSynchronizationContext = false)]
    public class DataService : IJSMService
    {
        const int MaxLength = 10485760;
        readonly string folder;

        DataService(string folder)
        {
            this.folder = folder;
        }

        /// <summary>Serves the tables of the folder at the address, as the platform's clients bind to it.</summary>
        public static ServiceHost Start(string url, string folder)
        {
            WSHttpBinding binding = new WSHttpBinding(SecurityMode.None) { MaxReceivedMessageSize = MaxLength, MaxBufferPoolSize = MaxLength };
            binding.ReaderQuotas.MaxArrayLength = binding.ReaderQuotas.MaxBytesPerRead = binding.ReaderQuotas.MaxNameTableCharCount = binding.ReaderQuotas.MaxStringContentLength = MaxLength;
            ServiceHost host = new ServiceHost(new DataService(folder));
            host.AddServiceEndpoint(typeof(IJSMService), binding, url);
            host.Open();
            // Mono's WCF listens on every address of the port; the site shares that listener and
            // takes what the service's path leaves.
            SyncServer.Serve("http://+:" + new Uri(url).Port + "/", context => Site(context, folder));
            return host;
        }

        /// <summary>The configuration site's page: the tables the service holds now.</summary>
        static void Site(HttpListenerContext context, string folder)
        {
            string tables = string.Concat(Directory.GetFiles(folder, "*.xml").OrderBy(f => f).Select(f => "<li>" + WebUtility.HtmlEncode(Path.GetFileNameWithoutExtension(f)) + "</li>"));
            byte[] data = Encoding.UTF8.GetBytes("<html><head><meta charset=\"utf-8\"><title>共研配置中心</title></head><body><h1>共研配置中心</h1><p>数据服务的表:</p><ul>" + tables + "</ul></body></html>");
            using (HttpListenerResponse response = context.Response)
            {
                response.ContentType = "text/html; charset=utf-8";
                response.ContentLength64 = data.Length;
                response.OutputStream.Write(data, 0, data.Length);
            }
        }

        string FileOf(string table)
        {
            return Path.Combine(folder, table + ".xml");
        }

        DataTable Load(string table)
        {
            if (!File.Exists(FileOf(table)))
                throw new FaultException("表 " + table + " 不存在");
            DataSet data = new DataSet();
            data.ReadXml(FileOf(table), XmlReadMode.ReadSchema);
            return data.Tables[0];
        }

        void Save(DataTable table, string name)
        {
            table.AcceptChanges();
            table.DataSet.WriteXml(FileOf(name), XmlWriteMode.WriteSchema);
        }

        /// <summary>The rows in a table named "SQL", as the clients read them.</summary>
        static DataSet Result(DataTable table, DataRow[] rows)
        {
            DataTable result = table.Clone();
            result.TableName = "SQL";
            foreach (DataRow row in rows)
                result.ImportRow(row);
            DataSet data = new DataSet();
            data.Tables.Add(result);
            return data;
        }

        static DataRow[] Matching(DataTable table, string caption, object value)
        {
            return table.Rows.Cast<DataRow>().Where(r => caption == null || Convert.ToString(r[caption]) == Convert.ToString(value)).ToArray();
        }

        /// <summary>The matching rows, sorted by the columns of orderBy ("a, b desc").</summary>
        static DataSet Query(DataTable table, string caption, object value, string orderBy)
        {
            DataSet result = Result(table, Matching(table, caption, value));
            if (!string.IsNullOrEmpty(orderBy))
            {
                DataView view = result.Tables[0].DefaultView;
                view.Sort = string.Join(",", orderBy.Split(',').Select(part => part.Trim().Split(' ')).Select(w => "[" + w[0] + "]" + (w.Length > 1 ? " " + w[1] : "")));
                DataTable sorted = view.ToTable("SQL");
                result.Tables.Clear();
                result.Tables.Add(sorted);
            }
            return result;
        }

        static object Value(DataColumn column, object value)
        {
            if (value == null || (value is string && (string)value == "" && column.DataType != typeof(string)))
                return DBNull.Value;
            return Convert.ChangeType(value, column.DataType);
        }

        public long AddDataInfo(string[] captionS, string[] valueS, string dataBase, string ID_Name)
        {
            DataTable table = Load(dataBase);
            DataRow row = table.NewRow();
            for (int i = 0; i < captionS.Length; i++)
                row[captionS[i]] = Value(table.Columns[captionS[i]], valueS[i]);
            long key = table.Rows.Cast<DataRow>().Where(r => !r.IsNull(ID_Name)).Select(r => Convert.ToInt64(r[ID_Name])).DefaultIfEmpty(0).Max() + 1;
            row[ID_Name] = Value(table.Columns[ID_Name], key);
            table.Rows.Add(row);
            Save(table, dataBase);
            return key;
        }

        public DataSet GetDataInfoSchema(string dataBase)
        {
            return Result(Load(dataBase), new DataRow[0]);
        }

        public DataSet GetAllDataInfoOrderBy(string dataBase, string orderBy)
        {
            return Query(Load(dataBase), null, null, orderBy);
        }

        public DataSet GetDataInfo(string dataBase, string whereCaption, object whereValue, string orderByCaption)
        {
            return Query(Load(dataBase), whereCaption, whereValue, orderByCaption);
        }

        public int UpdateDataInfo(string[] captionS, object[] valueS, string dataBase, string whereCaption, object whereValue)
        {
            DataTable table = Load(dataBase);
            DataRow[] rows = Matching(table, whereCaption, whereValue);
            foreach (DataRow row in rows)
                for (int i = 0; i < captionS.Length; i++)
                    row[captionS[i]] = Value(table.Columns[captionS[i]], valueS[i]);
            Save(table, dataBase);
            return rows.Length;
        }

        public int DelDataInfo(string dataBase, string whereCaption, object whereValue)
        {
            DataTable table = Load(dataBase);
            DataRow[] rows = Matching(table, whereCaption, whereValue);
            foreach (DataRow row in rows)
                row.Delete();
            Save(table, dataBase);
            return rows.Length;
        }
    }
}
