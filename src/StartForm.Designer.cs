namespace XfireChatlogViewer {
    partial class StartForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StartForm));
            this.folderTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.startFormLinkLabel = new System.Windows.Forms.LinkLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.folderInfoLabel = new System.Windows.Forms.Label();
            this.chatlogFolderBrowser = new System.Windows.Forms.FolderBrowserDialog();
            this.chooseUserLabel = new System.Windows.Forms.Label();
            this.chooseUserConfirmButton = new System.Windows.Forms.Button();
            this.chooseUserComboBox = new System.Windows.Forms.ComboBox();
            this.folderGroupBox = new System.Windows.Forms.GroupBox();
            this.chooseUserGroupBox = new System.Windows.Forms.GroupBox();
            this.xfireChatlogNotifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.folderGroupBox.SuspendLayout();
            this.chooseUserGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // folderTextBox
            // 
            this.folderTextBox.Location = new System.Drawing.Point(6, 32);
            this.folderTextBox.Name = "folderTextBox";
            this.folderTextBox.ReadOnly = true;
            this.folderTextBox.Size = new System.Drawing.Size(334, 20);
            this.folderTextBox.TabIndex = 1;
            this.folderTextBox.Text = folderDefault;
            this.folderTextBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.folderTextBox_MouseDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(31, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(233, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Welcome to the Xfire Chatlog Viewer created by";
            // 
            // startFormLinkLabel
            // 
            this.startFormLinkLabel.ActiveLinkColor = System.Drawing.Color.Blue;
            this.startFormLinkLabel.AutoSize = true;
            this.startFormLinkLabel.LinkColor = System.Drawing.Color.Blue;
            this.startFormLinkLabel.Location = new System.Drawing.Point(261, 15);
            this.startFormLinkLabel.Name = "startFormLinkLabel";
            this.startFormLinkLabel.Size = new System.Drawing.Size(75, 13);
            this.startFormLinkLabel.TabIndex = 3;
            this.startFormLinkLabel.TabStop = true;
            this.startFormLinkLabel.Text = "Pat Doe";
            this.startFormLinkLabel.VisitedLinkColor = System.Drawing.Color.Blue;
            this.startFormLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.startFormLinkLabel_LinkClicked);
            // 
            // pictureBox1
            // 
            this.pictureBox1.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.ErrorImage")));
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.InitialImage")));
            this.pictureBox1.Location = new System.Drawing.Point(34, 38);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(302, 39);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.WaitOnLoad = true;
            // 
            // folderInfoLabel
            // 
            this.folderInfoLabel.AutoSize = true;
            this.folderInfoLabel.Location = new System.Drawing.Point(5, 16);
            this.folderInfoLabel.Name = "folderInfoLabel";
            this.folderInfoLabel.Size = new System.Drawing.Size(335, 13);
            this.folderInfoLabel.TabIndex = 5;
            this.folderInfoLabel.Text = "Specify the folder where the xfire chatlog is located on your computer.";
            // 
            // chatlogFolderBrowser
            // 
            this.chatlogFolderBrowser.Description = "Select the folder where the chatlog of your Xfire Client is stored";
            this.chatlogFolderBrowser.RootFolder = System.Environment.SpecialFolder.ApplicationData;
            this.chatlogFolderBrowser.SelectedPath = "/xfire/chatlog";
            this.chatlogFolderBrowser.ShowNewFolderButton = false;
            // 
            // chooseUserLabel
            // 
            this.chooseUserLabel.AutoSize = true;
            this.chooseUserLabel.Location = new System.Drawing.Point(6, 16);
            this.chooseUserLabel.Name = "chooseUserLabel";
            this.chooseUserLabel.Size = new System.Drawing.Size(144, 13);
            this.chooseUserLabel.TabIndex = 6;
            this.chooseUserLabel.Text = "Choose your Xfire Username:";
            // 
            // chooseUserConfirmButton
            // 
            this.chooseUserConfirmButton.Location = new System.Drawing.Point(238, 30);
            this.chooseUserConfirmButton.Name = "chooseUserConfirmButton";
            this.chooseUserConfirmButton.Size = new System.Drawing.Size(102, 23);
            this.chooseUserConfirmButton.TabIndex = 0;
            this.chooseUserConfirmButton.Text = "Show Chatlog";
            this.chooseUserConfirmButton.UseVisualStyleBackColor = true;
            this.chooseUserConfirmButton.Click += new System.EventHandler(this.chooseUserConfirmButton_Click);
            // 
            // chooseUserComboBox
            // 
            this.chooseUserComboBox.FormattingEnabled = true;
            this.chooseUserComboBox.Location = new System.Drawing.Point(6, 32);
            this.chooseUserComboBox.Name = "chooseUserComboBox";
            this.chooseUserComboBox.Size = new System.Drawing.Size(226, 21);
            this.chooseUserComboBox.TabIndex = 7;
            // 
            // folderGroupBox
            // 
            this.folderGroupBox.Controls.Add(this.folderTextBox);
            this.folderGroupBox.Controls.Add(this.folderInfoLabel);
            this.folderGroupBox.Location = new System.Drawing.Point(12, 84);
            this.folderGroupBox.Name = "folderGroupBox";
            this.folderGroupBox.Size = new System.Drawing.Size(346, 59);
            this.folderGroupBox.TabIndex = 8;
            this.folderGroupBox.TabStop = false;
            this.folderGroupBox.Text = "Chatlog Folder";
            // 
            // chooseUserGroupBox
            // 
            this.chooseUserGroupBox.Controls.Add(this.chooseUserLabel);
            this.chooseUserGroupBox.Controls.Add(this.chooseUserComboBox);
            this.chooseUserGroupBox.Controls.Add(this.chooseUserConfirmButton);
            this.chooseUserGroupBox.Location = new System.Drawing.Point(12, 149);
            this.chooseUserGroupBox.Name = "chooseUserGroupBox";
            this.chooseUserGroupBox.Size = new System.Drawing.Size(346, 63);
            this.chooseUserGroupBox.TabIndex = 9;
            this.chooseUserGroupBox.TabStop = false;
            this.chooseUserGroupBox.Text = "Xfire User Selection";
            // 
            // xfireChatlogNotifyIcon
            // 
            this.xfireChatlogNotifyIcon.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.xfireChatlogNotifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("xfireChatlogNotifyIcon.Icon")));
            this.xfireChatlogNotifyIcon.Tag = "Xfire Chatlog Viewer";
            this.xfireChatlogNotifyIcon.Text = "Xfire Chatlog Viewer";
            this.xfireChatlogNotifyIcon.Visible = true;
            // 
            // StartForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(372, 224);
            this.Controls.Add(this.chooseUserGroupBox);
            this.Controls.Add(this.folderGroupBox);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.startFormLinkLabel);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(388, 262);
            this.MinimumSize = new System.Drawing.Size(388, 262);
            this.Name = "StartForm";
            this.Text = "Xfire Chatlog Viewer by Pat Doe";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.folderGroupBox.ResumeLayout(false);
            this.folderGroupBox.PerformLayout();
            this.chooseUserGroupBox.ResumeLayout(false);
            this.chooseUserGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox folderTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.LinkLabel startFormLinkLabel;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label folderInfoLabel;
        private System.Windows.Forms.FolderBrowserDialog chatlogFolderBrowser;
        private System.Windows.Forms.Label chooseUserLabel;
        private System.Windows.Forms.Button chooseUserConfirmButton;
        private System.Windows.Forms.ComboBox chooseUserComboBox;
        private System.Windows.Forms.GroupBox folderGroupBox;
        private System.Windows.Forms.GroupBox chooseUserGroupBox;
        private System.Windows.Forms.NotifyIcon xfireChatlogNotifyIcon;
    }
}
