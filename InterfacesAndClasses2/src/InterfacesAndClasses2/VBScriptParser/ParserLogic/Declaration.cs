using System;
using System.Runtime.Serialization;

namespace InterfacesAndClasses2.VBScriptParser.ParserLogic
{
    /// <summary>
    /// A declaration inside a statement, such as one array of a ReDim.
    /// </summary>
    [Serializable]
    public abstract class Declaration : VBToken
    {
        protected Declaration()
        {
        }

        protected Declaration(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
