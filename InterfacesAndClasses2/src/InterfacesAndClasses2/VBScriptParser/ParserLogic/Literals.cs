using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace InterfacesAndClasses2.VBScriptParser.ParserLogic
{
    /// <summary>
    /// A constant value, printed as written. Literals name nothing that a list could refuse, so
    /// their check gives null and the callers record them as parameters.
    /// </summary>
    [Serializable]
    public abstract class Literals : Expression, ISerializable
    {
        protected Literals(string text)
        {
            Text = text;
        }

        public string Text { get; private set; }

        public override string ToString()
        {
            return Text;
        }

        public override CheckResult CheckSemantic(List<string> whiteList, List<string> blackList)
        {
            return null;
        }

        #region Serializing
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("Text", Text);
        }

        protected Literals(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            Text = info.GetString("Text");
        }
        #endregion
    }
}
