/*
 * Represents a With block: the object expression and the sequence of statements inside it.
 * ToString prints WITH and the expression, then each inner statement preceded by a space, then END
 * WITH. CheckSemantic merges results for the expression, then for every inner statement in order,
 * then for the base check. FindToken looks up a token by id in this node and then in its children,
 * and serialization stores both children under their property names.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using bsn.GoldParser.Semantic;

namespace InterfacesAndClasses2.VBScriptParser.ParserLogic
{
    [Serializable]
    public class WithStmt : Statement, ISerializable {
        public Expression Expression {
            get;
            set;
        }

        public Sequence<Statement> BlockStmts {
            get;
            set;
        }

        /// <summary>
        ///   With Expression : Expression : End With
        /// </summary>
        /// <param name="expression"> </param>
        /// <param name="blockStmts"> </param>
        [Rule(@"<WithStmt> ::= ~With <Expr> ~<NL> <BlockStmtList> ~End ~With ~<NL>")]
        public WithStmt(Expression expression, Sequence<Statement> blockStmts) {
            this.Expression = expression;
            BlockStmts = blockStmts;
        }

        /// <summary>
        ///   Returns this WithStmt as a string
        /// </summary>
        /// <returns > This WithStmt as a string</returns>
        public override string ToString() {
            string blockStatements = string.Empty;
            // Statements are joined with one leading space each; statements s1 and s2 give ' s1
            // s2' before END WITH.
            foreach (var element in BlockStmts) {
                blockStatements = blockStatements + " " + element;
            }
            return ("WITH " + Expression + Environment.NewLine + blockStatements + " END WITH" + Environment.NewLine);
        }
        #region Semantic analysis
        public override CheckResult CheckSemantic(List<string> whiteList, List<string> blackList) {
            var result = new CheckResult();
            if (Expression != null) {
                result.AggregateResult(Expression.CheckSemantic(whiteList, blackList));
            }
            // A null block is skipped here.
            if (BlockStmts != null) {
                foreach (var element in BlockStmts) {
                    result.AggregateResult(element.CheckSemantic(whiteList, blackList));
                }
            }
            return result.AggregateResult(base.CheckSemantic(whiteList, blackList));
        }
        #endregion
        #region Serializing
        /// <summary>
        /// The keys must match those read in the constructor below.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context) {
            base.GetObjectData(info, context);
            info.AddValue("Expression", Expression);
            info.AddValue("BlockStmts", BlockStmts);
        }
        public WithStmt(SerializationInfo info, StreamingContext context)
            : base(info, context) {
            Expression = info.GetValue("Expression", typeof(Expression)) as Expression;
            BlockStmts = info.GetValue("BlockStmts", typeof(Sequence<Statement>)) as Sequence<Statement>;
        }
        #endregion
        #region Tracking
        #region Expression changing
        /// <summary>
        /// The expression and its subtree are searched before the statement block, and the first
        /// match wins.
        /// </summary>
        public override VBToken FindToken(int id) {
            //Сначала проверяем себя
            if (IsTokenTheSame(this, id)) return this;
            //Теперь выражение и блок statements.
            if (IsTokenTheSame(Expression, id)) return Expression;
            if (IsTokenTheSame(BlockStmts, id)) return BlockStmts;

            if (Expression != null && Expression.FindToken(id) != null) {
                return Expression.FindToken(id);
            }
            if (BlockStmts != null && BlockStmts.FindToken(id) != null) {
                return BlockStmts.FindToken(id);
            }
            return null;
        }
        #endregion
        #endregion
    }
}
