/*
 * Starts the application: with at least three command-line arguments it stores the first three in
 * VelviDexNAME, and only in the first running instance it creates a passive engine, shows the
 * login dialog and runs the main form after an OK result. Any exception during startup ends in a
 * message box with its text.
 */
using System;
using ESPlus;
using System.Windows.Forms;
using ESPlus.FileTransceiver;
using ESPlus.Rapid;
using ESFramework.Boost.BinarySerialization;
using ESPlus.Serialization;

namespace ArchivalPreservation.Core
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            try
            {
                bool firstInstance = true;
                // A second launch sees firstInstance false and returns, while the using block
                // keeps the named mutex until Application.Run returns.
                using (new System.Threading.Mutex(true, Application.ProductName, out firstInstance))
                {
                    // Three arguments are read below; with fewer the program ends at once.
                    if (args.Length < 3)
                    {
                        return;
                    }
                    else
                    {
                        VelviDexNAME.Down = args[0];
                        VelviDexNAME.UserID = args[1];
                        VelviDexNAME.GameID = args[2];
                    }
                    if (firstInstance)
                    {
                        Application.EnableVisualStyles();
                        Application.SetCompatibleTextRenderingDefault(false);

                        IRapidPassiveEngine engine = RapidEngineFactory.CreatePassiveEngine();
                        // The main form is built before login so the login form can hold it, but
                        // it receives the user ID and engine only after an OK result; on any other
                        // result it never runs.
                        MainForm mainForm = new MainForm(args);
                        LoginForm loginForm = new LoginForm(engine, mainForm);

                        if (loginForm.ShowDialog() != DialogResult.OK)
                            return;

                        mainForm.Initialize(loginForm.UserID, engine);
                        Application.Run(mainForm);
                    }
                    else
                    {
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("启动失败：" + ex.Message);
            }
         
        }

    }
    public class VelviDexNAME
    {
        public static string Down = "";
        public static string UserID = "";
        public static string GameID = "";

    }

    public delegate void CbReadyToAcceptFileAsyn(string fileID, string senderID, string fileName, ulong fileLength, ResumedProjectItem resumedProjectItem, string comment);
}
