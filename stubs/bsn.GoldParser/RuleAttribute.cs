// Stand-in for bsn.GoldParser (no registry serves it): only the [Rule] attribute that the syntax
// tree's constructors carry. There is no parser engine here; nothing in the project calls one.
using System;

namespace bsn.GoldParser.Semantic
{
    /// <summary>
    /// Marks a constructor as the semantic action of a grammar rule, given in GOLD's BNF notation.
    /// </summary>
    [AttributeUsage(AttributeTargets.Constructor, AllowMultiple = true)]
    public sealed class RuleAttribute : Attribute
    {
        public RuleAttribute(string rule)
        {
            Rule = rule;
        }

        public string Rule { get; private set; }
    }
}
