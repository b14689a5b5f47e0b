namespace XfireChatlogViewer {
    using System;
    using System.Drawing;
    using System.Linq;
    using System.Threading;
    using System.Windows.Forms;
    using XfireChatlogViewer.Properties;

    /// <summary>
    /// A form that show how it is loading the chatlogs correctly
    /// </summary>
    public partial class Loader : Form {

        /// <summary>
        /// This is the user directory completely specified 
        /// </summary>
        private string userDirectory;

        /// <summary>
        /// This is the name of the user we are loading the chatlogs for
        /// </summary>
        private string username;

        /// <summary>
        /// The thread that is loading the chat file
        /// </summary>
        private Thread loadingThread;

        /// <summary>
        /// Containts a chatHistory containting all the chatlogs and conversations
        /// </summary>
        private ChatHistory chatHistory;

        /// <summary>
        /// The default constructor requires a directory to the user to start loading.
        /// The constructor sets some variables and also creates the loading thread.
        /// </summary>
        /// <param name="userDirectory">
        /// The complete directory set to the given user
        /// </param>
        public Loader(string userDirectory) {

            // Do initialization components
            InitializeComponent();

            this.userDirectory = userDirectory;
            // The username is the last segment of the user path.
            username = GetName(userDirectory);
            chatHistory = new ChatHistory(userDirectory);

            // Assign events of the chathistory
            chatHistory.OnLoadingProgressed += new ChatHistory.LoadingProgressed(LoadingProgressed);
            chatHistory.OnLoadingCompleted += new ChatHistory.LoadingCompleted(LoadingCompleted);
            chatHistory.OnLoadingFailed += new ChatHistory.LoadingFailed(LoadingFailed);
            // The handlers are attached before the thread starts, so no event can be raised before
            // they are in place.
            loadingThread = new Thread(chatHistory.Load);
            // Load runs on this background thread, so every callback below arrives off the UI
            // thread and has to pass through Invoke. The thread starts in OnLoad, once the window
            // has a handle.

            // Sets the name in the title and the name textbox
            this.Text += username;
            // Together with the title line above, the window reads e.g. "Xfire Chatlog Viewer -
            // user1".
            userInfoNameTextBox.Text = username;
        }

        /// <summary>
        /// A delegate that gets called when the loading has succeeded for a certain
        /// amount, from 0 to 1. With multithreading invoking is also checked.
        /// </summary>
        /// <param name="progress">
        /// The progress of the loading progress, between 0 and 1
        /// </param>
        private void LoadingProgressed(float progress) {

            // If the progress bar needes to be invoked
            if (userInfoProgressBar.InvokeRequired) {
                // Invoke blocks the loading thread until the UI thread has applied the value, so
                // updates are shown in order.
                this.Invoke(new ChatHistory.LoadingProgressed(LoadingProgressed), progress);
            } else {
                Console.WriteLine("Progress: " + progress);

                // Calculates the value to assign to the progress bar, and makes sure it doesn't
                // go to overflow or underflow.
                int value = (int)(progress * userInfoProgressBar.Maximum);
                if (value > userInfoProgressBar.Maximum) {
                    value = userInfoProgressBar.Maximum;
                }
                if (value < userInfoProgressBar.Minimum) {
                    value = userInfoProgressBar.Minimum;
                }
                userInfoProgressBar.Value = value;
            }
        }

        /// <summary>
        /// A delegate that gets called on complete loading. The button to open the viewer
        /// is enabled and the loading label shows that loading succeeded.
        /// </summary>
        private void LoadingCompleted() {
            // Any control works for this check because all of the form's controls belong to the
            // same UI thread.
            if (userInfoProgressBar.InvokeRequired) {
                this.Invoke(new ChatHistory.LoadingCompleted(LoadingCompleted));
            } else {
                // This is the only place the open button is enabled, so it is enabled only after a
                // full load.
                openViewerButton.Enabled = true;
                userInfoLoadingLabel.Text = "All chatlogs where succesfully loaded!";
            }
        }

        /// <summary>
        /// A delegate that gets called when the loading has failed. The progress bar gets colored red
        /// and the error gets shown in a messagebox.
        /// </summary>
        /// <param name="error">
        /// The exception that was thrown while loading
        /// </param>
        private void LoadingFailed(Exception error) {
            if (userInfoProgressBar.InvokeRequired) {
                this.Invoke(new ChatHistory.LoadingFailed(LoadingFailed), error);
            } else {

                // The bar stays at the value reached before the failure, and the open button stays
                // disabled.
                userInfoProgressBar.ForeColor = Color.DarkRed;
                MessageBox.Show(error.Message, "ERROR - Loading Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// A static method that gets the folder name of a directoryString.
        /// </summary>
        /// <param name="directory">
        /// The directory of the folder. (absolute or relative, both works)
        /// </param>
        /// <returns>
        /// The name of the folder
        /// </returns>
        public static string GetName(string directory) {
            string[] segments = directory.Split('\\', '/');
            return segments[segments.Length - 1];
        }

        /// <summary>
        /// A static method that gets the user of a file. Also works with a relative or absolute
        /// path and also removes the .txt that is at the end.
        /// </summary>
        /// <param name="file">
        /// The file to remove the extension and path from.
        /// </param>
        /// <returns>
        /// The name of the file
        /// </returns>
        public static string GetNameFromFile(string file) {
            return GetName(file).Replace(".txt", string.Empty);
        }

        /// <summary>
        /// Cancel loading should cancel the loading thread and close this window.
        /// </summary>
        private void cancelLoadingButton_Click(object sender, EventArgs e) {
            this.loadingThread.Abort();
            Close();
        }

        /// <summary>
        /// Starts the loading thread once the window and its controls have handles, so that
        /// InvokeRequired tells the loading thread apart from the UI thread.
        /// </summary>
        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            this.loadingThread.Start();
        }

        /// <summary>
        /// Closing the window, by Cancel or by its close box, also cancels the loading thread.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e) {
            this.loadingThread.Abort();
            base.OnFormClosed(e);
        }

        /// <summary>
        /// Open viewer button should only be enabled when there is full succes in loading.
        /// </summary>
        private void openViewerButton_Click(object sender, EventArgs e) {

            // IsLoaded is checked again so the viewer opens only on a fully loaded history.
            if (chatHistory.IsLoaded) {
                Viewer viewer = new Viewer(chatHistory);
                // StartForm is the main form of Application.Run, so closing this form does not end
                // the application.
                viewer.Show();

                // Closes this form when the viewer is opened
                Close();
            }
        }
    }
}
