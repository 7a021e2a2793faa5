/*
 * Looks for top-level windows by class name and exact title, and reacts to a match in one of two
 * ways: GameWordBing launches a helper process with identifying arguments and then calls two stop
 * routines, while GameWordBing1 reports "Yes" or "No". GameWgjc runs a fixed list of class and
 * title pairs through GameWordBing, tagging each with its own code. GameWordBing1 first turns a
 * numeric code into a class string through Readclassname.Readname.
 */
using VelviDex.Core;
using System;
using System.Diagnostics;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace VelviDex.Core
{
    public class GetTheWordBing
    {
        //引入Windows API引用
        [DllImport("user32.dll")]
        public extern static IntPtr FindWindow(string lpClassName, string lpWindowName);//用于查找窗口
        [DllImport("user32.dll")]
        public static extern int SetWindowText(IntPtr hwnd, string lpString);
        [DllImport("user32.dll")]
        public static extern int GetWindowText(IntPtr hWnd, StringBuilder lpString, int nMaxCount);


        /// <summary>
        /// FindWindow with a null title returns the first top-level window of the class. If none
        /// exists, the handle is zero, GetWindowText leaves the 512-character buffer empty, and
        /// nothing happens unless name is empty. The title must equal name exactly, with no partial
        /// or case-insensitive match.
        /// </summary>
        public static void GameWordBing(string Coding, string name, string jc, string id, string ip)
        {
            IntPtr windowHandle = FindWindow(Coding, null);

            StringBuilder _title = new StringBuilder(512);

            GetWindowText(windowHandle, _title, _title.Capacity);

            if (_title.ToString() == name)
            {
                try
                {
                    // If a process named ProcessCheck is already running, the call does nothing.
                    // So once one match has started the helper, later matches in GameWgjc return
                    // here while it still runs.
                    Process[] pes = Process.GetProcessesByName("ProcessCheck");
                    if (pes.Length > 0)
                    {
                        return;
                    }
                    Process checker = new Process();
                    checker.StartInfo.FileName = Application.StartupPath + "\\LanvoVik\\ProcessCheck.exe";
                    // For jc "3" and id "42" this yields " 3 42 cdonl " followed by ip, so the
                    // helper gets four space-separated arguments.
                    checker.StartInfo.Arguments = " " + jc + " " + id + " cdonl " + ip;
                    checker.StartInfo.WorkingDirectory = Application.StartupPath;
                    checker.StartInfo.UseShellExecute = false;
                    checker.StartInfo.CreateNoWindow = true;
                    checker.Start();
                    Encryptedcoding.GameExeStop(GlobalSet.GaneExe);
                    Encryptedcoding.GameExeStopExe();
                }
                catch
                {
                    // If building or starting the helper throws, the same two stop calls still
                    // run. A match that gets past the running-process check reaches them either
                    // way.
                    Encryptedcoding.GameExeStop(GlobalSet.GaneExe);
                    Encryptedcoding.GameExeStopExe();
                }
            }
        }
        public static void GameWgjc(string id,string ip)
        {
            GameWordBing("WTWindow", "输入法DLL注入器 V1.0", "1", id, ip);
            GameWordBing("Afx:400000:b:10003:1900015:0", "注入延时", "2", id, ip);
            // Four pairs share the class "Window". FindWindow returns only the first window of
            // that class, so each of these calls compares that one window's title against a
            // different name.
            GameWordBing("Window", "Cheat Engine 6.7", "3", id, ip);
            GameWordBing("Window", "Cheat Engine 6.6", "4", id, ip);
            GameWordBing("Window", "Cheat Engine 6.3", "5", id, ip);
            GameWordBing("Window", "Cheat Engine 6.8.1", "6", id, ip);
            GameWordBing("WindowsForms10.Window.8.app.0.34f5582_r30_ad1", "MrAntiFun Trainer GUI", "7", id, ip);
        }

        /// <summary>
        /// Returns "No" when the window's title is the fixed prefix followed by name, and "Yes"
        /// otherwise. That includes the case where no window of the translated class exists.
        /// </summary>
        public static string GameWordBing1(string Coding, string name)
        {
            IntPtr windowHandle = FindWindow(Readclassname.Readname(Coding), null);

            StringBuilder _title = new StringBuilder(512);

            GetWindowText(windowHandle, _title, _title.Capacity);

            if (_title.ToString() == "奇诺游戏平台 - " + name)
            {

                return "No";
            }
            else {
                return "Yes";
            }

        }
    }


}
