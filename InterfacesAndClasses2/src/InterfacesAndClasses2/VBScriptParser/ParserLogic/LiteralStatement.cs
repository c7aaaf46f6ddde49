using System;
using System.Runtime.Serialization;
using bsn.GoldParser.Semantic;

namespace InterfacesAndClasses2.VBScriptParser.ParserLogic
{
    /// <summary>
    /// Grammar node for a bare constant used as a statement. It can later be turned back into an
    /// expression so that it fits in expression slots of other nodes.
    /// </summary>
    [Serializable]
    public class LiteralStatement : Statement, ISerializable { 

        public Expression Expression;

        /// <summary>
        ///   LITERAL STATEMENT       ::= <ConstExpr>
        /// </summary>
        /// <param name = "literalExpression"> </param>
        [Rule(@"<LiteralStatement>::= <ConstExpr>")]
        public LiteralStatement(Expression literalExpression)
        {
            Expression = literalExpression;
        }

        /// <summary>
        ///   Returns a string representation of this LiteralStatement
        /// </summary>
        /// <returns> A string representation of this LiteralStatement</returns>
        public override string ToString()
        {
            return Expression + " ";
        }
        /// <summary>
        /// Use that to pass the "Statement" type check in "Terminal.cs"
        /// when LiteralStatement was converted to ConstExpr
        /// </summary>
        /// <returns></returns>
        public Expression ConvertStatementToExpression() {
            Boolean outBoolean;
            Int32 outInt;
            // A quoted string such as "\"True\"" or "\"12\"" passes neither type test below and
            // stays a StringLiteral, built from the same text.
            string temp = ToString();
            if (Boolean.TryParse(temp, out outBoolean)) {
                return new BoolLiteral(outBoolean ? new KeywordToken("True") : new KeywordToken("False"));
            }

            if (Int32.TryParse(temp, out outInt)) {
                return new IntLiteral(outInt.ToString());
            }
            // The trailing space added by ToString is kept in the StringLiteral text.
            return new StringLiteral(ToString());
        }
        #region Semantic analysis
        public override CheckResult CheckSemantic(System.Collections.Generic.List<string> whiteList, System.Collections.Generic.List<string> blackList) {
            // Returns null rather than an empty result, so callers must allow for a missing check
            // result.
            return null;
        }
        #endregion
        #region Serializing
        public void GetObjectData(SerializationInfo info, StreamingContext context) {
            base.GetObjectData(info, context);
            info.AddValue("Expression", Expression);
        }
        public LiteralStatement(SerializationInfo info, StreamingContext context)
            : base(info, context) {
            Expression = info.GetValue("Expression", typeof(Expression)) as Expression;
        }
        #endregion
        #region Tracking
        #region Expression changing
        public override VBToken FindToken(int id) {
            //Сначала проверяем себя
            if (IsTokenTheSame(this, id)) return this;
            //Теперь выражение
            if (IsTokenTheSame(Expression, id)) return Expression;

            // FindToken runs twice on a hit, once to test and once to return. A deep subtree is
            // walked twice.
            if (Expression != null && Expression.FindToken(id) != null) {
                return Expression.FindToken(id);
            }
            return null;
        }
        #endregion
        #endregion
    }
}
