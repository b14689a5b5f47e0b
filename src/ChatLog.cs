/*
 * Reads a chat log file and groups its non-empty lines into conversations: a start line opens a
 * new Conversation, an end line closes the newest one, and any other line becomes a message of the
 * newest one.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace XfireChatlogViewer
{
	public class ChatLog
	{
		/// <summary>
		/// Indexes at -1 when the list is empty, so a message or end line before any start line
		/// throws.
		/// </summary>
		private Conversation lastConversation { get { return conversations[conversations.Count - 1]; } }
		
		public string username;
		
		public List<Conversation> conversations = new List<Conversation>();
		
		public ChatLog(string file)
		{
			string[] lines = File.ReadAllLines(file);
			
			username = Loader.GetNameFromFile(file);
			
			foreach (string line in lines)
			{
				if (string.IsNullOrEmpty(line))
					continue;
				
				// New conversation begin
				if (line.StartsWith("Conversation started between ") || line.StartsWith("Conversatie begonnen tussen "))
				{
					conversations.Add(new Conversation(line));
				}
				// Conversation end
				else if (line.StartsWith("Conversation ended: ") || line.StartsWith("Conversatie beëindigd: "))
				{
					lastConversation.End(line);
				}
				// Append the line to last conversation
				else
				{
					lastConversation.Append(line);
				}
			}
		}
		
		public override string ToString()
		{
			return username;
		}
	}
}
