/*
 * Represents a Select Case block: the tested expression and one CaseStatement that carries the
 * branches in its BlockStatements. ToString prints the header, the branches joined by commas and
 * an END SELECT line. CheckSemantic merges the results of the expression, the case statement and
 * the base check. FindToken locates a token by id in this node or below it, and serialization
 * stores both children under their property names.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using bsn.GoldParser.Semantic;

namespace InterfacesAndClasses2.VBScriptParser.ParserLogic
{
    [Serializable]
    public class SelectStatement : Statement, ISerializable {
        /// <summary>
        /// SELECT CASE a (OF x) b
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="caseStatements"></param>
        [Rule(@"<SelectStmt>   ::= ~Select ~Case <Expr> ~<NL> <CaseStmtList> ~End ~Select ~<NL>")]
        public SelectStatement(Expression expression, CaseStatement caseStatements) {
            // The case list arrives as a single CaseStatement, not a sequence; its branches are
            // read through BlockStatements.
            Expression = expression;
            CaseStatement = caseStatements;
        }

        /// <summary>
        ///   toString extension of Select Case
        /// </summary>
        /// <returns > Select node</returns>
        public override string ToString() {
            var caseBranches = "";
            // Two branches b1 and b2 give ' b1, b2,' here, which the next step trims to ' b1, b2'.
            foreach (var caseStatement in CaseStatement.BlockStatements) {
                caseBranches = caseBranches + " " + caseStatement + ",";
            }

            // Drops the final comma. With no branches the string is empty and stays so.
            if (caseBranches.Length > 0)
                caseBranches = caseBranches.Substring(0, caseBranches.Length - 1);
            return ("SELECT CASE " + Expression + Environment.NewLine + caseBranches + " END SELECT" + Environment.NewLine);
        }

        public Expression Expression {
            get;
            set;
        }

        public CaseStatement CaseStatement {
            get;
            set;
        }

        #region Semantic analysis
        /// <summary>
        /// Null children are skipped; the tested expression is checked before the branches.
        /// </summary>
        public override CheckResult CheckSemantic(List<string> whiteList, List<string> blackList) {
            var result = new CheckResult();
            if (Expression != null) {
                result.AggregateResult(Expression.CheckSemantic(whiteList, blackList));
            }
            if (CaseStatement != null) {
                result.AggregateResult(CaseStatement.CheckSemantic(whiteList, blackList));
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
            info.AddValue("CaseStatement", CaseStatement);
        }

        public SelectStatement(SerializationInfo info, StreamingContext context)
            : base(info, context) {
            Expression = info.GetValue("Expression", typeof(Expression)) as Expression;
            CaseStatement = info.GetValue("CaseStatement", typeof(CaseStatement)) as CaseStatement;
        }
        #endregion
        #region Tracking
        #region Expression changing
        /// <summary>
        /// The first match wins: the tested expression and its subtree are searched before the case
        /// statement.
        /// </summary>
        public override VBToken FindToken(int id) {
            //Сначала проверяем себя
            if (IsTokenTheSame(this, id)) return this;
            //И какие можно.
            if (IsTokenTheSame(Expression, id)) return Expression;
            if (IsTokenTheSame(CaseStatement, id)) return CaseStatement;

            if (Expression != null && Expression.FindToken(id) != null) {
                return Expression.FindToken(id);
            }
            if (CaseStatement!=null && CaseStatement.FindToken(id)!=null) {
                return CaseStatement.FindToken(id);
            }
            return null;
        }
        #endregion
        #endregion
    }
}
