using System;
using Microsoft.Win32;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;


namespace ArchivalPreservation
{
   public class Gameli
    {
        /// <summary>
        /// Returns the "Route" value under altenex\DefaultIcon; on any error it shows an empty
        /// message box and returns the argument unchanged.
        /// </summary>
        public static string 获取注册表(string pz)
        {
            try
            {
                RegistryKey rkl = Registry.ClassesRoot.OpenSubKey("altenex");
                if (rkl == null)
                {
                    MessageBox.Show("请先安装奇诺平台 " + "\n\n下载地址www.dranorix.com");

                    Process.Start("www.dranorix.com");
                    // Ends the process at once, so the Close call below is never reached with a
                    // null key.
                    Process.GetCurrentProcess().Kill();
                }
                rkl.Close();

                // CreateSubKey creates the key if it is absent; a missing "Route" value then
                // throws and lands in the catch, after the key is closed.
                RegistryKey rk = Registry.ClassesRoot.CreateSubKey("altenex\\DefaultIcon");
                try
                {
                    pz = rk.GetValue("Route").ToString();
                }
                finally
                {
                    rk.Close();
                }

                return pz;

            }
            catch
            {
                MessageBox.Show("");
                return pz.ToString();
            }
        }

        /// <summary>
        /// Parent of the application base folder; empty string if there is none or the lookup
        /// fails.
        /// </summary>
        public static string 父目录()
        {
            try
            {
                DirectoryInfo baseDirectory = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);

                return baseDirectory.Parent.FullName;
            }
            catch
            {
                return "";
            }
        }
    }
}
