using System;
using System.Runtime.Serialization;
using bsn.GoldParser.Semantic;

namespace InterfacesAndClasses2.VBScriptParser.ParserLogic
{
    /// <summary>
    /// The operator And, Or or Xor of a SpecialExpr. It prints with a leading space, because
    /// SpecialExpr writes it straight after the left side.
    /// </summary>
    [Serializable]
    public class AndOrXorStmt : VBToken, ISerializable
    {
        [Rule(@"<AndOrXor> ::= And")]
        [Rule(@"<AndOrXor> ::= Or")]
        [Rule(@"<AndOrXor> ::= Xor")]
        public AndOrXorStmt(KeywordToken keyword)
        {
            Keyword = keyword;
        }

        public KeywordToken Keyword { get; private set; }

        public override string ToString()
        {
            return " " + Keyword.Value.ToUpperInvariant();
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("Keyword", Keyword);
        }

        protected AndOrXorStmt(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            Keyword = info.GetValue("Keyword", typeof(KeywordToken)) as KeywordToken;
        }

        public override VBToken FindToken(int id)
        {
            if (IsTokenTheSame(this, id)) return this;
            return IsTokenTheSame(Keyword, id) ? Keyword : null;
        }
    }
}
