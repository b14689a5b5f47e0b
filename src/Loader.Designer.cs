namespace XfireChatlogViewer {
    partial class Loader {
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
            this.userInfoGroup = new System.Windows.Forms.GroupBox();
            this.userInfoLoadingLabel = new System.Windows.Forms.Label();
            this.userInfoProgressBar = new System.Windows.Forms.ProgressBar();
            this.userInfoNameTextBox = new System.Windows.Forms.TextBox();
            this.userInfoNameLabel = new System.Windows.Forms.Label();
            this.cancelLoadingButton = new System.Windows.Forms.Button();
            this.openViewerButton = new System.Windows.Forms.Button();
            this.userInfoGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // userInfoGroup
            // 
            this.userInfoGroup.Controls.Add(this.userInfoLoadingLabel);
            this.userInfoGroup.Controls.Add(this.userInfoProgressBar);
            this.userInfoGroup.Controls.Add(this.userInfoNameTextBox);
            this.userInfoGroup.Controls.Add(this.userInfoNameLabel);
            this.userInfoGroup.Location = new System.Drawing.Point(12, 12);
            this.userInfoGroup.Name = "userInfoGroup";
            this.userInfoGroup.Size = new System.Drawing.Size(247, 93);
            this.userInfoGroup.TabIndex = 0;
            this.userInfoGroup.TabStop = false;
            this.userInfoGroup.Text = "UserInfo";
            // 
            // userInfoLoadingLabel
            // 
            this.userInfoLoadingLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.userInfoLoadingLabel.AutoSize = true;
            this.userInfoLoadingLabel.Location = new System.Drawing.Point(7, 48);
            this.userInfoLoadingLabel.Name = "userInfoLoadingLabel";
            this.userInfoLoadingLabel.Size = new System.Drawing.Size(54, 13);
            this.userInfoLoadingLabel.TabIndex = 3;
            this.userInfoLoadingLabel.Text = "Loading...";
            // 
            // userInfoProgressBar
            // 
            this.userInfoProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.userInfoProgressBar.Enabled = false;
            this.userInfoProgressBar.Location = new System.Drawing.Point(6, 64);
            this.userInfoProgressBar.Name = "userInfoProgressBar";
            this.userInfoProgressBar.Size = new System.Drawing.Size(234, 23);
            this.userInfoProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.userInfoProgressBar.TabIndex = 2;
            // 
            // userInfoNameTextBox
            // 
            this.userInfoNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.userInfoNameTextBox.Enabled = false;
            this.userInfoNameTextBox.Location = new System.Drawing.Point(71, 17);
            this.userInfoNameTextBox.Name = "userInfoNameTextBox";
            this.userInfoNameTextBox.Size = new System.Drawing.Size(165, 20);
            this.userInfoNameTextBox.TabIndex = 1;
            // 
            // userInfoNameLabel
            // 
            this.userInfoNameLabel.AutoSize = true;
            this.userInfoNameLabel.Location = new System.Drawing.Point(7, 20);
            this.userInfoNameLabel.Name = "userInfoNameLabel";
            this.userInfoNameLabel.Size = new System.Drawing.Size(58, 13);
            this.userInfoNameLabel.TabIndex = 0;
            this.userInfoNameLabel.Text = "Username:";
            // 
            // cancelLoadingButton
            // 
            this.cancelLoadingButton.Location = new System.Drawing.Point(12, 111);
            this.cancelLoadingButton.Name = "cancelLoadingButton";
            this.cancelLoadingButton.Size = new System.Drawing.Size(98, 23);
            this.cancelLoadingButton.TabIndex = 1;
            this.cancelLoadingButton.Text = "Cancel";
            this.cancelLoadingButton.UseVisualStyleBackColor = true;
            this.cancelLoadingButton.Click += new System.EventHandler(this.cancelLoadingButton_Click);
            // 
            // openViewerButton
            // 
            this.openViewerButton.Enabled = false;
            this.openViewerButton.Location = new System.Drawing.Point(161, 111);
            this.openViewerButton.Name = "openViewerButton";
            this.openViewerButton.Size = new System.Drawing.Size(98, 23);
            this.openViewerButton.TabIndex = 2;
            this.openViewerButton.Text = "Open Viewer";
            this.openViewerButton.UseVisualStyleBackColor = true;
            this.openViewerButton.Click += new System.EventHandler(this.openViewerButton_Click);
            // 
            // Loader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(271, 143);
            this.Controls.Add(this.openViewerButton);
            this.Controls.Add(this.cancelLoadingButton);
            this.Controls.Add(this.userInfoGroup);
            this.MaximumSize = new System.Drawing.Size(287, 181);
            this.MinimumSize = new System.Drawing.Size(287, 181);
            this.Name = "Loader";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Xfire Chatlog Viewer - ";
            this.userInfoGroup.ResumeLayout(false);
            this.userInfoGroup.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox userInfoGroup;
        private System.Windows.Forms.TextBox userInfoNameTextBox;
        private System.Windows.Forms.Label userInfoLoadingLabel;
        private System.Windows.Forms.ProgressBar userInfoProgressBar;
        private System.Windows.Forms.Label userInfoNameLabel;
        private System.Windows.Forms.Button cancelLoadingButton;
        private System.Windows.Forms.Button openViewerButton;
    }
}
