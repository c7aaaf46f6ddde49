using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using bsn.GoldParser.Semantic;

namespace InterfacesAndClasses2.VBScriptParser.ParserLogic
{
    /// <summary>
    /// Holds all four VBScript loop forms. LoopType picks the printed layout and must stay in step
    /// with the constructor that set it.
    /// </summary>
    [Serializable]
    public class LoopStmt : Statement, ISerializable {
        /// <summary>
        /// 1 is plain Do...Loop, 2 is While...WEnd, 3 is Do...Loop with the condition after Loop. 0
        /// is the form with the condition after Do. Only ToString reads this value.
        /// </summary>
        public byte LoopType = 0;
        #region Rules
        /// <summary>
        ///   LOOP  STATEMENT     ::= Do • <BlockStmtList> Loop
        ///   Infinite loop without conditions
        /// </summary>
        /// <param name="keyword"> </param>
        /// <param name="loopStatements"> </param>
        [Rule(@"<LoopStmt> ::= Do ~<NL> <BlockStmtList> ~Loop ~<NL>")]
        public LoopStmt(KeywordToken keyword, Sequence<Statement> loopStatements) : this(keyword, null, null, loopStatements, null) {
            // Set after the chained constructor has run, so it overrides that constructor's
            // default of 0.
            LoopType = 1;
        }
        
        /// <summary>
        ///   LOOP  STATEMENT     ::= While • <Expr> <BlockStmtList> WEnd
        /// </summary>
        /// <param name="keyword"> </param>
        /// <param name="expression"> </param>
        /// <param name="loopStatements"> </param>
        [Rule(@"<LoopStmt> ::= While <Expr> ~<NL> <BlockStmtList> ~WEnd ~<NL>")]
        public LoopStmt(KeywordToken keyword, Expression expression, Sequence<Statement> loopStatements) : this(keyword, null, expression, loopStatements, null) {
            LoopType = 2;
        }
        
        /// <summary>
        ///   LOOP  STATEMENT     ::= Do <BlockStmtList> Loop • <LoopType> <Expr>
        /// </summary>
        /// <param name="keyword"> </param>
        /// <param name="loopStatements"> </param>
        /// <param name="keyword2"> </param>
        /// <param name="expression"> </param>
        [Rule(@"<LoopStmt> ::= Do ~<NL> <BlockStmtList> ~Loop <LoopType> <Expr> ~<NL>")]
        public LoopStmt(KeywordToken keyword,
                        Sequence<Statement> loopStatements, VBToken keyword2, Expression expression) : this(keyword, keyword2 as KeywordToken, expression, loopStatements, null) {
            LoopType = 3;
        }
        
        /// <summary>
        ///   LOOP  STATEMENT     ::= Do • <LoopType> <Expr> <BlockStmtList> Loop
        /// </summary>
        /// <param name="keyword1"> </param>
        /// <param name="keyword2"> </param>
        /// <param name="expression"> </param>
        /// <param name="loopStatements"> </param>
        /// <param name="ignored"> </param>
        [Rule(@"<LoopStmt> ::= Do <LoopType> <Expr> ~<NL> <BlockStmtList> ~Loop <NL>")]
        public LoopStmt(KeywordToken keyword1,
                        VBToken keyword2, Expression expression,
                        Sequence<Statement> loopStatements, VBToken ignored) {
            // Every other rule constructor chains here. This body leaves LoopType at 0, which
            // means the condition follows Do.
            BeginningLoopType = keyword1;
            EndCondition = keyword2 as KeywordToken;
            Expression = expression;
            LoopStatements = loopStatements;
        }
        #endregion

        #region Properties
        /// <summary>
        ///   Property for loop type, could be DoUntil or DoWhile
        /// </summary>
        public KeywordToken BeginningLoopType {
            get;
            set;
        }

        /// <summary>
        ///   Property for loop end, could be Until or While
        /// </summary>
        public KeywordToken EndCondition {
            get;
            set;
        }

        /// <summary>
        ///   Loop expression
        /// </summary>
        public Expression Expression {
            get;
            set;
        }

        /// <summary>
        ///   List of Statements executed on loop
        /// </summary>
        public Sequence<Statement> LoopStatements {
            get;
            set;
        }
        #endregion

        #region Methods
        /// <summary>
        ///   toString for loop
        /// </summary>
        /// <returns > loop</returns>
        public override string ToString() {
            string statements = string.Empty;
            // Each body statement is indented by two spaces and ends with a newline. An empty body
            // adds nothing, but a null LoopStatements throws here.
            statements = LoopStatements.Aggregate(statements, (current, statement) => current + ("  " + statement + Environment.NewLine));
            switch (LoopType) {
                case 1: return (BeginningLoopType.Value + Environment.NewLine + statements + " LOOP" + Environment.NewLine);
                case 2: return (BeginningLoopType.Value + " " + Expression + Environment.NewLine + statements + " WEND" + Environment.NewLine);
                case 3: return (BeginningLoopType.Value + Environment.NewLine + statements + " LOOP " + EndCondition.Value + " " + Expression + Environment.NewLine);
                default:
                        // Form 0 prints the Do keyword, the While or Until keyword and the condition,
                        // then a newline and the body. EndCondition must be non-null here.
                        return (BeginningLoopType.Value + " " + EndCondition.Value + " " + Expression + Environment.NewLine + statements + " LOOP" + Environment.NewLine);
            }
        }
        #endregion
        #region Semantic analysis
        public override CheckResult CheckSemantic(List<string> whiteList, List<string> blackList) {
            var result = new CheckResult();
            if (Expression != null) {
                result.AggregateResult(Expression.CheckSemantic(whiteList, blackList));
            }
            if (LoopStatements != null) {
                foreach (var loopStatement in LoopStatements) {
                    result.AggregateResult(loopStatement.CheckSemantic(whiteList, blackList));
                }
            }
            // Child results are gathered first and the base check runs last. Each result is merged
            // into the same CheckResult.
            return result.AggregateResult(base.CheckSemantic(whiteList, blackList));
        }
        #endregion
        #region Serializing
        public void GetObjectData(SerializationInfo info, StreamingContext context) {
            base.GetObjectData(info, context);
            // Written as a byte and read back with GetByte. Changing the field's type breaks data
            // saved earlier.
            info.AddValue("LoopType", LoopType);
            info.AddValue("BeginningLoopType", BeginningLoopType);
            info.AddValue("EndCondition", EndCondition);
            info.AddValue("Expression", Expression);
            info.AddValue("LoopStatements", LoopStatements);
        }
        public LoopStmt(SerializationInfo info, StreamingContext context)
            : base(info, context) {
            LoopType = info.GetByte("LoopType");
            BeginningLoopType = info.GetValue("BeginningLoopType", typeof(KeywordToken)) as KeywordToken;
            EndCondition = info.GetValue("EndCondition", typeof(KeywordToken)) as KeywordToken;
            Expression = info.GetValue("Expression", typeof(Expression)) as Expression;
            LoopStatements = info.GetValue("LoopStatements", typeof(Sequence<Statement>)) as Sequence<Statement>;
        }
        #endregion
        #region Tracking
        #region Expression changing
        /// <summary>
        /// The search order is the node itself, then each direct child by id, and only then the
        /// descendants in the same field order. The first match wins.
        /// </summary>
        public override VBToken FindToken(int id) {
            //Сначала проверяем себя
            if (IsTokenTheSame(this, id)) return this;
            //Теперь цикл
            if (IsTokenTheSame(BeginningLoopType, id)) return BeginningLoopType;
            //То, что можем проверить
            if (IsTokenTheSame(Expression, id)) return Expression;
            if (IsTokenTheSame(EndCondition, id)) return EndCondition;
            if (IsTokenTheSame(LoopStatements, id)) return LoopStatements;

            if (BeginningLoopType != null && BeginningLoopType.FindToken(id) != null) {
                return BeginningLoopType.FindToken(id);
            }
            if (Expression != null && Expression.FindToken(id) != null) {
                return Expression.FindToken(id);
            }
            if (EndCondition != null && EndCondition.FindToken(id) != null){
                return EndCondition.FindToken(id);
            }
            if (LoopStatements != null && LoopStatements.FindToken(id) != null) {
                return LoopStatements.FindToken(id);
            }
            return null;
        }
        #endregion
        #endregion
    }
}
