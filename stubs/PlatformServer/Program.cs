// Starts the stand-ins of the platform's servers with the addresses of PlatformServer.exe.config.
using System;
using System.Configuration;
using System.IO;
using System.Threading;

namespace PlatformServer
{
    public static class Program
    {
        static void Main()
        {
            string dataFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["DataFolder"]);
            DataService.Start(ConfigurationManager.AppSettings["DataServiceUrl"], dataFolder);
            JTServer.Start(ConfigurationManager.AppSettings["JTServiceUrl"]);
            string syncFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["SyncFolder"]);
            Directory.CreateDirectory(syncFolder);
            SyncServer.Start(ConfigurationManager.AppSettings["SyncServerUrl"], syncFolder);
            SoapServer.Start(ConfigurationManager.AppSettings["SoapServerUrl"]);
            Console.WriteLine("platform servers started");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
