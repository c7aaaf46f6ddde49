using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using bsn.GoldParser.Semantic;

namespace InterfacesAndClasses2.VBScriptParser.ParserLogic
{
    /// <summary>
    /// Two expressions joined by an operator, such as a comparison a &lt;&gt; b.
    /// </summary>
    [Serializable]
    public class BinaryExpression : Expression, ISerializable
    {
        /// <summary>
        /// The Rule attribute binds this constructor to the grammar production; the parameters
        /// follow the production's symbols from left to right.
        /// </summary>
        [Rule(@"<CompareExpr> ::= <CompareExpr> <CompareOp> <ConcatExpr>")]
        public BinaryExpression(Expression left, KeywordToken operatorToken, Expression right)
        {
            Left = left;
            Operator = operatorToken;
            Right = right;
        }

        public Expression Left { get; set; }
        public KeywordToken Operator { get; set; }
        public Expression Right { get; set; }

        public override string ToString()
        {
            return Left + " " + Operator + " " + Right;
        }

        /// <summary>
        /// A null operand is skipped, and the operator token itself is never checked. Operand
        /// results are merged before the node's own base check.
        /// </summary>
        public override CheckResult CheckSemantic(List<string> whiteList, List<string> blackList)
        {
            var result = new CheckResult();
            if (Left != null) result.AggregateResult(Left.CheckSemantic(whiteList, blackList));
            if (Right != null) result.AggregateResult(Right.CheckSemantic(whiteList, blackList));
            return result.AggregateResult(base.CheckSemantic(whiteList, blackList));
        }

        /// <summary>
        /// The keys written here must match the ones read by the serialization constructor below.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("Left", Left);
            info.AddValue("Operator", Operator);
            info.AddValue("Right", Right);
        }

        protected BinaryExpression(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            Left = info.GetValue("Left", typeof(Expression)) as Expression;
            Operator = info.GetValue("Operator", typeof(KeywordToken)) as KeywordToken;
            Right = info.GetValue("Right", typeof(Expression)) as Expression;
        }

        /// <summary>
        /// Search order is this node, then its direct parts, then the subtree of Left before Right.
        /// The first match wins, and the operator is not searched into.
        /// </summary>
        public override VBToken FindToken(int id)
        {
            if (IsTokenTheSame(this, id)) return this;
            if (IsTokenTheSame(Left, id)) return Left;
            if (IsTokenTheSame(Operator, id)) return Operator;
            if (IsTokenTheSame(Right, id)) return Right;
            if (Left != null && Left.FindToken(id) != null) return Left.FindToken(id);
            if (Right != null && Right.FindToken(id) != null) return Right.FindToken(id);
            return null;
        }
    }
}
