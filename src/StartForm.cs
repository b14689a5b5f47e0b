namespace XfireChatlogViewer {
    using System;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// A form that show how to let the user choose the username to view.
    /// This form also shows some infomation about the viewer.
    /// </summary>
    public partial class StartForm : Form {

        /// <summary>
        /// This is the default text when no directory is found. We remember this
        /// so that we can check if there is any directory selected in the textbox.
        /// </summary>
        private const string folderDefault = "<select folder>";

        /// <summary>
        /// The constructor of the form sets some locations, texts and events
        /// </summary>
        public StartForm() {
            InitializeComponent();
            folderTextBox.Text = folderDefault;
            chooseUserGroupBox.Enabled = false;

            // Set the default chatlog folder
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Xfire\chatlog";
            // The default folder is used only when it holds at least one user folder, and only
            // then does the browser start there.
            if (this.TryChangeChatlogDirectory(folder)) {
                chatlogFolderBrowser.SelectedPath = folder;
            }
        }

        /*
         * PRIVATE METHODS
         */

        /// <summary>
        /// Opens the website of the author
        /// </summary>
        private void startFormLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            System.Diagnostics.Process.Start("http://www.patdoe.example");
        }

        /// <summary>
        /// Shows the directory browser on mouse down in the directory textbox
        /// </summary>
        private void folderTextBox_MouseDown(object sender, MouseEventArgs e) {
            // The textbox is read-only, so clicking it is the way to pick a folder.
            ShowChatlogFolderBrowser();
        }

        /// <summary>
        /// Starts the load of a user
        /// </summary>
        private void chooseUserConfirmButton_Click(object sender, EventArgs e) {
            StartLoading((string)chooseUserComboBox.SelectedItem);
        }

        /// <summary>
        /// Shows a dialog to select a new chatlog directory
        /// </summary>
        private void ShowChatlogFolderBrowser() {
            var result = chatlogFolderBrowser.ShowDialog(this);

            if (result == DialogResult.OK) {
                // On failure the textbox, user list and group keep their earlier state, so a
                // folder chosen before stays in use.
                if (!this.TryChangeChatlogDirectory(chatlogFolderBrowser.SelectedPath)) {
                    MessageBox.Show("No users found in this folder! Make sure to select the chatlog folder, not the user folder!");
                }
            }
        }

        /// <summary>
        /// Tries to changes the chatlog folder in the interface
        /// </summary>
        /// <param name="directory">
        /// The path where the chatlog is located
        /// </param>
        /// <returns>
        /// True if the chatlog directory was set correctly
        /// </returns>
        private bool TryChangeChatlogDirectory(string directory) {

            // If the directory does not exist nothing changes
            if (!Directory.Exists(directory)) {
                return false;
            }

            // Goes trough all the user folders
            string[] userDirectories = Directory.GetDirectories(directory);
            if (userDirectories.Length > 0) {
                chooseUserGroupBox.Enabled = true;

                // Clears and add users to the comboBox
                chooseUserComboBox.Items.Clear();
                foreach (string user in userDirectories) {
                    chooseUserComboBox.Items.Add(Loader.GetName(user));
                }

                // Select the first one on default
                chooseUserComboBox.SelectedItem = Loader.GetName(userDirectories[0]);
                // The textbox holds a real folder only after this point, because StartLoading
                // builds the user path from it.
                folderTextBox.Text = directory;
                return true;
            }

            // An existing but empty folder counts as failure and leaves the interface unchanged.
            return false;
        }

        /// <summary>
        /// Nothing special, starts the loader and displays the viewer on completion.
        /// </summary>
        /// <param name="user">
        /// the name of the user to load
        /// </param>
        private void StartLoading(string user) {
            string userDirectory = folderTextBox.Text + @"\" + user;
            Loader loader = new Loader(userDirectory);
            loader.Show();
        }
    }
}
