using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Threading;

namespace ShareDevelop.Tests
{
    /// <summary>
    /// The stand-in servers, started once in the test process at the addresses ./start.sh uses
    /// (bin/PlatformServer.exe.config), over a fresh copy of the shipped data folder.
    /// </summary>
    public static class Servers
    {
        public static readonly string DataFolder;
        public static readonly string SyncFolder;
        static readonly KeyValueConfigurationCollection settings;

        static Servers()
        {
            settings = ConfigurationManager.OpenExeConfiguration(Path.Combine(Ui.BaseDirectory, "PlatformServer.exe")).AppSettings.Settings;
            DataFolder = Path.Combine(Path.GetTempPath(), "sharedevelop-data-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(DataFolder);
            foreach (string file in Directory.GetFiles(Path.Combine(Ui.BaseDirectory, "data")))
                File.Copy(file, Path.Combine(DataFolder, Path.GetFileName(file)));
            SyncFolder = Directory.CreateDirectory(Path.Combine(DataFolder, "sync")).FullName;
            // Opened on a thread of their own: Mono's ServiceHost.Open leaves an ambient transaction
            // on the opening thread, which later database connections there would join.
            string data = DataFolder, sync = SyncFolder, dataUrl = Setting("DataServiceUrl"), jtUrl = Setting("JTServiceUrl"), syncUrl = Setting("SyncServerUrl");
            Thread open = new Thread(() =>
            {
                PlatformServer.DataService.Start(dataUrl, data);
                PlatformServer.JTServer.Start(jtUrl);
                PlatformServer.SyncServer.Start(syncUrl, sync);
            });
            open.Start();
            open.Join();
        }

        public static string Setting(string key)
        {
            return settings[key].Value;
        }

        /// <summary>Starts the servers (once).</summary>
        public static void Start()
        {
        }

        /// <summary>Writes a table of the data service, replacing one of that name.</summary>
        public static void Table(DataTable table)
        {
            DataSet data = table.DataSet ?? new DataSet();
            if (table.DataSet == null)
                data.Tables.Add(table);
            data.WriteXml(Path.Combine(DataFolder, table.TableName + ".xml"), XmlWriteMode.WriteSchema);
        }
    }
}
