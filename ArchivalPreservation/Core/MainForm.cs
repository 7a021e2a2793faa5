/*
 * Shows the archive names the server holds and asks the server to send the selected one. The file
 * is saved into the save folder of the game whose ID is the third launch argument. Initialize must
 * run after a successful logon: it subscribes to the engine's file events and fills the list with
 * a GetAllFileNames query. A download click only sends a request. The server's file offer arrives
 * later on the engine's thread, is marshalled to the form's thread and accepted into the save
 * folder. The finished transfer, or a refusal through HandleInformation, then rewrites the state
 * label.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ESPlus.FileTransceiver;
using ESPlus.Rapid;
using ESPlus.Serialization;

namespace ArchivalPreservation.Core
{
    /// <summary>
    /// Lists the archives that the server holds and downloads the selected one into the save
    /// folder of the game named by the launch arguments.
    /// </summary>
    public class MainForm : Form, ICustomizeHandler
    {
        private readonly string gameID;
        /// <summary>
        /// Null until Initialize; the list, refresh and download handlers all use it, so Initialize
        /// must come first.
        /// </summary>
        private IRapidPassiveEngine rapidPassiveEngine;
        private Label labelUser;
        private ListBox listBoxArchives;
        private Button buttonRefresh;
        private Button buttonDownload;
        private Label labelState;

        public MainForm(string[] args)
        {
            // args needs at least three entries, or this throws IndexOutOfRangeException; the
            // tests pass "70" here.
            this.gameID = args[2];
            InitializeComponent();
        }

        public void Initialize(string userID, IRapidPassiveEngine engine)
        {
            this.rapidPassiveEngine = engine;
            this.rapidPassiveEngine.FileOffered += new FileOfferHandler(this.rapidPassiveEngine_FileOffered);
            this.rapidPassiveEngine.FileReceived += new Action<string, string>(this.rapidPassiveEngine_FileReceived);
            this.labelUser.Text = "用户：" + userID + "    游戏：" + this.gameID;
            this.ListArchives();
        }

        private void ListArchives()
        {
            // Query returns the server's answer bytes directly, so the list is rebuilt within this
            // one call.
            byte[] answer = this.rapidPassiveEngine.Query(FtpInformationTypes.GetAllFileNames, null);
            AllFileNamesContract contract = ContractSerializer.Deserialize<AllFileNamesContract>(answer);
            this.listBoxArchives.Items.Clear();
            // A null name list leaves the box empty after Clear instead of throwing.
            if (contract.AllFileNamesList != null)
            {
                this.listBoxArchives.Items.AddRange(contract.AllFileNamesList.ToArray());
            }
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            this.ListArchives();
        }

        private void buttonDownload_Click(object sender, EventArgs e)
        {
            // With nothing selected the click does nothing and the state label keeps its text.
            if (this.listBoxArchives.SelectedItem == null)
            {
                return;
            }
            DownloadContract contract = new DownloadContract((string)this.listBoxArchives.SelectedItem);
            // Send does not wait for the file. The label only says a download was asked for; a
            // later FileReceived or HandleInformation callback replaces that text.
            this.rapidPassiveEngine.Send(FtpInformationTypes.DownloadFile, ContractSerializer.Serialize(contract));
            this.labelState.Text = "正在下载 " + contract.FileName;
        }

        /// <summary>
        /// Raised on the engine's thread; the offer is moved onto the form's thread.
        /// </summary>
        private void rapidPassiveEngine_FileOffered(string fileID, string senderID, string fileName, ulong fileLength, ResumedProjectItem resumedProjectItem, string comment)
        {
            // BeginInvoke needs the form's window handle, so the form must have been shown before
            // an offer arrives.
            this.BeginInvoke(new CbReadyToAcceptFileAsyn(this.ReadyToAcceptFile), fileID, senderID, fileName, fileLength, resumedProjectItem, comment);
        }

        private void ReadyToAcceptFile(string fileID, string senderID, string fileName, ulong fileLength, ResumedProjectItem resumedProjectItem, string comment)
        {
            // The two lookups are joined with no separator, so the path lookup must end in one.
            // For an unmapped ID such as "999", both lookups return the ID and give the relative
            // folder "999999".
            string saveFolder = 游戏存档路径.ID(this.gameID) + 游戏存档名称.ID(this.gameID);
            // Creates any missing parent folders and does nothing if the folder already exists.
            Directory.CreateDirectory(saveFolder);
            // Every offer is accepted, under its own file name inside the save folder.
            this.rapidPassiveEngine.AcceptFile(fileID, Path.Combine(saveFolder, fileName));
        }

        private void rapidPassiveEngine_FileReceived(string fileID, string savePath)
        {
            // Marshalled like the offer, since the label may only be changed on the form's thread.
            this.BeginInvoke(new Action(() => this.labelState.Text = "已保存到 " + savePath));
        }

        /// <summary>
        /// The server sends back the download of a name it does not hold.
        /// </summary>
        public void HandleInformation(int informationType, byte[] info)
        {
            // Only DownloadFile is handled and other types are ignored. The info is the
            // DownloadContract this form sent, so its FileName names the missing archive.
            if (informationType == FtpInformationTypes.DownloadFile)
            {
                string fileName = ContractSerializer.Deserialize<DownloadContract>(info).FileName;
                this.BeginInvoke(new Action(() => this.labelState.Text = "服务器上没有 " + fileName));
            }
        }

        private void InitializeComponent()
        {
            this.labelUser = new Label { Name = "labelUser", Location = new Point(12, 12), Size = new Size(400, 20), Text = "游戏：" + this.gameID };
            this.listBoxArchives = new ListBox { Name = "listBoxArchives", Location = new Point(12, 38), Size = new Size(300, 200) };
            this.buttonRefresh = new Button { Name = "buttonRefresh", Text = "刷新", Location = new Point(325, 38) };
            this.buttonDownload = new Button { Name = "buttonDownload", Text = "下载", Location = new Point(325, 72) };
            this.labelState = new Label { Name = "labelState", Location = new Point(12, 245), Size = new Size(400, 40) };
            this.buttonRefresh.Click += new EventHandler(this.buttonRefresh_Click);
            this.buttonDownload.Click += new EventHandler(this.buttonDownload_Click);
            this.Controls.AddRange(new Control[] { this.labelUser, this.listBoxArchives, this.buttonRefresh, this.buttonDownload, this.labelState });
            this.ClientSize = new Size(420, 290);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "游戏存档";
        }
    }
}
