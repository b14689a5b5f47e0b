/*
 * Parses one conversation from an English or Dutch start line, collects its raw message lines, and
 * parses an end line. On a successful parse the kept raw string is set to null, so GetStarted and
 * GetEnded return the parsed time, and otherwise a default DateTime.
 */
using System;
using System.Collections.Generic;

namespace XfireChatlogViewer
{
	public class Conversation
	{
		public string nickname, nicknameFriend;
		
		// We keep the string so we can parse it if we want to
		private string startedString, endedString;
		
		private DateTime started, ended;
		
		public override string ToString()
		{
			return " [" + started.ToString() + "]" + nicknameFriend;
		}
		
		public DateTime GetStarted()
		{
			return (startedString == null) ? started : new DateTime();
		}
		
		public DateTime GetEnded()
		{
			return (endedString == null) ? ended : new DateTime();
		}
		
		public List<Message> messages = new List<Message>();
		
		public Conversation(string line)
		{
			startedString = line;
			
			line = line.Replace("Conversation started between ", string.Empty);
			line = line.Replace("Conversatie begonnen tussen ", string.Empty);
			
			// String format after this point: "<nickname> (gamename) and <friendnickname> (gamename): <time>"
			// Split the after-colon value in the time value
			string[] split = line.Split(new char[] { ':' }, 2);
			// Splitting on only the first colon keeps the time's own colons in split[1]; Trim
			// removes only whitespace, so each nickname keeps its parenthesised game name.
			string[] nicknames = split[0].Split(new string[] { " and ", " en " }, StringSplitOptions.None);
			
			nickname = nicknames[0].Trim();
			nicknameFriend = nicknames[1].Trim();
			
			try
			{
				started = GetTime(split[1].Trim());
				// Reached only if GetTime succeeded; a caught FormatException leaves startedString
				// set and started at its default value.
				startedString = null;
			}
			// Catching FormatExceptions throwed in GetTime(...)
			catch (FormatException e)
			{
				Console.WriteLine(e.Message);
			}
		}
		
		public void Append(string line)
		{
			messages.Add(new Message(line));
		}
		
		public void End(string line)
		{
			endedString = line;
			
			line = line.Replace("Conversation ended: ", string.Empty);
			line = line.Replace("Conversatie beëindigd: ", string.Empty);
			
			try
			{
				ended = GetTime(line);
				endedString = null;
			}
			catch (FormatException e)
			{
				Console.WriteLine(e.Message);
			}
		}
		
		public static DateTime GetTime(string s)
		{
			// Expects a fixed 26-character layout: month abbreviation at 5–7, day at 10–11, hour,
			// minute and second at 13–14, 16–17 and 19–20, year at 22–25; Int32.Parse and GetMonth
			// also throw FormatException.
			if (s.Length != 26 || s[15] != ':' || s[18] != ':')
			{
				throw new FormatException("Unknown date format found: " + s);
			}

			int year = Int32.Parse(s.Substring(22, 4));
			int month = GetMonth(s.Substring(5, 3));
			int day = Int32.Parse(s.Substring(10, 2));
			int hours = Int32.Parse(s.Substring(13, 2));
			int minutes = Int32.Parse(s.Substring(16, 2));
			int seconds = Int32.Parse(s.Substring(19, 2));
			
			return new DateTime(year, month, day, hours, minutes, seconds);
		}

		private static int GetMonth(string month)
		{
			switch (month)
			{
				case "Jan": return 1;
				case "Feb": return 2;
				case "Mar": return 3;
				case "Apr": return 4;
				case "May": return 5;
				case "Jun": return 6;
				case "Jul": return 7;
				case "Aug": return 8;
				case "Sep": return 9;
				case "Oct": return 10;
				case "Nov": return 11;
				case "Dec": return 12;
				default:
					throw new FormatException("Unknown month format found: " + month);
			}
		}
		
		public string GetClipboardText()
		{
			// The header is the ToString text and a dashed line, then each message follows on its
			// own line.
			string st = this.ToString() + "\n---------------------------------------------------------\n";
			
			foreach(Message m in messages)
			{
				st += m.ToString() + "\n";
			}
			
			return st;
		}
	}
}
