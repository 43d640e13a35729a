using System;
using System.Configuration;
using System.Data;
using System.IO;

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
            // Mono's settings provider looks for the entry program's config, which a test domain
            // lacks; the values of the tests' config (bin/ShareDevelop.Tests.dll.config) go to
            // 007's settings as .NET's provider would hand them over.
            ApplicationSettingsBase gallaVan = (ApplicationSettingsBase)typeof(GallaVan.dangan.Dangan).Assembly.GetType("GallaVan.Properties.Settings").GetProperty("Default").GetValue(null);
            foreach (SettingElement setting in ((ClientSettingsSection)ConfigurationManager.GetSection("applicationSettings/GallaVan.Properties.Settings")).Settings)
                gallaVan[setting.Name] = setting.Value.ValueXml.InnerText;
            settings = ConfigurationManager.OpenExeConfiguration(Path.Combine(Ui.BaseDirectory, "PlatformServer.exe")).AppSettings.Settings;
            DataFolder = Path.Combine(Path.GetTempPath(), "sharedevelop-data-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(DataFolder);
            foreach (string file in Directory.GetFiles(Path.Combine(Ui.BaseDirectory, "data")))
                File.Copy(file, Path.Combine(DataFolder, Path.GetFileName(file)));
            SyncFolder = Directory.CreateDirectory(Path.Combine(DataFolder, "sync")).FullName;
            PlatformServer.DataService.Start(Setting("DataServiceUrl"), DataFolder);
            PlatformServer.JTServer.Start(Setting("JTServiceUrl"));
            PlatformServer.SyncServer.Start(Setting("SyncServerUrl"), SyncFolder);
            PlatformServer.SoapServer.Start(Setting("SoapServerUrl"));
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
