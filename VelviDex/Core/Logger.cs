/*
 * Writes plain-text log entries into per-second folders under a fixed subfolder of the application
 * base directory. WriteAppLog and WriteAppLogDmp get that folder from LogFolderPath and create a
 * folder named after the current second. They then ask GetFileName for indexes 1 to 100 until it
 * returns a file that is missing or no larger than 2 MB. That file is appended to under a shared
 * static lock by WriteOperateLog or WriteOperateLogDmp, which differ only in their labels.
 * Exceptions in the two App methods are swallowed, so logging failures never reach the caller.
 */
using System;
using System.Text;
using System.IO;


namespace VelviDex.Core
{
    public class Logger
    {
        /// <summary>
        /// Both App methods lock on this one object, so ordinary and crash entries are serialized
        /// against each other as well.
        /// </summary>
        private static object thisLock = new object();
        /// <summary>
        /// An empty string means the folder is not resolved yet; LogFolderPath fills it on first
        /// use.
        /// </summary>
        private static string logFolder = string.Empty;
        private static string LogFolderPath
        {
            get
            {
                // Resolved on first use and then reused for the life of the process; only the
                // final path is stored, so a concurrent first call never sees another value.
                if (string.IsNullOrEmpty(logFolder))
                {
                    logFolder = GetMapPath("/QNptDmp");
                }
                return logFolder;
            }

        }

        /// <summary>
        /// Maps a site-style path onto the base directory. One leading slash is dropped so
        /// Path.Combine does not treat the path as rooted; for example, "/logs" becomes the base
        /// directory joined with "logs".
        /// </summary>
        public static string GetMapPath(string strPath)
        {
            string tempPath = strPath;
            if (strPath.StartsWith("/"))
            {
                tempPath = tempPath.Substring(1);
            }
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, tempPath);
        }

        /// <summary>
        /// 记录操作日志
        /// </summary>
        /// <param name="strFileName">日志文件路径</param>
        /// <param name="strIP">开发者标识</param>
        /// <param name="strUrl">操作页面URL地址</param>
        /// <param name="strMsg">操作的具体信息</param>
        public static void WriteOperateLog(string strFileName, string strIP, string strUrl, string strMsg)
        {
            // Each entry is four lines ending in a dashed separator, and WriteLine adds one more
            // line break, so entries are separated by a blank line.
            StringBuilder builder = new StringBuilder();
            builder.AppendFormat("开发者:{0}\r\n", strIP);
            builder.AppendFormat("时间:{0}\r\n", DateTime.Now);
            builder.AppendFormat("说明:{0}\r\n", strMsg);
            builder.Append("-------------------------------------\r\n");
            // Passing append as true creates the file if it is absent and otherwise adds to its
            // end. The writer is disposed after each entry, which closes the file.
            using (StreamWriter writer = new StreamWriter(strFileName, true, Encoding.Default))
            {
                writer.WriteLine(builder.ToString());
            }
        }


        /// <summary>
        /// 记录崩溃日志
        /// </summary>
        /// <param name="strFileName">日志文件路径</param>
        /// <param name="strIP">崩溃记录标识</param>
        /// <param name="strUrl">操作页面URL地址</param>
        /// <param name="strMsg">崩溃原因</param>
        public static void WriteOperateLogDmp(string strFileName, string strIP, string strUrl, string strMsg)
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendFormat("崩溃记录:{0}\r\n", strIP);
            builder.AppendFormat("时间:{0}\r\n", DateTime.Now);
            builder.AppendFormat("崩溃原因:{0}\r\n", strMsg);
            builder.Append("-------------------------------------\r\n");
            using (StreamWriter writer = new StreamWriter(strFileName, true, Encoding.Default))
            {
                writer.WriteLine(builder.ToString());
            }
        }


        /// <summary>
        /// A null object writes nothing, and an empty file name falls back to "Common".
        /// </summary>
        public static void WriteAppLog(object obj, string LogFileName)
        {
            if (obj != null)
            {
                if (string.IsNullOrEmpty(LogFileName))
                {
                    LogFileName = "Common";
                }
                try
                {

                    // The folder name changes every second, so each second starts a fresh set of
                    // numbered files.
                    string srLogFolder = string.Concat(LogFolderPath, "\\", DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss"));


                    if (!Directory.Exists(srLogFolder))
                        Directory.CreateDirectory(srLogFolder);
                    string LogFileName_real = "";

                    // Picks the lowest index whose file is absent or within the size limit. If all
                    // 100 are too large, the name stays empty, the StreamWriter constructor
                    // throws, and the catch discards the entry.
                    for (int i = 1; i <= 100; i++)
                    {
                        LogFileName_real = GetFileName(null, srLogFolder, LogFileName, i);
                        if (!string.IsNullOrEmpty(LogFileName_real))
                        {
                            break;
                        }

                    }

                    // Entries of the same second share a file: one writer at a time.
                    lock (thisLock)
                        WriteOperateLog(LogFileName_real, "宝宝VIP", "chengxu", obj.ToString());
                }
                catch { }
            }

        }

        /// <summary>
        /// Mirrors WriteAppLog, but formats the entry through WriteOperateLogDmp. Both methods use
        /// the same .dmp naming, so the two kinds of entry share a file when given the same name in
        /// the same second.
        /// </summary>
        public static void WriteAppLogDmp(object obj, string LogFileName)
        {
            if (obj != null)
            {
                if (string.IsNullOrEmpty(LogFileName))
                {
                    LogFileName = "Common";
                }
                try
                {
                    string srLogFolder = LogFolderPath + "\\" + DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss");

                    if (!Directory.Exists(srLogFolder))
                        Directory.CreateDirectory(srLogFolder);
                    string LogFileName_real = "";

                    for (int i = 1; i <= 100; i++)
                    {
                        LogFileName_real = GetFileName(null, srLogFolder, LogFileName, i);
                        if (!string.IsNullOrEmpty(LogFileName_real))
                        {
                            break;
                        }

                    }

                    // Entries of the same second share a file: one writer at a time.
                    lock (thisLock)
                        WriteOperateLogDmp(LogFileName_real, "宝宝VIP", "chengxu", obj.ToString());
                }
                catch { }
            }

        }

        /// <summary>
        /// Returns the candidate path, or an empty string when that file exists and is larger than
        /// 2,097,152 bytes; a file of exactly that size is still used. The file argument is
        /// overwritten before it is read, and both callers pass null.
        /// </summary>
        public static string GetFileName(FileInfo file, string srLogFolder, string LogFileName, int index)
        {
            // For example, "Common" with index 3 gives "<folder>\Common_3.dmp".
            string LogFileName_real = srLogFolder + "\\" + LogFileName + "_" + index.ToString() + ".dmp";
            if (File.Exists(LogFileName_real))
            {
                file = new FileInfo(LogFileName_real);
                long fileLength = file.Length;

                //超过2M则不再使用该文件
                if (fileLength > 1024 * 1024 * 2)
                    LogFileName_real = "";
            }
            return LogFileName_real;
        }

    }
}
