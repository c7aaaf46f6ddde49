using System;
using System.Runtime.Serialization;

namespace InterfacesAndClasses2.VBScriptParser.ParserLogic
{
    /// <summary>
    /// An integer constant such as 42.
    /// </summary>
    [Serializable]
    public class IntLiteral : Literals
    {
        /// <summary>
        /// The digits stay text; nothing here converts them to a number.
        /// </summary>
        public IntLiteral(string text)
            : base(text)
        {
        }

        protected IntLiteral(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
