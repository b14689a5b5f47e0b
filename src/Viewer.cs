namespace XfireChatlogViewer {
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    /// <summary>
    /// A form that shows how to correctly view the chat history
    /// </summary>
    public partial class Viewer : Form {

        /// <summary>
        /// The chat history that is shown in this viewer
        /// </summary>
        private ChatHistory chatHistory;

        /// <summary>
        /// Fills the user list with the chatlogs of the given chat history
        /// </summary>
        public Viewer(ChatHistory chatHistory) {
            InitializeComponent();
            this.chatHistory = chatHistory;

            userListBox.Items.Clear();
            // The items are the ChatLog objects themselves, and the handlers cast SelectedItem
            // back to ChatLog.
            userListBox.Items.AddRange(chatHistory.chatlogs.ToArray());
            if (userListBox.Items.Count > 0) {
                // Selecting the first entry raises SelectedIndexChanged, which fills the
                // conversation list at once.
                userListBox.SelectedIndex = 0;
            }
        }

        /*
         * PRIVATE EVENTS
         */

        private void userListBox_SelectedIndexChanged(object sender, EventArgs e) {
            // Clearing the selection and the items raises the conversation handler, which empties
            // the message list, so messages from the previous contact do not remain.
            conversationListBox.ClearSelected();
            conversationListBox.Items.Clear();
            ChatLog chatLog = (ChatLog)userListBox.SelectedItem;
            // SelectedItem is null when nothing is selected.
            if (chatLog != null) {
                conversationListBox.Items.AddRange(chatLog.conversations.ToArray());
            }
        }

        private void conversationListBox_SelectedIndexChanged(object sender, EventArgs e) {
            messageListBox.ClearSelected();
            messageListBox.Items.Clear();
            Conversation conversation = (Conversation)conversationListBox.SelectedItem;
            if (conversation != null) {
                messageListBox.Items.AddRange(conversation.messages.ToArray());
            }
        }

        private void copyConversationButton_Click(object sender, EventArgs e) {
            Conversation conversation = (Conversation)conversationListBox.SelectedItem;
            if (conversation != null) {
                // With no conversation selected nothing is copied and the clipboard keeps its
                // contents.
                Clipboard.SetText(conversation.GetClipboardText(), TextDataFormat.UnicodeText);
            }
        }
    }
}
