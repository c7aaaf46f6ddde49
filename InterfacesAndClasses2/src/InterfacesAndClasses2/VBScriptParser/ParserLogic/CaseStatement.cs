using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using bsn.GoldParser.Semantic;

namespace InterfacesAndClasses2.VBScriptParser.ParserLogic
{
    /// <summary>
    /// One Case branch (its value, or none for Case Else, and its statements). The list of all
    /// branches of a Select is a CaseStatement too, whose BlockStatements are the branches.
    /// </summary>
    [Serializable]
    public class CaseStatement : Statement, ISerializable
    {
        [Rule(@"<CaseStmt> ::= ~Case <Expr> ~<NL> <BlockStmtList>")]
        public CaseStatement(Expression caseExpression, Sequence<Statement> blockStatements)
        {
            CaseExpression = caseExpression;
            BlockStatements = blockStatements;
        }

        /// <summary>
        /// Two rules share this constructor: a Case Else branch and the whole branch list. Both
        /// leave CaseExpression null, which ToString prints as ELSE.
        /// </summary>
        [Rule(@"<CaseStmtList> ::= <CaseStmts>")]
        [Rule(@"<CaseStmt> ::= ~Case ~Else ~<NL> <BlockStmtList>")]
        public CaseStatement(Sequence<Statement> blockStatements)
            : this(null, blockStatements)
        {
        }

        public Expression CaseExpression { get; set; }
        public Sequence<Statement> BlockStatements { get; set; }

        public override string ToString()
        {
            // Each branch statement goes on its own line, indented two spaces. A null list prints
            // just the header, e.g. "CASE ELSE" and a newline.
            var statements = BlockStatements == null ? string.Empty
                : BlockStatements.Aggregate(string.Empty, (current, stmt) => current + "  " + stmt + Environment.NewLine);
            return "CASE " + (CaseExpression != null ? CaseExpression.ToString() : "ELSE") + Environment.NewLine + statements;
        }

        /// <summary>
        /// Null parts are skipped. The case value is checked first, then each statement in order,
        /// then the node's own base check.
        /// </summary>
        public override CheckResult CheckSemantic(List<string> whiteList, List<string> blackList)
        {
            var result = new CheckResult();
            if (CaseExpression != null)
            {
                result.AggregateResult(CaseExpression.CheckSemantic(whiteList, blackList));
            }
            if (BlockStatements != null)
            {
                foreach (var statement in BlockStatements)
                {
                    result.AggregateResult(statement.CheckSemantic(whiteList, blackList));
                }
            }
            return result.AggregateResult(base.CheckSemantic(whiteList, blackList));
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("CaseExpression", CaseExpression);
            info.AddValue("BlockStatements", BlockStatements);
        }

        protected CaseStatement(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            CaseExpression = info.GetValue("CaseExpression", typeof(Expression)) as Expression;
            BlockStatements = info.GetValue("BlockStatements", typeof(Sequence<Statement>)) as Sequence<Statement>;
        }

        /// <summary>
        /// Direct parts are matched before descending, and the case value's subtree is searched
        /// before the statements.
        /// </summary>
        public override VBToken FindToken(int id)
        {
            if (IsTokenTheSame(this, id)) return this;
            if (IsTokenTheSame(CaseExpression, id)) return CaseExpression;
            if (IsTokenTheSame(BlockStatements, id)) return BlockStatements;
            if (CaseExpression != null && CaseExpression.FindToken(id) != null) return CaseExpression.FindToken(id);
            if (BlockStatements != null && BlockStatements.FindToken(id) != null) return BlockStatements.FindToken(id);
            return null;
        }
    }
}
