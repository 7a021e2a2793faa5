/*
 * Collects a user ID and password and passes them, with the server address and port from the
 * application settings, to the passive engine's Initialize. The form sets DialogResult.OK only
 * when the server accepts. A refusal or any exception leaves the form open, with the reason in the
 * red label. The main form is handed to the engine as the handler for information the server sends
 * unasked, so it must exist before logon.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;
using ESPlus.Rapid;

namespace ArchivalPreservation.Core
{
    /// <summary>
    /// Logs the user on to the archive server named in the program's settings. A refused logon
    /// shows the server's cause and the form stays open for another try; cancelling ends the
    /// program.
    /// </summary>
    public class LoginForm : Form
    {
        private readonly IRapidPassiveEngine rapidPassiveEngine;
        /// <summary>
        /// Never shown by this form; it is only passed on to the engine at logon.
        /// </summary>
        private readonly MainForm mainForm;
        private TextBox textBoxUserID;
        private TextBox textBoxPassword;
        private Label labelCause;
        private Button buttonLogon;
        private Button buttonCancel;

        public LoginForm(IRapidPassiveEngine engine, MainForm mainForm)
        {
            this.rapidPassiveEngine = engine;
            this.mainForm = mainForm;
            InitializeComponent();
            // The constructor copies VelviDexNAME.UserID into the ID field, so that value must be
            // set before the form is built.
            this.textBoxUserID.Text = VelviDexNAME.UserID;
        }

        public string UserID
        {
            get { return this.textBoxUserID.Text; }
        }

        private void buttonLogon_Click(object sender, EventArgs e)
        {
            // int.Parse throws on a missing or non-numeric ServerPort setting, and the catch below
            // reports that as a connection failure as well.
            try
            {
                // The main form handles what the server sends unasked.
                LogonResponse response = this.rapidPassiveEngine.Initialize(this.UserID, this.textBoxPassword.Text,
                    ConfigurationManager.AppSettings["ServerIP"], int.Parse(ConfigurationManager.AppSettings["ServerPort"]), this.mainForm);
                if (response.Accepted)
                {
                    // OK is the only result this form sets itself; Cancel comes from
                    // buttonCancel's DialogResult.
                    this.DialogResult = DialogResult.OK;
                    return;
                }
                this.labelCause.Text = "登录失败：" + response.FailureCause;
            }
            catch (Exception ee)
            {
                this.labelCause.Text = "无法连接服务器：" + ee.Message;
            }
        }

        private void InitializeComponent()
        {
            this.textBoxUserID = new TextBox { Name = "textBoxUserID", Location = new Point(90, 17), Width = 190 };
            this.textBoxPassword = new TextBox { Name = "textBoxPassword", Location = new Point(90, 52), Width = 190, PasswordChar = '*' };
            this.labelCause = new Label { Name = "labelCause", Location = new Point(20, 85), Size = new Size(260, 36), ForeColor = Color.Red };
            this.buttonLogon = new Button { Name = "buttonLogon", Text = "登录", Location = new Point(90, 125) };
            this.buttonCancel = new Button { Name = "buttonCancel", Text = "取消", Location = new Point(190, 125), DialogResult = DialogResult.Cancel };
            this.buttonLogon.Click += new EventHandler(this.buttonLogon_Click);
            this.Controls.Add(new Label { Text = "用户ID", Location = new Point(20, 20), AutoSize = true });
            this.Controls.Add(new Label { Text = "密码", Location = new Point(20, 55), AutoSize = true });
            this.Controls.AddRange(new Control[] { this.textBoxUserID, this.textBoxPassword, this.labelCause, this.buttonLogon, this.buttonCancel });
            this.AcceptButton = this.buttonLogon;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(300, 165);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "登录存档服务器";
        }
    }
}
