// Stand-in for the checker LanvoVik\ProcessCheck.exe that VelviDex's anti-cheat scan starts; the
// real one is not part of the project. It adds the arguments it was started with, as one line,
// to ProcessCheck.log beside it, and ends.
using System;
using System.IO;

namespace ProcessCheck
{
    static class Program
    {
        static void Main(string[] args)
        {
            // The scan names this program with backslashes, which Linux keeps in the path it reports.
            string beside = Path.GetDirectoryName(typeof(Program).Assembly.Location.Replace('\\', Path.DirectorySeparatorChar));
            File.AppendAllText(Path.Combine(beside, "ProcessCheck.log"), string.Join(" ", args) + Environment.NewLine);
        }
    }
}
