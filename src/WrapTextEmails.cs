/*
 * Rewraps plain-text e-mail bodies at about 75 characters. Wrap splits on newlines, passes short
 * lines and lines starting with > through unchanged, and sends each longer line to WrapLine, which
 * refills it word by word.
 */
using System;
using System.Text;
using System.Web.Mail;

namespace GalmeLix
{
	public sealed class WrapTextEmails
	{
		static int maxLineLength = 75;
		private WrapTextEmails()
		{
		}

		public static string Wrap( string Email )
		{
			// Wrap any line buffer at 75 characters.;
			string[] Lines = Email.Split('\n');

			StringBuilder output = new StringBuilder();

			foreach(string s in Lines)
			{
				// A line of exactly 75 characters goes to WrapLine, because this test is strictly
				// less than.
				if(s.Length < maxLineLength || s.StartsWith(">") )
				{
					output.Append(s + "\n");
				}
				else
				{
					output.Append(WrapLine(s));
				}
			}

			return output.ToString().TrimEnd();
		}

		private static string WrapLine(string line)
		{
			// Wraps one line
			StringBuilder finalOut = new StringBuilder();
			StringBuilder currLine = new StringBuilder();

			// Go.
			string[] Words = line.Split(' ');
			foreach(string s in Words)
			{
				if(s.Length >= maxLineLength)
				{
					if (currLine.Length >0) 
					{
						finalOut.AppendFormat("{0}\n", currLine); 
						currLine.Length =0;
					}
					finalOut.AppendFormat("{0}\n", s); 
				}
				else
				{
					// currLine holds a trailing space after each word, so with 70 characters held
					// a 6-character word gives 76 > 75 and starts a new line.
					if (currLine.Length + s.Length > maxLineLength)
					{
						finalOut.AppendFormat ("{0}\n", currLine); 
						currLine.Length =0; 
					}
					currLine.Append (s + " "); 
				}
			}

			finalOut.Append(currLine.ToString());
			if (finalOut [finalOut.Length -1] == ' ') 
			{
				finalOut.Length = finalOut.Length -1; 
			}
			return finalOut.ToString().TrimEnd() + "\n"; 
		}
		
	}
}
