using System;
using System.Runtime.Serialization;

namespace InterfacesAndClasses2.VBScriptParser.ParserLogic
{
    /// <summary>
    /// An identifier, plain or qualified (such as WScript.Echo). It is printed as written; the
    /// nodes that use it decide whether it is a keyword or a parameter.
    /// </summary>
    [Serializable]
    public class ID : Expression, ISerializable
    {
        public ID(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public override string ToString()
        {
            return Name;
        }

        #region Serializing
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("Name", Name);
        }

        protected ID(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            Name = info.GetString("Name");
        }
        #endregion
    }
}
