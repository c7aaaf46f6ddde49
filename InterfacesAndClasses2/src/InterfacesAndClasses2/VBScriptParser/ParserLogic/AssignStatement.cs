/*
 * Represents one VBScript assignment as a parse-tree node: a plain assignment, one with Set, or
 * one with Set and New, built by the grammar rules on its constructor. The left side is kept
 * twice: always in LeftExpression and, when it is a bare identifier, also in Id1, which ToString
 * and CheckSemantic prefer. AddElement swaps a child in place, and FindToken searches by token id
 * through this node and then its children. CheckSemantic records names in the inherited Parameters
 * and Keywords lists before merging child results, and serialization writes and reads the three
 * children under matching keys.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using bsn.GoldParser.Semantic;

namespace InterfacesAndClasses2.VBScriptParser.ParserLogic
{
    [Serializable]
    public class AssignStatement : Statement, ISerializable {
        public bool IsAllowed = true;
        private Expression _expression;

        public Expression Expression {
            get { return _expression; }
            set { _expression = value; }
        }

        /// <summary>
        ///   Identifier
        /// </summary>
        public ID Id1 {
            get;
            set;
        }

        public Expression LeftExpression {
            get;
            set;
        }

        #region Rules
        /// <summary>
        /// новое присваиваание. тип A.B.C (A(5).B)= 1;
        /// </summary>
        /// <param name="id"></param>
        /// <param name="expression"></param>
        [Rule(@"<AssignStmt> ::= <LeftExpr> ~'=' <Expr> ~<NLOpt>")]
        [Rule(@"<AssignStmt> ::= ~Set <LeftExpr> ~'=' <Expr> ~<NLOpt>")]
        [Rule(@"<AssignStmt> ::= ~Set <LeftExpr> ~'=' ~New <LeftExpr> ~<NLOpt>")]
        public AssignStatement(Expression id, Expression expression) {
            // Null unless the left side is a plain ID; for A(5).B = 1 only LeftExpression is
            // filled, while for X = 1 both point to the same object.
            Id1 = id as ID;
            LeftExpression = id;
            _expression = expression;
        }
        #endregion

        #region Methods
        /// <summary>
        ///   AddElement function for looping in parse tree
        /// </summary>
        /// <param name="followToken"> </param>
        /// <param name="addToken"> </param>
        public override void AddElement(VBToken followToken, VBToken addToken) {
            // Each check is independent. Id1 and LeftExpression may hold the same object, so
            // replacing it updates both, and Id1 becomes null when addToken is not an ID, so later
            // output falls back to LeftExpression.
            if (Expression==followToken) _expression=addToken as Expression;
            if (Id1==followToken) Id1=addToken as ID;
            if (LeftExpression==followToken) LeftExpression=addToken as Expression;
        }

        /// <summary>
        ///   Returns a string representation of this AssignStmt.
        /// </summary>
        /// <returns> A string representation of this AssignStmt.</returns>
        public override string ToString() {
            return (Id1 != null ? Id1.ToString() : LeftExpression.ToString()) + " = " + _expression + Environment.NewLine;
        }
        #endregion
        #region Semantic analysis
        public override CheckResult CheckSemantic(List<string> whiteList, List<string> blackList) {
            var result = new CheckResult();
            // A plain identifier counts as a parameter name; any other left side is added to
            // Keywords as text and checked as an expression.
            if (Id1 != null) {
                Parameters.Add(Id1.ToString());
                result.AggregateResult(Id1.CheckSemantic(whiteList, blackList));
            }
            else if (LeftExpression != null) {
                Keywords.Add(LeftExpression.ToString());
                result.AggregateResult(LeftExpression.CheckSemantic(whiteList, blackList));
            }
            // A right side whose check returns null is treated as a plain value, and its text is
            // recorded as a parameter instead of merging a result.
            if (_expression.CheckSemantic(whiteList, blackList) != null) {
                result.AggregateResult(_expression.CheckSemantic(whiteList, blackList));
            }
            else {
                Parameters.Add(_expression.ToString());
            }
            // Child results are merged first, then the base check for this statement.
            return result.AggregateResult(base.CheckSemantic(whiteList, blackList));
        }
        #endregion
        #region Serializing/Deserializing
        /// <summary>
        /// The keys written here must match those read in the serialization constructor below.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context) {
            base.GetObjectData(info, context);
            info.AddValue("_expression", _expression);
            info.AddValue("Id1", Id1);
            info.AddValue("LeftExpression", LeftExpression);
        }
        public AssignStatement(SerializationInfo info, StreamingContext context)
            : base(info, context) {
            _expression = info.GetValue("_expression", typeof(Expression)) as Expression;
            Id1 = info.GetValue("Id1", typeof(ID)) as ID;
            LeftExpression = info.GetValue("LeftExpression", typeof(Expression)) as Expression;
        }
        #endregion
        #region Tracking
        #region Expression changing
        /// <summary>
        /// Direct children are matched by id before any nested search, and among subtrees the first
        /// hit in the order right side, identifier, left side is returned.
        /// </summary>
        public override VBToken FindToken(int id) {
            //Сначала проверяем себя
            if (IsTokenTheSame(this, id)) return this;
            //Теперь выражения.
            if (IsTokenTheSame(_expression, id)) return _expression;
            if (IsTokenTheSame(Id1, id)) return Id1;
            if (IsTokenTheSame(LeftExpression, id)) return LeftExpression;

            if (_expression != null && _expression.FindToken(id) != null) {
                return _expression.FindToken(id);
            }
            if (Id1 != null && Id1.FindToken(id) != null) {
                return Id1.FindToken(id);
            }
            if (LeftExpression != null && LeftExpression.FindToken(id) != null) {
                return LeftExpression.FindToken(id);
            }
            return null;
        }
        #endregion
        #endregion
    }
}
