namespace XfireChatlogViewer {
    partial class Viewer {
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
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.userListBox = new System.Windows.Forms.ListBox();
            this.conversationListBox = new System.Windows.Forms.ListBox();
            this.messageListBox = new System.Windows.Forms.ListBox();
            this.copyConversationButton = new System.Windows.Forms.Button();
            this.toolStripContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(150, 150);
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(150, 175);
            this.toolStripContainer1.TabIndex = 0;
            // 
            // userListBox
            // 
            this.userListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.userListBox.FormattingEnabled = true;
            this.userListBox.Location = new System.Drawing.Point(12, 12);
            this.userListBox.Name = "userListBox";
            this.userListBox.Size = new System.Drawing.Size(201, 368);
            this.userListBox.TabIndex = 0;
            this.userListBox.SelectedIndexChanged += new System.EventHandler(this.userListBox_SelectedIndexChanged);
            // 
            // conversationListBox
            // 
            this.conversationListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.conversationListBox.FormattingEnabled = true;
            this.conversationListBox.Location = new System.Drawing.Point(219, 12);
            this.conversationListBox.Name = "conversationListBox";
            this.conversationListBox.Size = new System.Drawing.Size(306, 368);
            this.conversationListBox.TabIndex = 1;
            this.conversationListBox.SelectedIndexChanged += new System.EventHandler(this.conversationListBox_SelectedIndexChanged);
            // 
            // messageListBox
            // 
            this.messageListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.messageListBox.FormattingEnabled = true;
            this.messageListBox.Location = new System.Drawing.Point(531, 12);
            this.messageListBox.Name = "messageListBox";
            this.messageListBox.Size = new System.Drawing.Size(339, 342);
            this.messageListBox.TabIndex = 2;
            // 
            // copyConversationButton
            // 
            this.copyConversationButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.copyConversationButton.Location = new System.Drawing.Point(531, 357);
            this.copyConversationButton.Name = "copyConversationButton";
            this.copyConversationButton.Size = new System.Drawing.Size(339, 23);
            this.copyConversationButton.TabIndex = 3;
            this.copyConversationButton.Text = "Copy this conversation to the clipboard";
            this.copyConversationButton.UseVisualStyleBackColor = true;
            this.copyConversationButton.Click += new System.EventHandler(this.copyConversationButton_Click);
            // 
            // Viewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(882, 391);
            this.Controls.Add(this.copyConversationButton);
            this.Controls.Add(this.messageListBox);
            this.Controls.Add(this.conversationListBox);
            this.Controls.Add(this.userListBox);
            this.MinimumSize = new System.Drawing.Size(898, 429);
            this.Name = "Viewer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Viewer";
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.ListBox userListBox;
        private System.Windows.Forms.ListBox conversationListBox;
        private System.Windows.Forms.ListBox messageListBox;
        private System.Windows.Forms.Button copyConversationButton;
    }
}
