/*
 * Parses command-line arguments into a name-to-value lookup whose names match without regard to
 * case. Each argument that starts with a dash, double dash or slash is split on that prefix and on
 * the first equals sign or colon. A bare name waits in Parameter for the next plain token to be
 * its value, or gets "true" when another name or the end of the list comes first. The first value
 * given for a name wins, and later duplicates are ignored.
 */
using System;
using System.Text.RegularExpressions;
using System.Collections.Specialized;

 
 
namespace CommandLine.Utility
{
	/// <summary>
	/// Arguments Class
	/// </summary>
	public class Arguments
	{
		/// <summary>
		/// String dictionary
		/// </summary>
		private StringDictionary Parameters;
        		
		public Arguments( string[] Args )
		{
			Parameters = new StringDictionary() ;
			
			// Regular Expressions: Spliter splits off the prefix and value, Remover removes quotes
			Regex Spliter = new Regex(@"^-{1,2}|^/|=|:",
				RegexOptions.IgnoreCase|RegexOptions.Compiled) ;
			
			// Strips one optional quote from each end, so 'a b' and "a b" both become a b.
			Regex Remover = new Regex(@"^['\""]?(.*?)['\""]?$",
				RegexOptions.IgnoreCase|RegexOptions.Compiled);

			
			// keep track of the last parameter found that still waits for a value
			string Parameter = null;
			
			foreach (string Arg in Args)
			{
				// Look for Splitters; a bare value such as C:\in stays whole
				string[] Tokens = Regex.IsMatch(Arg, @"^-|^/") ? Spliter.Split(Arg, 3) : new string[] { Arg };
				
				switch (Tokens.Length)
				{
					// A token with no prefix or separator is only kept when a bare name is waiting
					// for it; otherwise it is dropped.
					case 1:
						// Found a value (for the last parameter 
						// found (space separator))
						if (Parameter != null)
						{
							if (!Parameters.ContainsKey(Parameter)) 
							{
								Tokens[0] = Remover.Replace(Tokens[0], "$1");
								Parameters.Add(Parameter, Tokens[0]);
							}
							Parameter = null;
						}
						break;
					
					// A new name settles any waiting name as the switch value "true" before it
					// starts waiting itself.
					case 2:
						// Found a parameter (forward slash or dash prefix)
						if (Parameter != null)
						{
							if (!Parameters.ContainsKey(Parameter))
								Parameters.Add(Parameter, "true");
						}
						Parameter = Tokens[1];
						break;
					
					case 3:
						// Parameter with enclosed value
						// (equals, colon separator)
						
						// Remove possible previous flag
						if (Parameter != null)
						{
							if (!Parameters.ContainsKey(Parameter))
								Parameters.Add(Parameter, "true");
						}
						
						Parameter = Tokens[1];
						
						if (!Parameters.ContainsKey(Parameter)) 
						{
							Tokens[2] = Remover.Replace(Tokens[2], "$1");
							Parameters.Add(Parameter, Tokens[2]);
						}

						Parameter = null;
						break;
				}
			}

			// process a trailing single parameter (switch)
			if (Parameter != null)
			{
				if (!Parameters.ContainsKey(Parameter))
					Parameters.Add(Parameter, "true");
			}
		}

		/// <summary>
		/// Returns null for a name that was never given, which is why callers test for null before
		/// they use a value.
		/// </summary>
		public string this [string Param]
		{
			get
			{
				return(Parameters[Param]);
			}
		}
	}
}
