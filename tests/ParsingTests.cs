/*
 * Tests how ChatLog and Conversation turn start, end and message lines into conversations, and
 * which time formats Conversation.GetTime accepts. The first test writes a real file and reads it
 * back, and the second calls Conversation directly.
 */
namespace XfireChatlogViewer.Tests {
    using System;
    using System.IO;
    using System.Linq;
    using NUnit.Framework;

    /// <summary>
    /// The line rules that ChatLog and Conversation read a chatlog file by.
    /// </summary>
    [TestFixture]
    public class ParsingTests {

        [Test]
        public void StartAndEndLinesAreReadInEnglishAndDutch() {
            // A random temp folder, so the file name sets the username without clashing with other
            // runs.
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string file = Path.Combine(folder, "carol.txt");
            FormTests.Write(file,
                "Conversation started between alice (Game) and carol (Game): Tue, Feb. 03 14:05:09 2009",
                "alice: hi",
                "",
                "Conversation ended: Tue, Feb. 03 14:10:00 2009",
                "Conversatie begonnen tussen alice (Spel) en carol (Spel): Thu, Dec. 31 23:59:58 2009",
                "carol: hoi",
                "Conversatie beëindigd: Fri, Jan. 01 00:00:01 2010");
            ChatLog chatLog;
            // The folder is deleted even if the constructor throws; asserts run after deletion, so
            // the file is read in full inside the constructor.
            try {
                chatLog = new ChatLog(file);
            } finally {
                Directory.Delete(folder, true);
            }

            // The username comes from the file name without its extension.
            Assert.AreEqual("carol", chatLog.username);
            Assert.AreEqual(2, chatLog.conversations.Count);
            Conversation english = chatLog.conversations[0], dutch = chatLog.conversations[1];
            Assert.AreEqual("alice (Game)", english.nickname);
            Assert.AreEqual("carol (Game)", english.nicknameFriend);
            Assert.AreEqual(new DateTime(2009, 2, 3, 14, 5, 9), english.GetStarted());
            Assert.AreEqual(new DateTime(2009, 2, 3, 14, 10, 0), english.GetEnded());
            // The blank line inside the English conversation adds no message.
            CollectionAssert.AreEqual(new[] { "alice: hi" }, english.messages.Select(m => m.text));
            Assert.AreEqual("alice (Spel)", dutch.nickname);
            Assert.AreEqual("carol (Spel)", dutch.nicknameFriend);
            // The Dutch conversation crosses a year end, and its end line uses the spelling with
            // ë.
            Assert.AreEqual(new DateTime(2009, 12, 31, 23, 59, 58), dutch.GetStarted());
            Assert.AreEqual(new DateTime(2010, 1, 1, 0, 0, 1), dutch.GetEnded());
            CollectionAssert.AreEqual(new[] { "carol: hoi" }, dutch.messages.Select(m => m.text));
        }

        [Test]
        public void ATimeInAnotherFormThrowsAndLeavesTheDefaultDateTime() {
            // A day without its leading zero and a lowercase month both fail to parse.
            Assert.Throws<FormatException>(() => Conversation.GetTime("Tue, Feb. 3 14:05:09 2009"));
            Assert.Throws<FormatException>(() => Conversation.GetTime("Tue, feb. 03 14:05:09 2009"));

            // A bad start time does not stop the constructor; the nicknames are still read and
            // both times keep DateTime's default.
            Conversation conversation = new Conversation("Conversation started between alice (Game) and carol (Game): yesterday");
            conversation.End("Conversation ended: Tue, Feb. 3 14:10:00 2009");
            Assert.AreEqual("carol (Game)", conversation.nicknameFriend);
            Assert.AreEqual(new DateTime(), conversation.GetStarted());
            Assert.AreEqual(new DateTime(), conversation.GetEnded());
        }
    }
}
