using System;
using System.Runtime.Serialization;

namespace InterfacesAndClasses2.VBScriptParser.ParserLogic
{
    /// <summary>
    /// A VBScript statement.
    /// </summary>
    [Serializable]
    public abstract class Statement : VBToken
    {
        protected Statement()
        {
        }

        /// <summary>
        /// Derived serialization constructors chain through here to VBToken's.
        /// </summary>
        protected Statement(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
