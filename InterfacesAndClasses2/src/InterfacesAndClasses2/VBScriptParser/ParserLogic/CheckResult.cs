using System;
using System.Collections.Generic;

namespace InterfacesAndClasses2.VBScriptParser.ParserLogic
{
    /// <summary>
    /// Outcome of a semantic check: the keywords that the white or black list refused.
    /// </summary>
    [Serializable]
    public class CheckResult
    {
        public CheckResult()
        {
            RefusedKeywords = new List<string>();
        }

        public List<string> RefusedKeywords { get; private set; }

        public bool IsAllowed
        {
            get { return RefusedKeywords.Count == 0; }
        }

        /// <summary>
        /// Merges another result into this one, null included (literals give null), and returns
        /// this result.
        /// </summary>
        public CheckResult AggregateResult(CheckResult other)
        {
            if (other != null)
            {
                foreach (var keyword in other.RefusedKeywords)
                {
                    if (!RefusedKeywords.Contains(keyword))
                    {
                        RefusedKeywords.Add(keyword);
                    }
                }
            }
            return this;
        }
    }
}
