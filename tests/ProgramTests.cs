using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ArchivalPreservation.Core;
using ESPlus.Rapid;
using Xunit;

namespace ArchivalPreservation.Tests
{
    public class ProgramTests : IDisposable
    {
        /// <summary>
        /// New for every test, since xUnit creates one class instance per test.
        /// </summary>
        private readonly string archives = TestFiles.NewFolder();
        private readonly string gameStore = TestFiles.NewFolder();
        /// <summary>
        /// Dispose deletes this file whether or not the test wrote it, as File.Delete accepts a
        /// missing file.
        /// </summary>
        private readonly string iniFile = GlobalSet.inilj.path;
        private Process server;

        public void Dispose()
        {
            // Only tests that started a server set this field.
            if (server != null)
                server.Kill();
            File.Delete(iniFile);
            Directory.Delete(archives, true);
            Directory.Delete(gameStore, true);
        }

        /// <summary>
        /// A free loopback port, written into the program's settings before they are read: Mono
        /// reads them once, at the first use of any setting, System.Net's included.
        /// </summary>
        private static readonly int port = PointSettingsAtFreePort();

        private static int PointSettingsAtFreePort()
        {
            int freePort;
            Process probe = StartServer(Path.GetTempPath(), 0, out freePort);
            probe.Kill();
            // Waiting for exit means the probe no longer holds the port when a test binds it.
            probe.WaitForExit();
            // The config file of this test process, which the program's ConfigurationManager reads
            // when the forms run in-process.
            string configFile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            XDocument config = XDocument.Load(configFile);
            // Single throws unless exactly one add element has key ServerPort, so the config must
            // already contain that setting.
            config.Descendants("add").Single(a => (string)a.Attribute("key") == "ServerPort").SetAttributeValue("value", freePort);
            config.Save(configFile);
            return freePort;
        }

        /// <summary>
        /// Starts the stand-in server on a folder with the password "secret"; returns once it
        /// listens, with the port it listens on.
        /// </summary>
        private static Process StartServer(string folder, int serverPort, out int listening)
        {
            // Arguments are the quoted folder, the password and the port. The first output line
            // must begin with "Serving" and end with ":<port>".
            Process started = TestFiles.Start("ArchiveServer.exe", "\"" + folder + "\" secret " + serverPort);
            string serving = started.StandardOutput.ReadLine();
            Assert.StartsWith("Serving", serving);
            // The port is the text after the last colon, so "Serving ... :41234" gives 41234.
            listening = int.Parse(serving.Split(':').Last());
            return started;
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // Searches nested controls too; Single throws unless exactly one control carries the
            // name.
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Program.Main's forms, joined as it joins them, for the user and game of the launch.
        /// </summary>
        private static LoginForm NewLogin(IRapidPassiveEngine engine, MainForm mainForm, string password)
        {
            LoginForm loginForm = new LoginForm(engine, mainForm);
            // Show, not ShowDialog, so the test keeps running. A shown form also lets PerformClick
            // raise Click, which then runs the logon synchronously so its result can be read at
            // once.
            loginForm.Show();
            Find<TextBox>(loginForm, "textBoxPassword").Text = password;
            Find<Button>(loginForm, "buttonLogon").PerformClick();
            return loginForm;
        }

        [Fact]
        public void Start_WithoutArguments_EndsAtOnce()
        {
            // With no arguments the program must exit with code 0 within 20 seconds.
            Process program = TestFiles.Start("ArchivalPreservation.exe", "");
            Assert.True(program.WaitForExit(20000));
            Assert.Equal(0, program.ExitCode);
        }

        [Fact]
        public void LogOn_ListsArchives_DownloadsIntoSaveFolder()
        {
            File.WriteAllText(Path.Combine(archives, "slot1.sav"), "first");
            // 150000 bytes of (i*7) truncated to a byte, so the byte-exact check at the end covers
            // a binary file, not just text.
            byte[] archive = Enumerable.Range(0, 150000).Select(i => (byte)(i * 7)).ToArray();
            File.WriteAllBytes(Path.Combine(archives, "slot2.sav"), archive);
            // The GameStore root ends in a slash, so game 70's save path is built from it and the
            // file is expected under gameStore.
            TestFiles.WriteGameStoreIni("[GameStore]\nGameStore=" + gameStore + "/\n");
            server = StartServer(archives, port, out _);
            // Set before NewLogin, because LoginForm's constructor copies it into the ID field.
            VelviDexNAME.UserID = "alice";
            IRapidPassiveEngine engine = RapidEngineFactory.CreatePassiveEngine();
            // The third argument, "70", is the game ID that selects the save folder.
            using (MainForm mainForm = new MainForm(new[] { "1", "alice", "70" }))
            using (LoginForm loginForm = NewLogin(engine, mainForm, "secret"))
            {
                Assert.Equal(DialogResult.OK, loginForm.DialogResult);
                mainForm.Initialize(loginForm.UserID, engine);
                mainForm.Show();

                ListBox archiveNames = Find<ListBox>(mainForm, "listBoxArchives");
                // Sorted before comparing, since the server's listing order is not fixed by the
                // test.
                Assert.Equal(new[] { "slot1.sav", "slot2.sav" }, archiveNames.Items.Cast<string>().OrderBy(n => n));
                Label state = Find<Label>(mainForm, "labelState");
                // Nothing is selected yet, so the click does nothing and the state label stays
                // empty.
                Find<Button>(mainForm, "buttonDownload").PerformClick();
                Assert.Equal("", state.Text);

                // The list is a snapshot and changes only when Refresh queries the server again.
                File.WriteAllText(Path.Combine(archives, "slot3.sav"), "third");
                File.Delete(Path.Combine(archives, "slot1.sav"));
                Find<Button>(mainForm, "buttonRefresh").PerformClick();
                Assert.Equal(new[] { "slot2.sav", "slot3.sav" }, archiveNames.Items.Cast<string>().OrderBy(n => n));

                File.Delete(Path.Combine(archives, "slot3.sav"));
                // slot3.sav is still listed after its deletion, so the server is asked for a name
                // it no longer holds and answers through HandleInformation.
                archiveNames.SelectedItem = "slot3.sav";
                Find<Button>(mainForm, "buttonDownload").PerformClick();
                // WaitFor polls, because the answer reaches the label through BeginInvoke.
                Assert.True(TestFiles.WaitFor(() => state.Text == "服务器上没有 slot3.sav"), state.Text);

                archiveNames.SelectedItem = "slot2.sav";
                Find<Button>(mainForm, "buttonDownload").PerformClick();
                Assert.True(TestFiles.WaitFor(() => state.Text.StartsWith("已保存到")), state.Text);
                // The folder under gameStore is game 70's path lookup joined with its name lookup.
                Assert.Equal(archive, File.ReadAllBytes(Path.Combine(gameStore, "qnptmapps/common/DyingLightGame/Profile/slot2.sav")));
            }
        }

        [Fact]
        public void LogOn_RefusedOrUnreachable_StaysOpenWithCause()
        {
            // The settings now name a free port, where no server listens yet.
            Assert.NotEqual(0, port);
            using (MainForm mainForm = new MainForm(new[] { "1", "alice", "70" }))
            using (LoginForm loginForm = NewLogin(RapidEngineFactory.CreatePassiveEngine(), mainForm, "secret"))
            {
                // None means neither accepted nor cancelled, so the form stays open for another
                // try.
                Assert.Equal(DialogResult.None, loginForm.DialogResult);
                Assert.StartsWith("无法连接服务器", Find<Label>(loginForm, "labelCause").Text);
            }

            // A server now listens on that port, so the second attempt reaches it and the wrong
            // password brings back the server's own cause text.
            server = StartServer(archives, port, out _);
            using (MainForm mainForm = new MainForm(new[] { "1", "alice", "70" }))
            using (LoginForm loginForm = NewLogin(RapidEngineFactory.CreatePassiveEngine(), mainForm, "wrong"))
            {
                Assert.Equal(DialogResult.None, loginForm.DialogResult);
                Assert.True(loginForm.Visible);
                Assert.Equal("登录失败：密码错误", Find<Label>(loginForm, "labelCause").Text);
            }
        }
    }
}
