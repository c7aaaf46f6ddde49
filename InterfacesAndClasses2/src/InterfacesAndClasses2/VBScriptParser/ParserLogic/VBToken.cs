using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace InterfacesAndClasses2.VBScriptParser.ParserLogic
{
    /// <summary>
    /// Base of every node of the syntax tree. Each token gets its own Id, which FindToken and
    /// IsTokenTheSame compare; Keywords and Parameters are filled by the semantic check.
    /// </summary>
    [Serializable]
    public abstract class VBToken : ISerializable
    {
        private static int _lastId;
        private static readonly object IdLock = new object();

        public int Id { get; private set; }
        public List<string> Keywords { get; private set; }
        public List<string> Parameters { get; private set; }

        protected VBToken()
        {
            lock (IdLock)
            {
                Id = ++_lastId;
            }
            Keywords = new List<string>();
            Parameters = new List<string>();
        }

        #region Semantic analysis
        /// <summary>
        /// Judges this token's own Keywords: one on the black list, or missing from a given white
        /// list, is refused. The comparison ignores case, as VBScript does.
        /// </summary>
        public virtual CheckResult CheckSemantic(List<string> whiteList, List<string> blackList)
        {
            var result = new CheckResult();
            foreach (var keyword in Keywords)
            {
                if ((blackList != null && blackList.Contains(keyword, StringComparer.OrdinalIgnoreCase)) ||
                    (whiteList != null && !whiteList.Contains(keyword, StringComparer.OrdinalIgnoreCase)))
                {
                    result.RefusedKeywords.Add(keyword);
                }
            }
            return result;
        }
        #endregion

        #region Serializing
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Id", Id);
            info.AddValue("Keywords", Keywords);
            info.AddValue("Parameters", Parameters);
        }

        protected VBToken(SerializationInfo info, StreamingContext context)
        {
            Id = info.GetInt32("Id");
            Keywords = info.GetValue("Keywords", typeof(List<string>)) as List<string>;
            Parameters = info.GetValue("Parameters", typeof(List<string>)) as List<string>;
            // Tokens made after a restore must not take an Id that a restored token holds.
            lock (IdLock)
            {
                _lastId = Math.Max(_lastId, Id);
            }
        }
        #endregion

        #region Tracking
        /// <summary>
        /// Replaces the child followToken by addToken; a token without children has nothing to
        /// replace.
        /// </summary>
        public virtual void AddElement(VBToken followToken, VBToken addToken)
        {
        }

        public virtual VBToken FindToken(int id)
        {
            return IsTokenTheSame(this, id) ? this : null;
        }

        protected static bool IsTokenTheSame(VBToken token, int id)
        {
            return token != null && token.Id == id;
        }
        #endregion
    }
}
