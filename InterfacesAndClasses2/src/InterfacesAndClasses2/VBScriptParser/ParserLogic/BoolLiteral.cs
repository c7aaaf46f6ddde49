using System;
using System.Runtime.Serialization;

namespace InterfacesAndClasses2.VBScriptParser.ParserLogic
{
    /// <summary>
    /// The constant True or False, printed with the keyword's text.
    /// </summary>
    [Serializable]
    public class BoolLiteral : Literals
    {
        public BoolLiteral(KeywordToken keyword)
            : base(keyword.Value)
        {
        }

        protected BoolLiteral(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
