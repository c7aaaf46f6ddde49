using System;
using System.Runtime.Serialization;

namespace InterfacesAndClasses2.VBScriptParser.ParserLogic
{
    /// <summary>
    /// A VBScript expression.
    /// </summary>
    [Serializable]
    public abstract class Expression : VBToken
    {
        protected Expression()
        {
        }

        /// <summary>
        /// Derived serialization constructors chain through here to VBToken's.
        /// </summary>
        protected Expression(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
