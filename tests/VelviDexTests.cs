/*
 * Tests for the VelviDex helpers: window-class lookup by game code, the file logger under QNptDmp,
 * the example scanner that looks for cheat-tool windows, the platform-window check, hardware
 * readings and binary serialization of records. The scanner and platform tests read a plain window
 * list instead of live windows, one class, a tab and a title per line. Logs go into a folder named
 * by the current second. Tests that read logs therefore search every time folder, or wait for the
 * start of a second.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text.RegularExpressions;
using JustLib.Controls;
using VelviDex;
using VelviDex.Core;
using Xunit;

namespace VelviDex.Tests
{
    public class VelviDexTests
    {
        [Fact]
        public void Readname_MapsCodesToWindowClasses()
        {
            // A known code maps to a class name; an unknown code such as "2" comes back unchanged.
            Assert.Equal("Arma 3", Readclassname.Readname("58"));
            Assert.Equal("UnrealWindow", Readclassname.Readname("69"));
            // Two different codes can share one class.
            Assert.Equal("UnrealWindow", Readclassname.Readname("75"));
            Assert.Equal("2", Readclassname.Readname("2"));
        }

        /// <summary>
        /// The entries of a log name, from every time folder under QNptDmp.
        /// </summary>
        private static string[] LogFiles(string name)
        {
            string logs = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "QNptDmp");
            // With no log folder yet, the result is an empty array instead of an exception.
            return Directory.Exists(logs) ? Directory.GetFiles(logs, name + "_*.dmp", SearchOption.AllDirectories) : new string[0];
        }

        [Fact]
        public void WriteAppLog_WritesEntriesByNameAndTime()
        {
            string name = "Test" + Guid.NewGuid().ToString("N");
            // The calls follow each other closely, so that both entries land in the same second's
            // folder and in file _1.
            Logger.WriteAppLog("started", name);
            Logger.WriteAppLogDmp("crashed", name);
            Logger.WriteAppLog(null, name);
            string file = LogFiles(name).Single();
            // The folder name is four digits followed by five hyphenated two-digit parts, matching
            // the yyyy-MM-dd-HH-mm-ss format used below.
            Assert.Matches(@"QNptDmp/\d{4}(-\d\d){5}/" + name + "_1.dmp$", file);
            string text = File.ReadAllText(file);
            // Each kind of entry writes its own header and text lines, and every line ends in
            // CRLF.
            Assert.Contains("开发者:宝宝VIP\r\n", text);
            Assert.Contains("说明:started\r\n", text);
            Assert.Contains("崩溃记录:宝宝VIP\r\n", text);
            Assert.Contains("崩溃原因:crashed\r\n", text);
            // Three calls leave only two 时间: stamps in the file.
            Assert.Equal(2, Regex.Matches(text, "时间:").Count);

            string common = "Common_" + Guid.NewGuid().ToString("N");
            // An empty name sends the entry to the Common log.
            Logger.WriteAppLog(common, "");
            Assert.Contains(LogFiles("Common"), f => File.ReadAllText(f).Contains(common));
        }

        [Fact]
        public void WriteAppLog_FullFileMovesOnToNext()
        {
            string name = "Full" + Guid.NewGuid().ToString("N");
            // Start early in a second, so that the full file and the entry share its folder.
            while (DateTime.Now.Millisecond > 300)
                System.Threading.Thread.Sleep(10);
            // The same format the logger uses for its time folders.
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "QNptDmp", DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss"));
            Directory.CreateDirectory(folder);
            // 2*1024*1024+1 = 2097153 bytes, one byte over 2 MiB, so _1 counts as full and the
            // entry goes to _2.
            File.WriteAllBytes(Path.Combine(folder, name + "_1.dmp"), new byte[2 * 1024 * 1024 + 1]);
            Logger.WriteAppLog("next", name);
            Assert.Contains("说明:next", File.ReadAllText(Path.Combine(folder, name + "_2.dmp")));
        }

        /// <summary>
        /// Runs the example's scan against a window list, with a running game, and waits for the
        /// scanner to end; returns what it printed.
        /// </summary>
        private static string Scan(string windows, out Process game, out Process scanner, out string checkerLog)
        {
            string folder = ArchivalPreservation.Tests.TestFiles.NewFolder();
            string windowList = Path.Combine(folder, "windows.txt");
            File.WriteAllText(windowList, windows);
            string gameName = "game" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // A copy of sleep under a random name stands as the running game, and the scanner
            // finds it by that name.
            File.Copy("/bin/sleep", Path.Combine(folder, gameName));
            // exec turns the shell into the copy, so game is the copy's process and its exit can
            // be seen.
            game = Process.Start(new ProcessStartInfo("/bin/sh", "-c 'chmod +x " + gameName + " && exec ./" + gameName + " 60'") { WorkingDirectory = folder, UseShellExecute = false });
            // Gives the game time to start before the scan.
            System.Threading.Thread.Sleep(300);
            checkerLog = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LanvoVik", "ProcessCheck.log");
            // Deleted first, so a log left from an earlier run is not taken as this run's.
            File.Delete(checkerLog);
            // Arguments are code 69, a game name, a user, an address and the process name; the
            // window list goes in as a separate argument to Start.
            scanner = ArchivalPreservation.Tests.TestFiles.Start("VelviDexExample.exe", "69 MyGame alice 127.0.0.1 " + gameName, windowList);
            string printed = scanner.StandardOutput.ReadToEnd();
            Assert.True(scanner.WaitForExit(20000));
            return printed;
        }

        [Fact]
        public void GameWgjc_CheatWindow_StartsCheckerAndStopsGame()
        {
            Process game, scanner;
            string checkerLog;
            // A matching title among other windows makes the scanner stop the game, exit non-zero
            // and start the checker.
            string printed = Scan("UnrealWindow\tOther\nWindow\tCheat Engine 6.7\n", out game, out scanner, out checkerLog);
            Assert.True(game.WaitForExit(5000));
            Assert.NotEqual(0, scanner.ExitCode);
            Assert.DoesNotContain("No cheat tool found", printed);
            Assert.True(ArchivalPreservation.Tests.TestFiles.WaitFor(() => File.Exists(checkerLog)));
            // The checker logs its arguments as they stand: 3, the user, cdonl and the address.
            Assert.Equal("3 alice cdonl 127.0.0.1", File.ReadAllLines(checkerLog).Single());

            // The same tool name with a different version is not a match, so the scan exits with
            // 0, the game keeps running and no checker log appears.
            printed = Scan("Window\tCheat Engine 7.0\n", out game, out scanner, out checkerLog);
            Assert.Equal(0, scanner.ExitCode);
            Assert.Contains("No cheat tool found", printed);
            Assert.False(game.HasExited);
            // Killed here because the scanner left it running.
            game.Kill();
            Assert.False(File.Exists(checkerLog));
        }

        [Fact]
        public void GameWordBing1_TellsWhetherPlatformWindowIsOpen()
        {
            string windowList = Path.GetTempFileName();
            // GameWordBing1 reads its windows from the file named in WINDOW_LIST.
            Environment.SetEnvironmentVariable("WINDOW_LIST", windowList);
            try
            {
                File.WriteAllText(windowList, "UnrealWindow\t奇诺游戏平台 - MyGame\n");
                // "No" when a window titled with the platform prefix and this game name is open;
                // "Yes" for another name or an empty list.
                Assert.Equal("No", GetTheWordBing.GameWordBing1("69", "MyGame"));
                Assert.Equal("Yes", GetTheWordBing.GameWordBing1("69", "Other"));
                File.WriteAllText(windowList, "");
                Assert.Equal("Yes", GetTheWordBing.GameWordBing1("69", "MyGame"));
            }
            finally
            {
                File.Delete(windowList);
            }
        }

        [Fact]
        public void Hardwareinformation_ComesFromThisMachine()
        {
            Assert.EndsWith("\\" + Environment.UserName, Hardwareinformation.GetUserName());
            // Six two-digit uppercase hex groups joined by hyphens.
            Assert.Matches("^([0-9A-F]{2}-){5}[0-9A-F]{2}$", Hardwareinformation.getMacAddr_Local_1());
            // Takes the number before the unit on the first meminfo line, in kB. For "MemTotal:
            // 16318456 kB", 16318456*1024 = 16710098944 bytes.
            string memory = File.ReadLines("/proc/meminfo").First().Split(' ').Reverse().Skip(1).First();
            Assert.Equal((ulong.Parse(memory) * 1024).ToString(), Hardwareinformation.GetTotalPhysicalMemory());
            // The system name is PRETTY_NAME from /etc/os-release without its quotes.
            Assert.Equal(File.ReadLines("/etc/os-release").First(l => l.StartsWith("PRETTY_NAME=")), "PRETTY_NAME=\"" + Hardwareinformation.GetSystemName() + "\"");
        }

        [Fact]
        public void Records_SurviveBinarySerialization()
        {
            LastWordsRecord record = new LastWordsRecord("7", "alice", true, new ChatBoxContent());
            // SpeakTime is set after construction, so the round trip must carry it.
            record.SpeakTime = new DateTime(2020, 1, 2);
            OfflineMessage message = new OfflineMessage("7", "8", 3, new byte[] { 1, 2 });
            BinaryFormatter formatter = new BinaryFormatter();
            MemoryStream stream = new MemoryStream();
            formatter.Serialize(stream, record);
            // Both objects share one stream and are read back in the order written.
            formatter.Serialize(stream, message);
            stream.Position = 0;
            LastWordsRecord readRecord = (LastWordsRecord)formatter.Deserialize(stream);
            OfflineMessage readMessage = (OfflineMessage)formatter.Deserialize(stream);
            Assert.Equal(new DateTime(2020, 1, 2), readRecord.SpeakTime);
            // The ChatBoxContent instance survives the round trip, so it serializes too.
            Assert.NotNull(readRecord.ChatBoxContent);
            Assert.Equal(message.Time, readMessage.Time);
            Assert.Equal(new byte[] { 1, 2 }, readMessage.Information);
        }
    }
}
