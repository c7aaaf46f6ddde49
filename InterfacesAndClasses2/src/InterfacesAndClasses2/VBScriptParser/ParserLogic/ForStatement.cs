/*
 * Represents a VBScript For loop in both forms: For Each over a collection and the counted For
 * with an optional Step. Both rules fill one set of properties: the loop variable, a start or
 * collection expression, the bound and step that only the counted form uses, and the body.
 * ToString prints the loop with upper-case keywords and the body indented. CheckSemantic merges
 * results from the body first and then from the header expressions, and FindToken searches this
 * node, its direct children, then their descendants. The serialization members keep the same six
 * values under matching keys.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using bsn.GoldParser.Semantic;
using System.Runtime.Serialization;
using InterfacesAndClasses2.VBScriptParser.ParserLogic;

namespace InterfacesAndClasses2.VBScriptParser.ParserLogic
{
    [Serializable]
    public class ForStatement : Statement,ISerializable
    {
        /// <summary>
        /// Chains to the counted constructor with a null bound and step; the body then sets
        /// IsForEach, which ToString uses to choose the form.
        /// </summary>
        [Rule(@"<ForStmt> ::= ~For ~Each <ExtendedID> ~In <Expr> ~<NL> <BlockStmtList> ~Next ~<NL>")]
        public ForStatement(VBToken id, Expression expression,
            Sequence<Statement> blockStatements)
            : this(id, expression, null, null, blockStatements)
        {
            IsForEach = true;
        }

        [Rule(@"<ForStmt> ::= ~For <ExtendedID> ~'=' <Expr> ~To <Expr> <StepOpt> ~<NL> <BlockStmtList> ~Next ~<NL>")]
        public ForStatement(VBToken id, Expression fromExpression,Expression toExpression, Optional<Expression> stepOptional,
            Sequence<Statement> blockStatements)
        {
            // The as-cast leaves Ident null when the token is not an ID, and ToString then prints
            // nothing for the variable.
            Ident = id as ID;
            Expression = fromExpression;
            ToExpression = toExpression;
            // Holds the optional STEP part; ToString prints it after " STEP " when it holds a value.
            OptionalExpresssion = stepOptional;
            BlockStatements = blockStatements;
        }

        #region Properties
        /// <summary>
        /// The For Each constructor sets this; the counted form leaves it false.
        /// </summary>
        public bool IsForEach { get; set; }
        public ID Ident { get; set; }
       /// <summary>
       /// Expression/FROMEXPRESSION (TO <Expression275..THE TOEXPRESSION> <STEP> <Expression27..THE OPTIONAL> <NewLine>)? {})
       /// </summary>
        public Expression Expression { get; set; }
        public Expression ToExpression { get; set; }
        public Optional<Expression> OptionalExpresssion { get; set; }
        public Sequence<Statement> BlockStatements { get; set; }
        #endregion

        public override string ToString()
        {
            string blockString = string.Empty;
            // Trace for For i = 1 To 3 with one body statement s: "FOR i = 1 TO 3", a newline, "
            // s", a newline, " NEXT " and a final newline.
            if (BlockStatements != null)
            {
                // Each body statement is indented two spaces and followed by a newline, so
                // statements a and b give "  a" and "  b" on their own lines.
                blockString = BlockStatements.Aggregate(blockString, (current, stmt) => current + ("  " + stmt + Environment.NewLine));
            }
            // For Each prints "FOR EACH x IN expr" and a newline; the counted form prints "FOR x =
            // a TO b" plus " STEP s" when a step is given. Both then add another newline, the body,
            // and " NEXT ".
            return "FOR" + (IsForEach ? " EACH " : " ") + Ident + (IsForEach ? " IN " + Expression + Environment.NewLine : " = " + Expression + " TO " + ToExpression + (OptionalExpresssion != null && OptionalExpresssion.Value != null ? " STEP " + OptionalExpresssion : "")) + Environment.NewLine + blockString + " NEXT " + Environment.NewLine;

        }

        public override CheckResult CheckSemantic(List<string> whiteList, List<string> blackList)
        {
            CheckResult result = new CheckResult();
            if (BlockStatements != null)
            {
                // Body statements are checked first, then the start or collection expression, the
                // bound and the step; the base check is merged last and returned.
                foreach (var blockStatement in BlockStatements)
                {
                    result.AggregateResult(blockStatement.CheckSemantic(whiteList, blackList));
                }
            }
            if (Expression != null)
            {
                result.AggregateResult(Expression.CheckSemantic(whiteList, blackList));
            }
            if (ToExpression != null)
            {
                result.AggregateResult(ToExpression.CheckSemantic(whiteList, blackList));

            }
            // The step is checked through its Optional wrapper whenever the wrapper exists, even
            // if it holds no value.
            if (OptionalExpresssion != null)
            {
                result.AggregateResult(OptionalExpresssion.CheckSemantic(whiteList, blackList));
            }
            return result.AggregateResult(base.CheckSemantic(whiteList, blackList));
        }

        /// <summary>Populates a <see cref="T:System.Runtime.Serialization.SerializationInfo"/> with the data needed to serialize the target object.</summary>
        /// <param name="info">The <see cref="T:System.Runtime.Serialization.SerializationInfo"/> to populate with data.</param>
        /// <param name="context">The destination (see <see cref="T:System.Runtime.Serialization.StreamingContext"/>) for this serialization.</param>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("IsForEach",IsForEach);
            // Ident is stored under the key "ID", and the constructor below reads the same key.
            info.AddValue("ID",Ident);
            info.AddValue("Expression",Expression);
            info.AddValue("ToExpression", ToExpression);
            info.AddValue("OptionalExpresssion", OptionalExpresssion);
            info.AddValue("BlockStatements", BlockStatements);
        }
        /// <summary>Initializes the specified info.</summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        public ForStatement(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            IsForEach = info.GetBoolean("IsForEach");
            Ident = info.GetValue("ID", typeof(ID)) as ID;
            Expression = info.GetValue("Expression", typeof(Expression)) as Expression;
            ToExpression = info.GetValue("ToExpression", typeof(Expression)) as Expression;
            OptionalExpresssion = info.GetValue("OptionalExpresssion", typeof(Optional<Expression>)) as Optional<Expression>;
           BlockStatements= info.GetValue("BlockStatements", typeof(Sequence<Statement>)) as Sequence<Statement>;
        }
        public override VBToken FindToken(int id)
        {
            // Search order: this node, then the start expression, variable, bound, step and body
            // themselves, then a descent into each in that order; the first hit wins.
            if (IsTokenTheSame(this, id))
            {
                return this;
            }
            if (IsTokenTheSame(Expression, id))
            {
                return Expression;
            }
            if (IsTokenTheSame(Ident, id))
            {
                return Ident;
            }
            if (IsTokenTheSame(ToExpression, id))
            {
                return ToExpression;
            }
            if (IsTokenTheSame(OptionalExpresssion, id))
            {
                return OptionalExpresssion;
            }
            if (IsTokenTheSame(BlockStatements, id))
            {
                return BlockStatements;
            }
            if (Expression != null && Expression.FindToken(id) != null)
            {
                return Expression.FindToken(id);
            }
            if (Ident != null && Ident.FindToken(id) != null)
            {
                return Ident.FindToken(id);
            }
            if (ToExpression != null && ToExpression.FindToken(id) != null)
            {
                return ToExpression.FindToken(id);
            }
            if (OptionalExpresssion != null && OptionalExpresssion.FindToken(id) != null)
            {
                return OptionalExpresssion.FindToken(id);
            }
            if (BlockStatements != null && BlockStatements.FindToken(id) != null)
            {
                return BlockStatements.FindToken(id);
            }
           
            return null;
        }
    }
}
