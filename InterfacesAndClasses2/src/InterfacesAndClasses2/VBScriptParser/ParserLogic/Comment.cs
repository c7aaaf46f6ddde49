using System;
using System.Runtime.Serialization;

namespace InterfacesAndClasses2.VBScriptParser.ParserLogic
{
    /// <summary>
    /// A comment, with its leading apostrophe or Rem.
    /// </summary>
    [Serializable]
    public class Comment : VBToken, ISerializable
    {
        /// <summary>
        /// Text keeps the apostrophe or Rem, so ToString returns the comment exactly as written.
        /// </summary>
        public Comment(string text)
        {
            Text = text;
        }

        public string Text { get; private set; }

        public override string ToString()
        {
            return Text;
        }

        #region Serializing
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("Text", Text);
        }

        /// <summary>
        /// Reads back the value GetObjectData stored under the key "Text".
        /// </summary>
        protected Comment(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            Text = info.GetString("Text");
        }
        #endregion
    }
}
