/*
 * Models VBScript keyword and logical-operator expressions, and bracketed values, as one node. The
 * node has an optional left operand, an optional right operand, and either a KeywordToken (Not,
 * Is, Imp, Eqv) or an AndOrXorStmt (And, Or, Xor). Each constructor matches grammar rules and
 * fills only the parts those rules supply; the bracketed form keeps the inner expression in Left
 * and sets _isEnclosed. ToString rebuilds the text from whichever parts are present. AddElement
 * swaps a child in place and converts non-expression replacements where it can, while FindToken
 * and CheckSemantic walk the operands and operators.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using bsn.GoldParser.Semantic;

namespace InterfacesAndClasses2.VBScriptParser.ParserLogic
{
    [Serializable]
    public class SpecialExpr : Expression, ISerializable {

        /// <summary>
        ///   SpecialExpr ::= Not NotExpr
        /// </summary>
        /// <param name="keyword"> </param>
        /// <param name="expression"> </param>
        [Rule("<NotExpr> ::= Not <NotExpr>")]
        #region Rules
        [Rule("<OnlyCompareExpr> ::= Is <ConcatExpr>")]
        [Rule("<OnlyCompareExpr> ::=  ~Is Not <ConcatExpr>")]
        public SpecialExpr(KeywordToken keyword, Expression expression) {
            // Left stays null here, so the printed text starts with the keyword.
            KeywordToken = keyword;
            Right = expression;
        }

        /// <summary>
        ///   SpecialExpr ::= ImpExpr Imp OrExpr
        ///   SpecialExpr ::= EqvExpr Eqv XorExpr
        ///   SpecialExpr ::= CompareExpr Is ConcatExpr
        ///   SpecialExpr ::= CompareExpr Is Not ConcatExpr
        /// </summary>
        /// <param name="leftExpression"> </param>
        /// <param name="keywordToken"> </param>
        /// <param name="rightExpression"> </param>
        [Rule("<ImpExpr> ::= <ImpExpr> Imp <EqvExpr>"), Rule("<EqvExpr> ::= <EqvExpr> Eqv <XorExpr>"), Rule("<CompareExpr> ::= <CompareExpr> Is <ConcatExpr>"), Rule("<CompareExpr> ::= <CompareExpr> ~Is Not <ConcatExpr>")]
        public SpecialExpr(Expression leftExpression, KeywordToken keywordToken, Expression rightExpression) {
            KeywordToken = keywordToken;
            Left = leftExpression;
            Right = rightExpression;
        }

        /// <summary>
        ///   SpecialExpr ::= AndExpr And NotExpr
        ///   SpecialExpr ::= XorExpr Xor OrExpr
        ///   SpecialExpr ::= OrExpr Or AndExpr
        /// </summary>
        /// <param name="leftExpression"> </param>
        /// <param name="andOrXor"> </param>
        /// <param name="rightExpression"> </param>
        [Rule("<AndExpr> ::= <AndExpr> And <NotExpr>")]
        [Rule("<XorExpr> ::= <XorExpr> Xor <OrExpr>")]
        [Rule("<OrExpr>  ::= <OrExpr> Or <AndExpr>")]
        public SpecialExpr(Expression leftExpression, AndOrXorStmt andOrXor, Expression rightExpression) {
            // KeywordToken stays null in this form, which makes ToString print AndOrXor instead.
            AndOrXor = andOrXor;
            Left = leftExpression;
            Right = rightExpression;
        }

        /// <summary>
        /// SpecialExpr ::= '(' Expression ')'
        /// </summary>
        /// <param name="open"></param>
        /// <param name="expression"></param>
        /// <param name="close"></param>
        [Rule("<Value> ::=   '(' <Expr> ')'")]
        public SpecialExpr(VBToken open, Expression expression, VBToken close) {
            // The bracket tokens themselves are not stored; only _isEnclosed records them.
            Left = expression;
            _isEnclosed = true;
        }
        #endregion
        #region state Fields
        /// <summary>
        /// Set only by the bracket constructor and by deserialization; when true, ToString wraps
        /// the output in '(' and ')'.
        /// </summary>
        private readonly bool _isEnclosed = false;
        #endregion

        /// <summary>
        ///   Property left side of expression
        /// </summary>
        public Expression Left {
            get;
            set;
        }

        /// <summary>
        ///   Property right side of expression
        /// </summary>
        public Expression Right {
            get;
            set;
        }

        /// <summary>
        ///   Property AND, OR, XOR or type of expression
        /// </summary>
        public AndOrXorStmt AndOrXor {
            get;
            set;
        }

        /// <summary>
        ///   Property NOT or Type of expression
        /// </summary>
        public KeywordToken KeywordToken {
            get;
            set;
        }

        /// <summary>
        ///   toString method for special expression
        /// </summary>
        /// <returns > string</returns>
        public override string ToString() {
            // Concatenating a null KeywordToken with string.Empty yields an empty string, which
            // selects the AndOrXor branch. A keyword whose Value is not (any case) prints as IS
            // NOT, so 'a Is Not b', where the rule drops Is and keeps Not, prints as 'a IS NOT b'.
            return (this._isEnclosed ? "(" : string.Empty) + (Left != null ? Left.ToString() : string.Empty) +
                   (string.IsNullOrEmpty(this.KeywordToken + string.Empty) ? (AndOrXor != null ? AndOrXor.ToString() : string.Empty) : " " + (this.KeywordToken.Value.Equals("not", StringComparison.CurrentCultureIgnoreCase) ? "IS NOT" : this.KeywordToken.ToString())) +
                   (Right != null ? " " + Right : string.Empty) + (this._isEnclosed ? ")" : string.Empty);
        }



        /// <summary>
        ///   AddElement function for Special Expression tree
        /// </summary>
        /// <param name="followToken"> </param>
        /// <param name="addToken"> </param>
        public override void AddElement(VBToken followToken, VBToken addToken)
        {
            // The current child is compared with followToken using ==.
            if (Left == followToken) {
                Left = addToken as Expression;
                // When addToken is not an Expression, a BrickFunction becomes a BrickExpression
                // built from its Identifier and ExprList. A LiteralStatement becomes a
                // BoolLiteral, IntLiteral or StringLiteral through ConvertStatementToExpression; a
                // literal printing as 12 becomes an IntLiteral. Any other token leaves Left null.
                if (Left == null)
                {
                    var brickFunction = addToken as BrickFunction;
                    if (brickFunction != null)
                        Left = new BrickExpression(brickFunction.Identifier, brickFunction.ExprList);
                    else
                    {
                        var literalStatement = addToken as LiteralStatement;
                        if (literalStatement != null)
                            Left = literalStatement.ConvertStatementToExpression();
                    }
                }
            }

            // The right operand gets the same conversion as the left one.
            if (Right == followToken) {
                Right = addToken as Expression;
                if (Right == null)
                {
                    var brickFunction = addToken as BrickFunction;
                    if (brickFunction != null)
                        Right = new BrickExpression(brickFunction.Identifier, brickFunction.ExprList);
                    else
                    {
                        var literalStatement = addToken as LiteralStatement;
                        if (literalStatement != null)
                            Right = literalStatement.ConvertStatementToExpression();
                    }
                }
            }


            // Operator tokens are swapped without conversion, so a replacement of another type
            // leaves the field null.
            if (AndOrXor == followToken)
                AndOrXor = addToken as AndOrXorStmt;
            if (KeywordToken == followToken)
                KeywordToken = addToken as KeywordToken;
        }


        #region Semantic analysis
        /// <summary>
        /// Only the operands are checked; the operator tokens add no results.
        /// </summary>
        public override CheckResult CheckSemantic(List<string> whiteList, List<string> blackList) {
            var result = new CheckResult();
            if (Left != null) {
                result.AggregateResult(Left.CheckSemantic(whiteList, blackList));
            }
            if (Right != null) {
                result.AggregateResult(Right.CheckSemantic(whiteList, blackList));
            }
            return result.AggregateResult(base.CheckSemantic(whiteList, blackList));
        }
        #endregion
        #region Serializing
        /// <summary>
        /// The keys must match the deserialization constructor, and _isEnclosed is stored as a bool
        /// that is read back with GetBoolean.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context) {
            base.GetObjectData(info, context);
            info.AddValue("Left", Left);
            info.AddValue("Right", Right);
            info.AddValue("AndOrXor", AndOrXor);
            info.AddValue("KeywordToken", KeywordToken);
            info.AddValue("_isEnclosed", _isEnclosed);
        }

        public SpecialExpr(SerializationInfo info, StreamingContext context)
            : base(info, context) {
            Left = info.GetValue("Left", typeof(Expression)) as Expression;
            Right = info.GetValue("Right", typeof(Expression)) as Expression;
            AndOrXor = info.GetValue("AndOrXor", typeof(AndOrXorStmt)) as AndOrXorStmt;
            KeywordToken = info.GetValue("KeywordToken", typeof(KeywordToken)) as KeywordToken;
            _isEnclosed = info.GetBoolean("_isEnclosed");
        }
        #endregion
        #region Tracking
        #region Expression changing
        /// <summary>
        /// All four direct children are matched by id before any subtree is searched; subtrees are
        /// then searched in the order Left, Right, AndOrXor, KeywordToken.
        /// </summary>
        public override VBToken FindToken(int id) {
            //Сначала проверяем себя
            if (IsTokenTheSame(this, id)) return this;
            //Теперь значение
            if (IsTokenTheSame(Left, id)) return Left;
            //И параметры. Ну только если найдем не туда попало.
            if (IsTokenTheSame(Right, id)) return Right;
            if (IsTokenTheSame(AndOrXor, id)) return AndOrXor;
            if (IsTokenTheSame(KeywordToken, id)) return KeywordToken;

            if (Left != null && Left.FindToken(id) != null) {
                return Left.FindToken(id);
            }
            if (Right != null && Right.FindToken(id) != null) {
                return Right.FindToken(id);
            }
            if (AndOrXor != null && AndOrXor.FindToken(id) != null) {
                return AndOrXor.FindToken(id);
            }
            if (KeywordToken != null && KeywordToken.FindToken(id) != null) {
                return KeywordToken.FindToken(id);
            }
            return null;
        }
            #endregion

        #endregion
        }
}
