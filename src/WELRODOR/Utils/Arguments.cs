namespace WELRODOR.Utils
{
    using System;
    using System.Collections.Specialized;
    using System.Text.RegularExpressions;

    /// <summary>
    /// Parses -name, --name, /name, name=value and name:value forms into a dictionary.
    /// </summary>
    public class Arguments
    {
        // Variables
        private StringDictionary Parameters;
  
        // Constructor
        public Arguments(string[] Args)
        {
            Parameters = new StringDictionary();
            // Splits off the leading prefix and the first = or :. Split into at most 3 parts, so
            // "--a=b:c" gives "", "a", "b:c".
            var Spliter = new Regex(@"^-{1,2}|^/|=|:",
                RegexOptions.IgnoreCase|RegexOptions.Compiled);

            // Strips one optional quote at each end; the lazy group keeps inner quotes, so "'x'"
            // becomes x.
            var Remover = new Regex(@"^['""]?(.*?)['""]?$",
                RegexOptions.IgnoreCase|RegexOptions.Compiled);
 
            string Parameter = null;
            foreach(string Txt in Args) 
            {
                // Look for new parameters (-,/ or --) and a
                // possible enclosed value (=,:); an argument with no prefix after a waiting
                // parameter is its whole value, even if it holds = or :
                string[] Parts = Parameter != null && !Txt.StartsWith("-") && !Txt.StartsWith("/")
                    ? new string[] { Txt } : Spliter.Split(Txt,3);
 
                // 1 part: bare value. 2: prefix and name. 3: prefix, name and value.
                switch(Parts.Length)
                {
                    // Found a value (for the last parameter 
                    // found (space separator))
                    case 1:
                        // A bare value with no pending parameter is dropped.
                        if(Parameter != null) 
                        {
                            // First occurrence wins; later duplicates are ignored, while the
                            // pending name is still cleared.
                            if(!Parameters.ContainsKey(Parameter)) 
                            {
                                Parts[0] = 
                                    Remover.Replace(Parts[0], "$1");

                                Parameters.Add(Parameter, Parts[0]);
                            }
                            Parameter = null;
                        }
                        // else Error: no parameter waiting for a value (skipped)
                        break;
 
                    // Found just a parameter
                    case 2:
                        // The last parameter is still waiting. 
                        // With no value, set it to true.
                        if(Parameter != null)
                        {
                            if(!Parameters.ContainsKey(Parameter)) 
                                Parameters.Add(Parameter, "true");
                        }
                        // Held until the next argument shows whether a value follows.
                        Parameter = Parts[1];
                        break;
 
                    // Parameter with enclosed value
                    case 3:
                        // The last parameter is still waiting. 
                        // With no value, set it to true.
                        if(Parameter != null)
                        {
                            if(!Parameters.ContainsKey(Parameter)) 
                                Parameters.Add(Parameter, "true");
                        }
 
                        // An inline value settles the name at once, so the pending slot is
                        // cleared.
                        Parameter = Parts[1];
 
                        // Remove possible enclosing characters (",')
                        if(!Parameters.ContainsKey(Parameter)) 
                        {
                            Parts[2] = Remover.Replace(Parts[2], "$1");
                            Parameters.Add(Parameter, Parts[2]);
                        }
 
                        Parameter = null;
                        break;
                }
            }
            // In case a parameter is still waiting
            if(Parameter != null)
            {
                // A trailing flag with no value is stored as "true".
                if(!Parameters.ContainsKey(Parameter)) 
                    Parameters.Add(Parameter, "true");
            }
        }

        /// <summary>
        /// With onlyValues, a flag stored as "true" reads as null, so flags and values can be told
        /// apart; a literal value "true" reads null too.
        /// </summary>
        public string this [string Param, bool onlyValues] {
            get {
                if (!onlyValues) {
                    return this[Param];
                }

                string argumentValue = Parameters[Param];
                return argumentValue == "true" ? null : argumentValue;
            }
        }

        // Retrieve a parameter value if it exists 
        // (overriding C#'s default property)
        public string this [string Param]
        {
            get
            {
                // StringDictionary returns null for a missing key and compares keys
                // case-insensitively.
                return (Parameters[Param]);
            }
        }
    }
}
