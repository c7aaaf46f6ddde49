using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace InterfacesAndClasses2.VBScriptParser.ParserLogic
{
    /// <summary>
    /// A part of a rule that may be missing, such as a trailing comment; Value is then null.
    /// </summary>
    [Serializable]
    public class Optional<T> : VBToken, ISerializable where T : VBToken
    {
        /// <summary>
        /// Used when the part is absent; Value stays null.
        /// </summary>
        public Optional()
        {
        }

        public Optional(T value)
        {
            Value = value;
        }

        public T Value { get; private set; }

        public override string ToString()
        {
            return Value == null ? string.Empty : Value.ToString();
        }

        /// <summary>
        /// An absent value yields null, not an empty CheckResult, so callers must allow for null.
        /// </summary>
        public override CheckResult CheckSemantic(List<string> whiteList, List<string> blackList)
        {
            return Value == null ? null : Value.CheckSemantic(whiteList, blackList);
        }

        #region Serializing
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("Value", Value);
        }

        protected Optional(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // The as cast gives null when the stored object is not a T, and that then reads as an
            // absent value.
            Value = info.GetValue("Value", typeof(T)) as T;
        }
        #endregion

        public override VBToken FindToken(int id)
        {
            if (IsTokenTheSame(this, id)) return this;
            if (IsTokenTheSame(Value, id)) return Value;
            return Value == null ? null : Value.FindToken(id);
        }
    }
}
