/*
 * Reads machine identifiers through WMI classes from System.Management and through a DNS lookup of
 * the local host name, returning each as a string. The methods share no state, and each runs its
 * own query. Most wrap the work in a try and return "unknown" on any exception, including a null
 * property value whose ToString throws. Where a query yields several instances, most methods
 * overwrite the result on each pass so the last instance wins, while the motherboard lookup stops
 * at the first. getMacAddr_Local has no try, so WMI exceptions reach its caller, and it returns an
 * empty string when no adapter matches.
 */
using System;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace VelviDex.Core
{
    /// <summary>
    /// 收集机器硬件信息
    /// </summary>
    public class Hardwareinformation
    {
        #region 用户名
        /// <summary>
        /// 用户名
        /// </summary>
        public static string GetUserName()
        {
            try
            {
                string strUserName = string.Empty;
                ManagementClass MC = new ManagementClass("Win32_ComputerSystem");
                ManagementObjectCollection MOC = MC.GetInstances();
                foreach (ManagementObject MO in MOC)
                {
                    // With several computer-system instances, the last one's UserName is kept. A
                    // null UserName throws here, and the method returns "unknown".
                    strUserName = MO["UserName"].ToString();
                }
                MOC.Dispose(); MC.Dispose();
                return strUserName;
            }
            catch
            {
                return "unknown";
            }
        }
        #endregion

        #region MAC地址
        /// <summary>
        /// MAC地址
        /// </summary>
        public static String getMacAddr_Local()		//有些电脑后面会显示无效参数
        {
            ManagementClass MC;
            string str1 = "";
            MC = new ManagementClass("Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection MOC = MC.GetInstances();
            foreach (ManagementObject MO in MOC)
            {
                // IPEnabled is compared by its string form "True", so only IP-enabled adapters
                // count. The last one in enumeration order supplies the address, in its raw
                // colon-separated form.
                if (MO["IPEnabled"].ToString() == "True")
                    str1 = MO["MacAddress"].ToString();
            }
            MOC.Dispose(); MC.Dispose();
            return str1;
        }

        /// <summary>
        /// MAC地址
        /// </summary>
        public static string getMacAddr_Local_1()
        {
            try
            {
                string macAddr = null;
                ManagementClass MC;
                MC = new ManagementClass("Win32_NetworkAdapterConfiguration");
                ManagementObjectCollection MOC = MC.GetInstances();
                foreach (ManagementObject MO in MOC)
                {
                    // Convert.ToBoolean turns a null IPEnabled into false, so adapters without
                    // that value are skipped rather than throwing.
                    if (Convert.ToBoolean(MO["IPEnabled"]) == true)
                    {
                        macAddr = MO["MacAddress"].ToString();
                        // Colons become hyphens, so "00:1A:2B:3C:4D:5E" is returned as
                        // "00-1A-2B-3C-4D-5E". When several adapters are IP-enabled, the last one
                        // wins.
                        macAddr = macAddr.Replace(':', '-');
                    }
                    MO.Dispose();
                }
                MOC.Dispose(); MC.Dispose();
                // If no adapter is IP-enabled, macAddr stays null and is reported as "unknown"
                // instead.
                if (macAddr == null)
                {
                    return "unknown";
                }
                else
                {
                    return macAddr;
                }
            }
            catch (Exception)
            {
                return "unknown";
            }
        }

        #endregion

        #region IP地址
        /// <summary>
        /// IPv6地址
        /// </summary>
        public static string GetClientLocalIPv6Address()
        {
            try
            {
                IPHostEntry iPHostEntry = Dns.GetHostEntry(Dns.GetHostName());
                // The first resolved IPv6 address; none throws and gives "unknown".
                IPAddress iPAddress = Array.Find(iPHostEntry.AddressList, a => a.AddressFamily == AddressFamily.InterNetworkV6);
                return iPAddress.ToString();
            }
            catch
            {
                return "unknown";
            }
        }

        /// <summary>
        /// IPv4地址
        /// </summary>
        public static string GetClientLocalIPv4Address()
        {
            try
            {
                IPHostEntry iPHostEntry = Dns.Resolve(Dns.GetHostName());
                // Takes the first resolved address without checking its address family. An empty
                // list throws here and yields "unknown".
                IPAddress iPAddress = iPHostEntry.AddressList[0];
                return iPAddress.ToString();
            }
            catch
            {
                return "unknown";
            }
        }
        #endregion

        #region 硬盘信息
        /// <summary>
        /// 硬盘信息
        /// </summary>
        public static string GetDiskID()
        {
            try
            {
                string strDeviceID = string.Empty;
                ManagementClass MC = new ManagementClass("Win32_DiskDrive");
                ManagementObjectCollection MOC = MC.GetInstances();
                foreach (ManagementObject MO in MOC)
                {
                    // Model holds the drive's model string; with several drives, only the last
                    // enumerated one is returned. No drives at all gives an empty string.
                    strDeviceID = MO.Properties["Model"].Value.ToString();
                }
                MOC.Dispose(); MC.Dispose();
                return strDeviceID;
            }
            catch
            {
                return "unknown";
            }
        }
        #endregion

        #region Cpu信息
        /// <summary>
        /// Cpu信息
        /// </summary>
        public static string GetCpuID()
        {
            try
            {
                string strProcessorId = string.Empty;
                ManagementClass MC = new ManagementClass("Win32_Processor");
                ManagementObjectCollection MOC = MC.GetInstances();

                foreach (ManagementObject MO in MOC)
                {
                    // With several processors, the ProcessorId of the last one enumerated is
                    // returned. A null ProcessorId throws and yields "unknown".
                    strProcessorId = MO.Properties["ProcessorId"].Value.ToString();
                }

                MOC.Dispose(); MC.Dispose();
                return strProcessorId;
            }
            catch
            {
                return "unknown";
            }
        }
        #endregion

        #region 系统信息
        /// <summary>
        /// 系统类型
        /// </summary>
        public static string GetSystemType()
        {
            try
            {
                string strSystemType = string.Empty;
                ManagementClass MC = new ManagementClass("Win32_ComputerSystem");
                ManagementObjectCollection MOC = MC.GetInstances();
                foreach (ManagementObject MO in MOC)
                {
                    // SystemType comes from the last Win32_ComputerSystem instance, or stays empty
                    // if there is none.
                    strSystemType = MO["SystemType"].ToString();
                }
                MOC.Dispose(); MC.Dispose();
                return strSystemType;
            }
            catch
            {
                return "unknown";
            }
        }


        /// <summary>
        /// 操作系统信息
        /// </summary>
        /// <returns></returns>
        public static string GetSystemName()
        {
            try
            {
                string osVersion = string.Empty;
                //物理操作系统

                ManagementObjectSearcher objOs =
                    new ManagementObjectSearcher("root\\CIMV2", "SELECT PartComponent FROM Win32_SystemOperatingSystem");

                // The PartComponent read here is overwritten by the Caption query below. It
                // survives only if that second query returns no rows.
                using (objOs)
                using (ManagementObjectCollection results = objOs.Get())
                foreach (ManagementObject objManagementObject in results)
                {

                    osVersion = objManagementObject["PartComponent"].ToString();

                }
                objOs =
                 new ManagementObjectSearcher("root\\CIMV2", "SELECT Caption FROM Win32_OperatingSystem");

                // The variable now holds a new searcher, and this using disposes it. The Caption
                // of the last operating-system row becomes the result.
                using (objOs)
                using (ManagementObjectCollection results = objOs.Get())
                foreach (ManagementObject objManagementObject in results)
                {
                    osVersion = objManagementObject["Caption"].ToString();
                }
                return osVersion;
            }
            catch
            {
                return "unknown";
            }
        }

        /// <summary>
        /// 物理内存
        /// </summary>
        public static string GetTotalPhysicalMemory()
        {
            try
            {
                string strTotalPhysicalMemory = string.Empty;
                ManagementClass MC = new ManagementClass("Win32_ComputerSystem");
                ManagementObjectCollection MOC = MC.GetInstances();
                foreach (ManagementObject MO in MOC)
                {
                    // TotalPhysicalMemory is a byte count, returned as its decimal string.
                    strTotalPhysicalMemory = MO["TotalPhysicalMemory"].ToString();
                }
                MOC.Dispose(); MC.Dispose();
                return strTotalPhysicalMemory;
            }
            catch
            {
                return "unknown";
            }
        }


        /// <summary>
        /// 主板序列号
        /// </summary>
        /// <returns></returns>
        public static string GetMotherBoardID()
        {
            try
            {
                ManagementClass mc = new ManagementClass("Win32_BaseBoard");
                ManagementObjectCollection moc = mc.GetInstances();
                String strid = null;
                foreach (ManagementObject mo in moc)
                {
                    strid = mo.Properties["SerialNumber"].Value.ToString();
                    // Only the first baseboard is read. With no instances, strid stays null and
                    // the method returns null rather than "unknown".
                    break;
                }
                moc.Dispose(); mc.Dispose();
                return strid;
            }
            catch
            {
                return "unknown";
            }
        }

        #endregion
    }
}
