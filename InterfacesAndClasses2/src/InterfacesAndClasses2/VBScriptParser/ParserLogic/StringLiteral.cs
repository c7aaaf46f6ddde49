using System;
using System.Runtime.Serialization;

namespace InterfacesAndClasses2.VBScriptParser.ParserLogic
{
    /// <summary>
    /// A string constant, kept with its quotes.
    /// </summary>
    [Serializable]
    public class StringLiteral : Literals
    {
        public StringLiteral(string text)
            : base(text)
        {
        }

        protected StringLiteral(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
