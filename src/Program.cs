namespace XfireChatlogViewer {
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// The default main program
    /// </summary>
    static class Program {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main() {
            // This must run before the first window is created, otherwise it throws. Main is
            // STAThread for the clipboard and the dialogs.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new StartForm());
        }
    }
}
