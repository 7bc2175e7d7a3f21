/*
 * A string dictionary whose lookups and updates try the name as given, then upper-cased, then
 * lower-cased, and which converts to and from a "key=value;" token string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace craftsMgt {
    public class craftsMgtTokenDictionary : Dictionary<string, string> {

        public string Get (string bsName) {
            if (ContainsKey(bsName))                   return this[bsName];
            // A stored key "Name" is found only by exact match, while "NAME" or "name" also match
            // any-case queries.
            if (ContainsKey(bsName.ToUpperInvariant()))return this[bsName.ToUpperInvariant()];
            if (ContainsKey(bsName.ToLowerInvariant()))return this[bsName.ToLowerInvariant()];

            // Absent keys and empty values both yield "".
            return "";
            }

        public bool Set (string bsName, string bsValue, bool bAutoAppend=false)
            {
            if (ContainsKey(bsName))                   { this[bsName]                    = bsValue;  return true;}
            if (ContainsKey(bsName.ToUpperInvariant())){ this[bsName.ToUpperInvariant()] = bsValue; return true;}
            if (ContainsKey(bsName.ToLowerInvariant())){ this[bsName.ToLowerInvariant()] = bsValue; return true;}

            // Appends under the name exactly as passed.
            if (bAutoAppend) { Add(bsName, bsValue); return true; }

            return false;
            }

        public bool TestKey (string bsName) { return ContainsKey(bsName) || ContainsKey(bsName.ToUpperInvariant()) || ContainsKey(bsName.ToLowerInvariant()); }

        public string AsTokenString () {
            StringBuilder b = new StringBuilder();

            // Each pair gets a trailing semicolon, e.g. {a:1, b:2} gives "a=1;b=2;".
            foreach (string bsKey in this.Keys) {
                b.Append (bsKey);
                b.Append ("=");
                b.Append (this[bsKey]);
                b.Append (";");
                }

            return b.ToString();
            }

        public void AddTokenString (string bsTokenString) {
            foreach (string bsToken in bsTokenString.Split(new char [] {';'})) {
                if (string.IsNullOrEmpty (bsToken))
                    continue;

                int nPos = bsToken.IndexOf('=');
                // Skips tokens with no '=' or an empty key; splitting at the first '=' makes
                // "k=a=b" key k, value "a=b".
                if (nPos <= 0)
                    continue;

                string bsKey = bsToken.Substring (0, nPos);
                string bsVal = bsToken.Substring (nPos+1);

                // Existing keys are overwritten, new ones appended.
                Set (bsKey, bsVal, true);
                }
            }


        }
    }
