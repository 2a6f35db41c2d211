/*
 * Parses command-line tokens into a case-insensitive name-to-value map that the indexer reads.
 * A token that starts with -, -- or / is split there and on an = or :. A bare name stays pending
 * so that the next plain token can become its value, and a name left without a value gets true.
 * The first value stored for a name wins, and later repeats of that name are ignored.
 */
using System;
using System.Collections.Specialized;
using System.Text.RegularExpressions;

/*
    <summary> 
        Pass this class an instance of string[], for example
        Arguments CommandLine = new Arguments(args); You can then
        use the indexer on this class to fetch the parameters case-insensitively 
    </summary>
*/

namespace CommandLine.Utility
{
    /// <summary>
    /// pass this class an instance of string[] to fetch parameters case insensitively
    /// </summary>
    public class Arguments
    {
        /// <summary>
        /// StringDictionary stores keys in lower case, which is what makes lookups through the
        /// indexer case-insensitive.
        /// </summary>
        StringDictionary Parameters;

        /// <summary>
        /// Class Constructor, pass in command line parameter as String[] array
        /// </summary>
        /// <param name="Args"></param>
        public Arguments(string[] Args)
        {
            Parameters = new StringDictionary();
            // Split with a limit of three cuts at most twice, so /Source=C:\a.pdf gives an empty
            // string, Source and C:\a.pdf, and the colon stays inside the value.
            Regex Spliter           = new Regex(@"^-{1,2}|^/|=|:", RegexOptions.IgnoreCase|RegexOptions.Compiled);
            // Strips one optional quote at each end, so '--=nice=--' becomes --=nice=--, and an
            // unquoted value is unchanged.
            Regex Remover           = new Regex(@"^['""]?(.*?)['""]?$", RegexOptions.IgnoreCase|RegexOptions.Compiled);

            // Holds a name seen without a value until a later token decides whether it gets one.
            string Parameter        = null;
            string [] Parts;


            // Valid parameters forms: {-,/,--}param{ ,=,:}((",')value(",'))
            // Examples: -param1 value1 --param2 /param3:"Test-:-work" 
            //   /param4=happy -param5 '--=nice=--'
            foreach (string Arg in Args)
            {
                // A bare value such as C:\a.pdf has no prefix and stays whole.
                Parts = Regex.IsMatch(Arg, @"^-|^/") ? Spliter.Split(Arg, 3) : new string[] { Arg };

                // The part count tells the token's kind: one part is a plain value, two parts are
                // a bare name after an empty prefix, and three parts are a name with its value.
                switch (Parts.Length)
                {
                    // Found a value (for the last parameter found (space separator))
                    case 1:
                        if ( Parameter != null )
                        {
                            if (!Parameters.ContainsKey(Parameter))
                            {
                                // The value is stored only if the pending name is new, yet the
                                // pending name is cleared either way, so a repeated -Source a
                                // -Source b keeps a.
                                Parts[0] = Remover.Replace(Parts[0], "$1");
                                Parameters.Add(Parameter, Parts[0]);

                            }
                            Parameter = null;

                        }
                        // else Error: no parameter waiting for a value (skipped)
                        break;

                    // Found just a parameter
                    case 2:
                        // The last parameter is still waiting. With no value, set it to true.
                        if (Parameter != null)
                        {
                            // A new name arriving means the pending one never got a value, so it
                            // is recorded as true.
                            if (!Parameters.ContainsKey(Parameter)) Parameters.Add(Parameter, "true");
                        }

                        Parameter = Parts[1]; 
                        break;

                    // Parameter with value
                    case 3:

                        // The last parameter is still waiting. With no value, set it to true.
                        if (Parameter != null)
                        {
                            if (!Parameters.ContainsKey(Parameter))
                                Parameters.Add(Parameter, "true");
                        }

                        // The value is consumed here, so the name is stored or skipped at once and
                        // nothing is left pending.
                        Parameter = Parts[1];

                        // Remove possible enclosing characters (",')
                        if (!Parameters.ContainsKey(Parameter))
                        {
                            Parts[2] = Remover.Replace(Parts[2], "$1");
                            Parameters.Add(Parameter, Parts[2]);
                        }

                        Parameter = null;
                        break;
                }
            }
            // In case a parameter is still waiting
            if (Parameter != null)
            {
                // A final bare name, such as a closing -verbose, becomes true.
                if (!Parameters.ContainsKey(Parameter)) Parameters.Add(Parameter, "true");
            }
        }

        /// <summary>
        /// Retrieve a parameter value if it exists 
        /// (overriding C# indexer property)
        /// </summary>
        /// <param name="Param">Parameter Name</param>
        /// <returns>Parameter Value (String)</returns>
        public string this [string Param]
        {
            get
            {
                // Returns null for a name that was never given, which is how Main keeps its
                // defaults.
                return (Parameters[Param]);
            }
        }
    }
}
