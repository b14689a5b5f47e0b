namespace XfireChatlogViewer {
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// This class contains all information about the chats. Each user knows all
    /// the conversations he has had and each conversation has it's message.
    /// </summary>
    public class ChatHistory {

        /// <summary>
        /// The directory where the chatlogs are located
        /// </summary>
        private string userDirectory;

        /// <summary>
        /// A list containing all the chatlogs of a user
        /// </summary>
        public List<ChatLog> chatlogs = new List<ChatLog>();

        /// <summary>
        /// A bool that specifies if all chatlogs are loaded correctly
        /// </summary>
        private bool loaded = false;

        /// <summary>
        /// A default constructor which sets the directory the chatlogs are located
        /// </summary>
        /// <param name="userDirectory">
        /// The directory where the chatlogs of the user are located.
        /// </param>
        public ChatHistory(string userDirectory) {
            // Load reads only the top-level *.txt files of this folder.
            this.userDirectory = userDirectory;
        }

        /// <summary>
        /// A delegate that will be used when a chatlog is loaded
        /// </summary>
        /// <param name="progress">
        /// The progress of the loading, noted between 0 and 1
        /// </param>
        public delegate void LoadingProgressed(float progress);
        /// <summary>
        /// A private variable that contains the method to call when the progress
        /// of the loading increases
        /// </summary>
        private LoadingProgressed loadingProgressedMethod;
        /// <summary>
        /// The event to add a method that gets to be called on a progress increase.
        /// </summary>
        public event LoadingProgressed OnLoadingProgressed {
            // The handlers are kept in a private field so only this class can raise the event.
            add { loadingProgressedMethod += value; }
            remove { loadingProgressedMethod -= value; }
        }

        /// <summary>
        /// A delegate that will be used when all chatlogs are loaded succesfully
        /// </summary>
        public delegate void LoadingCompleted();
        /// <summary>
        /// A private variable that contains the method to call when all the
        /// chatlogs are loaded succesfully.
        /// </summary>
        private LoadingCompleted loadingCompletedMethod;
        /// <summary>
        /// The event to add a method to be called when all chatlogs
        /// are loaded succesfully.
        /// </summary>
        public event LoadingCompleted OnLoadingCompleted {
            add { loadingCompletedMethod += value; }
            remove { loadingCompletedMethod -= value; }
        }


        /// <summary>
        /// A delegate that will be used when the chatlogs are not loaded succesfully
        /// </summary>
        /// <param name="error">
        /// The exception that was thrown while loading the chatlogs
        /// </param>
        public delegate void LoadingFailed(Exception error);
        /// <summary>
        /// A private variable that contains the method to call when one or more chatlogs have failed to load
        /// </summary>
        private LoadingFailed loadingFailedMethod;
        /// <summary>
        /// The event to add a method to be called when the chatlogs are not loaded succesfully.
        /// </summary>
        public event LoadingFailed OnLoadingFailed {
            add { loadingFailedMethod += value; }
            remove { loadingFailedMethod -= value; }
        }

        /// <summary>
        /// The method that loads all the chatlogs in the given user directory
        /// </summary>
        public void Load() {
            // Any exception from reading the folder or a file ends the load. The chatlogs added
            // before the failure stay in the list.
            try {

                // Imports each chatlog file and inputs it in a chatlog
                string[] files = System.IO.Directory.GetFiles(userDirectory, "*.txt", System.IO.SearchOption.TopDirectoryOnly);
                // With no files the loop is skipped, and the load reports 1 and completes with an
                // empty list.
                int i = 0;
                foreach (string file in files) {
                    chatlogs.Add(new ChatLog(file));
                    // Example: with 4 files the reports are 0, 0.25, 0.5 and 0.75, followed by 1
                    // below.
                    float percent = (float)i / files.Length;
                    // Every callback runs on the thread that called Load.
                    loadingProgressedMethod(percent);
                    i++;
                }

                // Calls that all chats are loaded succesfully
                loaded = true;
                // loaded is set before the callbacks, so IsLoaded is already true when the
                // completion handlers run.
                loadingProgressedMethod(1f);
                loadingCompletedMethod();
            } catch (System.Threading.ThreadAbortException) {

                // A load cancelled by closing the loader is not reported as a failure.
                loaded = false;
            } catch (Exception error) {

                // Calls that not all chats are loaded succesfully
                loaded = false;
                // An exception thrown by a progress or completion handler also ends up here and is
                // reported as a load failure.
                loadingFailedMethod(error);
            }
        }

        /// <summary>
        /// Returns true if all chatlogs are loaded
        /// </summary>
        public bool IsLoaded { get { return loaded; } }
    }
}
