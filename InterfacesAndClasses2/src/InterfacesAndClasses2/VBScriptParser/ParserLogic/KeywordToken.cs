using System;
using System.Runtime.Serialization;

namespace InterfacesAndClasses2.VBScriptParser.ParserLogic
{
    /// <summary>
    /// A keyword or operator of the language (Do, While, Next, Preserve, True, ...), kept with the
    /// text it was written with.
    /// </summary>
    [Serializable]
    public class KeywordToken : VBToken, ISerializable
    {
        public KeywordToken(string value)
        {
            Value = value;
        }

        public string Value { get; private set; }

        public override string ToString()
        {
            return Value;
        }

        #region Serializing
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("Value", Value);
        }

        protected KeywordToken(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            Value = info.GetString("Value");
        }
        #endregion
    }
}
