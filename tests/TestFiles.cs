using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The tests share the program's settings, its config folder and one display.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ArchivalPreservation.Tests
{
    /// <summary>
    /// Helpers the tests share: a scratch folder, the programs beside the tests, and waiting.
    /// </summary>
    static class TestFiles
    {
        public static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "ap-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// Writes the platform's INI of game folders where GlobalSet reads it; returns its path.
        /// </summary>
        public static string WriteGameStoreIni(string text)
        {
            string iniFile = GlobalSet.inilj.path;
            Directory.CreateDirectory(Path.GetDirectoryName(iniFile.Replace('\\', '/')));
            File.WriteAllText(iniFile, text);
            return iniFile;
        }

        /// <summary>
        /// Starts a program built beside the tests, with its output read by the test.
        /// </summary>
        public static Process Start(string exe, string arguments, string windowList = null)
        {
            ProcessStartInfo start = new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, exe), arguments);
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            if (windowList != null)
                start.EnvironmentVariables["WINDOW_LIST"] = windowList;
            return Process.Start(start);
        }

        /// <summary>
        /// Runs the form's messages until the condition holds, for at most 20 seconds.
        /// </summary>
        public static bool WaitFor(Func<bool> condition)
        {
            Stopwatch clock = Stopwatch.StartNew();
            while (!condition())
            {
                if (clock.Elapsed > TimeSpan.FromSeconds(20))
                    return false;
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }
    }
}
