/*
 * Wraps one raw log line; only text is set, so time keeps its default.
 */
using System;

namespace XfireChatlogViewer
{
	public class Message
	{
		public bool username;
		public DateTime time;
		public string text;
		
		public Message(string line)
		{
			text = line;
		}
		
		public override string ToString()
		{
			return text;
		}
	}
}
