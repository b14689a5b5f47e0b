/*
 * Tests that drive StartForm, Loader and Viewer through controls looked up by name, as a user
 * would click them. SetUp gives each test a fresh random folder as XDG_CONFIG_HOME, and the test
 * writes chatlog files below it. TearDown disposes any forms still open and deletes that folder.
 * ShowChatlog confirms the preselected user and returns the Loader it opened, and OpenViewer also
 * waits for that load and opens the Viewer. The load ends while events are pumped, so the tests
 * use PumpUntil and ErrorBoxShown, which give up after ten seconds, before they assert.
 */
namespace XfireChatlogViewer.Tests {
    using System;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Windows.Forms;
    using NUnit.Framework;

    /// <summary>
    /// Drives the forms as a user does, from the start window on. The chatlog folder is made in a
    /// temporary ApplicationData folder, which Mono takes from XDG_CONFIG_HOME.
    /// </summary>
    [TestFixture]
    public class FormTests {

        /// <summary>
        /// A new random path for each test, used as the config home and removed in TearDown, so no
        /// test sees another's files.
        /// </summary>
        private string appData;
        private string chatlog;

        [SetUp]
        public void SetUp() {
            // Only the path is chosen here; nothing is created, so a test that writes no files
            // sees the chatlog folder as missing.
            appData = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            chatlog = Path.Combine(appData, "Xfire", "chatlog");
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", appData);
        }

        [TearDown]
        public void TearDown() {
            // ToArray copies the list first, because disposing a form removes it from OpenForms
            // while the loop would still be walking it; this also disposes the Loader and Viewer
            // windows that no using block owns.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray()) {
                form.Dispose();
            }
            // Tests that write nothing never create the folder, and Directory.Delete throws on a
            // missing one.
            if (Directory.Exists(appData)) {
                Directory.Delete(appData, true);
            }
        }

        /// <summary>
        /// Internal so ParsingTests can share it; it creates any missing parent folders and
        /// replaces an existing file.
        /// </summary>
        internal static void Write(string file, params string[] lines) {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllLines(file, lines);
        }

        /// <summary>
        /// The only user, alice, has an English chatlog with carol and a Dutch one with dave.
        /// </summary>
        private void WriteAliceChatlogs() {
            // Carol's file holds two conversations, and the second has no end line.
            Write(Path.Combine(chatlog, "alice", "carol.txt"),
                "Conversation started between alice (Game) and carol (Game): Tue, Feb. 03 14:05:09 2009",
                "alice: hi",
                "carol: hello there",
                "Conversation ended: Tue, Feb. 03 14:10:00 2009",
                "Conversation started between alice (Game) and carol (Game): Wed, Feb. 04 09:00:00 2009",
                "carol: morning");
            Write(Path.Combine(chatlog, "alice", "dave.txt"),
                "Conversatie begonnen tussen alice (Spel) en dave (Spel): Thu, Mar. 05 20:00:00 2009",
                "dave: hoi");
        }

        /// <summary>
        /// Searches nested controls too; Single throws on zero or several matches, so a renamed
        /// control fails at lookup.
        /// </summary>
        private static T Find<T>(Control form, string name) where T : Control {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Returns as soon as done holds or ten seconds pass, and it does not throw on timeout, so
        /// the caller's asserts report the failure.
        /// </summary>
        private static void PumpUntil(Func<bool> done) {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!done() && DateTime.Now < end) {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Pumps events until done, and tells whether the error box was shown. The box is modal: a
        /// timer ticks inside its loop and closes it.
        /// </summary>
        private static bool ErrorBoxShown(Func<bool> done) {
            bool shown = false;
            // A Windows Forms timer ticks on the UI thread, also inside the message loop of a
            // modal box, so it can find and close the box while the test thread is blocked in it.
            using (System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer()) {
                closer.Interval = 20;
                closer.Tick += delegate {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "ERROR - Loading Failed");
                    if (box != null) {
                        shown = true;
                        box.Close();
                    }
                };
                closer.Start();
                // Setting shown stops the pump even when done never becomes true; with done always
                // false, a missing box costs the full ten seconds.
                PumpUntil(() => shown || done());
            }
            return shown;
        }

        private static Loader ShowChatlog(StartForm start) {
            start.Show();
            // Clicks with whatever user the combo box has preselected, which is the first one.
            Find<Button>(start, "chooseUserConfirmButton").PerformClick();
            return Application.OpenForms.OfType<Loader>().Single();
        }

        private static Viewer OpenViewer(StartForm start) {
            Loader loader = ShowChatlog(start);
            Button open = Find<Button>(loader, "openViewerButton");
            // Waits for the load to finish, because the button is expected to stay disabled until
            // then.
            PumpUntil(() => open.Enabled);
            open.PerformClick();
            return Application.OpenForms.OfType<Viewer>().Single();
        }

        [Test]
        public void StartListsTheUsersOfTheDefaultChatlogFolder() {
            Directory.CreateDirectory(Path.Combine(chatlog, "alice"));
            Directory.CreateDirectory(Path.Combine(chatlog, "bob"));
            using (StartForm start = new StartForm()) {
                ComboBox users = Find<ComboBox>(start, "chooseUserComboBox");
                // The expected text joins the folder with backslashes, not with Path.Combine as
                // chatlog does.
                Assert.AreEqual(appData + @"\Xfire\chatlog", Find<TextBox>(start, "folderTextBox").Text);
                CollectionAssert.AreEquivalent(new[] { "alice", "bob" }, users.Items);
                Assert.AreEqual(0, users.SelectedIndex);
                Assert.IsTrue(Find<GroupBox>(start, "chooseUserGroupBox").Enabled);
            }
        }

        [Test]
        public void StartKeepsTheDefaultStateWhenTheFolderIsMissingOrHasNoUsers() {
            // First pass: the chatlog folder does not exist. Second pass: it exists but holds only
            // a file and no user subfolders.
            foreach (bool exists in new[] { false, true }) {
                if (exists) {
                    Write(Path.Combine(chatlog, "notes.txt"), "not a user folder");
                }
                using (StartForm start = new StartForm()) {
                    Assert.AreEqual("<select folder>", Find<TextBox>(start, "folderTextBox").Text);
                    Assert.IsEmpty(Find<ComboBox>(start, "chooseUserComboBox").Items);
                    Assert.IsFalse(Find<GroupBox>(start, "chooseUserGroupBox").Enabled);
                }
            }
        }

        [Test]
        public void ShowChatlogLoadsEveryFileOfTheUser() {
            WriteAliceChatlogs();
            using (StartForm start = new StartForm()) {
                Loader loader = ShowChatlog(start);
                Button open = Find<Button>(loader, "openViewerButton");
                PumpUntil(() => open.Enabled);
                ProgressBar bar = Find<ProgressBar>(loader, "userInfoProgressBar");
                Assert.IsTrue(open.Enabled);
                Assert.AreEqual("Xfire Chatlog Viewer - alice", loader.Text);
                // A full progress bar shows that every file was counted as loaded.
                Assert.AreEqual(bar.Maximum, bar.Value);
                Assert.AreEqual("All chatlogs where succesfully loaded!", Find<Label>(loader, "userInfoLoadingLabel").Text);
            }
        }

        [Test]
        public void TheLoadWaitsForTheLoaderWindowAndUpdatesItOnTheUIThread() {
            WriteAliceChatlogs();
            // Built directly, without a StartForm, and not shown until after the sleep.
            using (Loader loader = new Loader(chatlog + @"\alice")) {
                Button open = Find<Button>(loader, "openViewerButton");
                int thread = 0;
                // Records which thread raised EnabledChanged when the load finishes.
                open.EnabledChanged += delegate { thread = Thread.CurrentThread.ManagedThreadId; };
                // Long enough for two files to load if the load did not wait for the window.
                Thread.Sleep(500);
                loader.Show();
                PumpUntil(() => open.Enabled);
                // The handler must have run on the test thread, which owns the forms.
                Assert.AreEqual(Thread.CurrentThread.ManagedThreadId, thread);
            }
        }

        [Test]
        public void AMessageBeforeAnyStartLineFailsTheWholeLoad() {
            WriteAliceChatlogs();
            // Erin's file begins with a message line, so it has no conversation to hold it.
            Write(Path.Combine(chatlog, "alice", "erin.txt"), "erin: a message before any start line");
            using (StartForm start = new StartForm()) {
                Loader loader = ShowChatlog(start);
                Assert.IsTrue(ErrorBoxShown(() => false));
                // After the failure the bar turns dark red and the viewer cannot be opened, even
                // though the other two files are valid.
                Assert.AreEqual(Color.DarkRed, Find<ProgressBar>(loader, "userInfoProgressBar").ForeColor);
                Assert.IsFalse(Find<Button>(loader, "openViewerButton").Enabled);
            }
        }

        [Test]
        public void CancelOrTheCloseBoxClosesTheLoaderAndStopsTheLoadWithNoError() {
            WriteAliceChatlogs();
            foreach (bool cancel in new[] { true, false }) {
                using (StartForm start = new StartForm()) {
                    Loader loader = ShowChatlog(start);
                    if (cancel) {
                        Find<Button>(loader, "cancelLoadingButton").PerformClick();
                    } else {
                        loader.Close();
                    }
                    // Both ways must dispose the Loader at once, before any more events are
                    // pumped.
                    Assert.IsTrue(loader.IsDisposed);
                    Assert.IsEmpty(Application.OpenForms.OfType<Loader>());
                    // Gives a still-running load one second in which an error box would be caught.
                    DateTime end = DateTime.Now.AddSeconds(1);
                    Assert.IsFalse(ErrorBoxShown(() => DateTime.Now > end));
                }
            }
        }

        [Test]
        public void OpenViewerShowsContactsConversationsAndMessages() {
            WriteAliceChatlogs();
            using (StartForm start = new StartForm()) {
                Viewer viewer = OpenViewer(start);
                ListBox contacts = Find<ListBox>(viewer, "userListBox");
                ListBox conversations = Find<ListBox>(viewer, "conversationListBox");
                ListBox messages = Find<ListBox>(viewer, "messageListBox");
                // Items are compared through ToString.
                CollectionAssert.AreEquivalent(new[] { "carol", "dave" }, contacts.Items.Cast<object>().Select(c => c.ToString()));
                Assert.AreEqual(0, contacts.SelectedIndex);
                Assert.IsNotEmpty(conversations.Items);

                contacts.SelectedItem = contacts.Items.Cast<object>().Single(c => c.ToString() == "carol");
                // The expected titles use DateTime's ToString in the current culture, a leading
                // space and the friend's nickname, so the test follows the machine's date format.
                CollectionAssert.AreEqual(new[] {
                    " [" + new DateTime(2009, 2, 3, 14, 5, 9) + "]carol (Game)",
                    " [" + new DateTime(2009, 2, 4, 9, 0, 0) + "]carol (Game)" },
                    conversations.Items.Cast<object>().Select(c => c.ToString()));
                // The second carol conversation holds only "carol: morning".
                conversations.SelectedIndex = 1;
                CollectionAssert.AreEqual(new[] { "carol: morning" }, messages.Items.Cast<object>().Select(m => m.ToString()));
            }
        }

        [Test]
        public void CopyPutsOnlyASelectedConversationOnTheClipboard() {
            WriteAliceChatlogs();
            using (StartForm start = new StartForm()) {
                Viewer viewer = OpenViewer(start);
                ListBox contacts = Find<ListBox>(viewer, "userListBox");
                ListBox conversations = Find<ListBox>(viewer, "conversationListBox");
                Button copy = Find<Button>(viewer, "copyConversationButton");
                contacts.SelectedItem = contacts.Items.Cast<object>().Single(c => c.ToString() == "carol");

                // Seeds the clipboard so that a copy with no conversation selected can be seen to
                // leave it unchanged.
                Clipboard.SetText("earlier");
                copy.PerformClick();
                Assert.AreEqual("earlier", Clipboard.GetText());

                conversations.SelectedIndex = 0;
                copy.PerformClick();
                // The expected text is the title, a rule of 57 dashes, then each message with its
                // own newline; the end line is not copied.
                Assert.AreEqual(" [" + new DateTime(2009, 2, 3, 14, 5, 9) + "]carol (Game)\n" + new string('-', 57)
                    + "\nalice: hi\ncarol: hello there\n", Clipboard.GetText());
            }
        }
    }
}
