using System.Diagnostics;

namespace VelviDex.Core
{
    public class Encryptedcoding
    {
        /// <summary>
        /// Ends every running process of the given name; one that has already ended is passed
        /// over, so the rest are still ended.
        /// </summary>
        public static void GameExeStop(string exeName)
        {
            foreach (Process pe in Process.GetProcessesByName(exeName))
            {
                try
                {
                    pe.Kill();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Ends this program's own process at once.
        /// </summary>
        public static void GameExeStopExe()
        {
            Process.GetCurrentProcess().Kill();
        }
    }
}
