/*
 * Reports machine details: MAC address, machine name, installed memory and OS version string. The
 * get methods cache each value in a static field on first call, using an empty string to mean not
 * yet read. The MAC address and memory size come from WMI queries, while the name and OS version
 * come from Environment.
 */
using System;
using System.Management;
namespace SoldeNia
{
    class DeviceInfoService
    {
        /// <summary>
        /// These caches are written without locking, so concurrent first calls may each run the
        /// query.
        /// </summary>
        private static string Mac = "";
        private static string ComputerName = "";
        private static string Memory = "";
        private static string System = "";

        public  static string getMachineMac()
        {
            // If no IP-enabled adapter is found, ReadMachineInfo returns an empty string, so the
            // WMI query runs again on every later call.
            if (Mac == "")
            {
                Mac = ReadMachineInfo();
            }
            return Mac;
        }

        public static string getMachineName()
        {
            if (ComputerName == "")
            {
                ComputerName = Environment.MachineName;

            }
            return ComputerName;
        }


        public static string getMemory()
        {
            if (Memory == "")
            {
                string strMemory = GetTotalPhysicalMemory();
                long result = 0;
                long.TryParse(strMemory, out result);
                // The first two divisions are integer divisions and the last is float. For
                // 17179869184 bytes the steps give 16777216, then 16384, then 16.0, so the result
                // is "16G". A failed parse, including the "unknow" fallback, leaves result at 0
                // and gives "0G".
                Memory= Math.Round((result / 1024 / 1024 / 1024f))+ "G";

            }
            
            return Memory;
        }

        public static string getPhoneSystem()
        {
            if(System=="")
            {
                System = Environment.OSVersion.VersionString;
            }

            return System;
        }

        /// 获取mac地址
        /// 
        private static string ReadMachineInfo()
        {
            string result = "";
            ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection moc = mc.GetInstances();
            foreach (ManagementObject mo in moc)
            {
                // Only the first adapter reporting IPEnabled as true is used, and the loop stops
                // there.
                if (mo["IPEnabled"].ToString() == "True")
                {
                    result = mo["MacAddress"].ToString();
                    break;
                }
            }
            return result;
        }



        public static string GetSystemType()
        {
            try
            {

           
            string str = "";
            ManagementClass mc = new ManagementClass("Win32_ComputerSystem");
            ManagementObjectCollection moc = mc.GetInstances();
            // If several instances exist, the last one's SystemType wins; any WMI failure returns
            // "unknow".
            foreach (ManagementObject mo in moc)
            {
                str = mo["SystemType"].ToString();
            }
            moc = null;
            mc = null;
            return str;
            }
            catch
            {
                return "unknow";
            }
        }

        private static string GetTotalPhysicalMemory()
        {
            try
            {
                string str = "";
                ManagementClass mc = new ManagementClass("Win32_ComputerSystem");
                ManagementObjectCollection moc = mc.GetInstances();
                foreach (ManagementObject mo in moc)
                {
                    str = mo["TotalPhysicalMemory"].ToString();
                }
                moc = null;
                mc = null;
                return str;
            }
            catch
            {
                return "unknow";
            }
            finally
            {
            }
        }
    }
}
