/*
 * Parses command-line arguments into a table of switch names and string values. The constructor
 * walks the arguments in order and remembers a switch that has no value yet, so the next bare
 * argument can become its value. Switches that never get a value are stored as "true". The indexer
 * reads the finished table.
 */
using System;
using System.Collections.Specialized;
using System.Text.RegularExpressions;

namespace CommandLine.Utility
{

	public class Arguments
	{
		/// <summary>
		/// Holds each switch once: every add is guarded by ContainsKey, so a repeated switch keeps
		/// its first value.
		/// </summary>
		StringDictionary Parameters;

		public Arguments(string[] Args)
		{
			Parameters = new StringDictionary();
			// The split is limited to three parts. "/param3:'a:b'" gives "", "param3" and "'a:b'";
			// "-param1" gives "" and "param1"; "value1" stays whole.
			Regex Spliter = new Regex(@"^-{1,2}|^/|=|:",
				RegexOptions.IgnoreCase|RegexOptions.Compiled);

			// Strips at most one leading and one trailing quote, so "'--=nice=--'" becomes
			// --=nice=--.
			Regex Remover = new Regex(@"^['""]?(.*?)['""]?$",
				RegexOptions.IgnoreCase|RegexOptions.Compiled);

			string Parameter = null;
			string[] Parts;

			// Valid parameters forms:
			// {-,/,--}param{ ,=,:}((",')value(",'))
			// Examples: 
			// -param1 value1 --param2 /param3:"Test-:-work" 
			//   /param4=happy -param5 '--=nice=--'
			foreach(string Txt in Args)
			{
				// Look for new parameters (-,/ or --) and a
				// possible enclosed value (=,:); a bare value such as C:\in stays whole
				Parts = Regex.IsMatch(Txt, @"^-|^/") ? Spliter.Split(Txt,3) : new string[] { Txt };

				switch(Parts.Length)
				{
				// Found a value (for the last parameter 
				// found (space separator))
				case 1:
					if(Parameter != null)
					{
						if(!Parameters.ContainsKey(Parameter))
						{
							Parts[0] = 
								Remover.Replace(Parts[0], "$1");
							Parameters.Add(Parameter, Parts[0]);
						}
						// Clearing the pending name means a second bare value in a row is dropped.
						Parameter=null;
					}
					// else Error: no parameter waiting for a value (skipped)
					break;

				// Found just a parameter
				case 2:
					// The last parameter is still waiting. 
					// With no value, set it to true.
					if(Parameter!=null)
					{
						if(!Parameters.ContainsKey(Parameter)) 
							Parameters.Add(Parameter, "true");
					}
					// The next argument decides whether this name gets that argument as its value
					// or "true".
					Parameter=Parts[1];
					break;

				// Parameter with enclosed value
				case 3:
					// The last parameter is still waiting. 
					// With no value, set it to true.
					if(Parameter!=null)
					{
						if(!Parameters.ContainsKey(Parameter)) 
							Parameters.Add(Parameter, "true");
					}

					Parameter=Parts[1];

					// Remove possible enclosing characters (",')
					if(!Parameters.ContainsKey(Parameter))
					{
						Parts[2] = Remover.Replace(Parts[2], "$1");
						Parameters.Add(Parameter, Parts[2]);
					}

					// An inline value completes the switch, so a following bare argument has no
					// name to attach to.
					Parameter=null;
					break;
				}
			}
			// In case a parameter is still waiting
			if(Parameter!=null)
			{
				if(!Parameters.ContainsKey(Parameter)) 
					Parameters.Add(Parameter, "true");
			}
		}

		public string this [string Param]
		{
			get
			{
				// A switch that was never given returns null rather than throwing.
				return(Parameters[Param]);
			}
		}
	}
}
