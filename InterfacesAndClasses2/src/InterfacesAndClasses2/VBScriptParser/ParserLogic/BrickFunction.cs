/*
 * Builds and prints a VBScript procedure-call statement: a qualified identifier followed by its
 * arguments, bare or in parentheses, optionally preceded by a second identifier or a leading
 * expression and followed by a chained comment. The Rule attributes let the GoldParser semantic
 * engine pick a constructor and pass the symbols not marked with ~ in order. ToString rebuilds the
 * line, writing each argument as an integer, double, bool, quoted text or SpecialExpr text, and
 * always ends with a newline. CheckSemantic sends the identifiers and the arguments whose check
 * returned a result to Keywords and the other arguments to Parameters. FindToken searches this
 * node, its direct children, then their descendants.
 */
using System;
using System.Runtime.Serialization;
using bsn.GoldParser.Semantic;

namespace InterfacesAndClasses2.VBScriptParser.ParserLogic
{
    [Serializable]

    public class BrickFunction : Statement, ISerializable
    {
        private readonly ID _identifier;
        /// <summary>
        /// Second identifier from the rule "&lt;QualifiedID&gt; &lt;QualifiedID&gt; (list)";
        /// ToString prints it after the first, separated by a space.
        /// </summary>
        private readonly ID _id2;
        /// <summary>
        /// True for every rule with parentheses; ToString then wraps the arguments in "(" and ")"
        /// instead of putting a space before them.
        /// </summary>
        private readonly bool _isEnclosed;
        public Expression Expression { get; set; }
        public Sequence<Expression> ExprList { get; set; }
        /// <summary>
        /// No constructor here sets this, so it stays false unless assigned; it is read near the
        /// end of ToString.
        /// </summary>
        public bool HasNoParameters { get; set; }
        /// <summary>
        /// Null unless built by a rule with &lt;ChainCommentOpt&gt;; when set, its Value is printed
        /// after the arguments and before the newline.
        /// </summary>
        public Optional<Comment> ChainComment { get; set; }
        public ID Identifier
        {
            get { return _identifier; }
        }

        public ID Id2
        {
            get { return _id2; }
        }

        #region constructors

        /// <summary>
        /// A bare name: the empty list makes ToString print the identifier, one space, and the
        /// newline.
        /// </summary>
        [Rule(@"<iBricksFunction>::= <QualifiedID> ~<NL>")]
        public BrickFunction(ID identifier)
            : this(identifier, new Sequence<Expression>())
        {
        }

        /// <summary>
        /// The ')' token arrives as enclosed; the two nulls resolve to the four-parameter
        /// parenthesized constructor, so the output is the identifier, "()" and the newline.
        /// </summary>
        [Rule(@"<iBricksFunction>::= <QualifiedID> ~'(' ')' ~<NL>")]
        public BrickFunction(ID identifier, VBToken enclosed)
            : this(identifier, new Sequence<Expression>(), null, null)
        {
        }


        /// <summary>
        /// The cast on null selects the chain-comment constructor over the parenthesized ones, so
        /// this form prints without parentheses.
        /// </summary>
        [Rule(@"<iBricksFunction>::= <QualifiedID> <Expr> ~<NL>")]
        public BrickFunction(ID identifier, Expression expression)
            : this(identifier, new Sequence<Expression>(expression), (Optional<Comment>)null)
        {
        }

        [Rule(@"<iBricksFunction>::= <QualifiedID>  <RenverelExprList> ~<NL>")]
        public BrickFunction(ID identifier, Sequence<Expression> expressionList)
        {
            _identifier = identifier;
            ExprList = expressionList;
        }

        [Rule(@"<iBricksFunction>::= <QualifiedID>  <RenverelExprList> <ChainCommentOpt> ~<NL>")]
        public BrickFunction(ID identifier, Sequence<Expression> expressionList, Optional<Comment> chainComment)
        {
            _identifier = identifier;
            ExprList = expressionList;
            ChainComment = chainComment;
        }

        /// <summary>
        /// The unmarked ')' token only selects this overload; its value is not kept.
        /// </summary>
        [Rule(@"<iBricksFunction>::= <QualifiedID> ~'(' <RenverelExprList> ')'  ~<NL>")]
        public BrickFunction(ID identifier, Sequence<Expression> exprList, VBToken closeToken)
        {
            _identifier = identifier;
            ExprList = exprList;
            _isEnclosed = true;
        }
        [Rule(@"<iBricksFunction>::= <QualifiedID> ~'(' <RenverelExprList> ')' <ChainCommentOpt> ~<NL>")]
        public BrickFunction(ID identifier, Sequence<Expression> exprList, VBToken closeToken, Optional<Comment> chainComment)
        {
            _identifier = identifier;
            ExprList = exprList;
            _isEnclosed = true;
            ChainComment = chainComment;
        }

        /// <summary>
        /// The leading expression goes into Expression, and ToString prints it before the list
        /// items with no separator: "a" with the list [2] gives "a 2" inside the parentheses.
        /// </summary>
        [Rule(@"<iBricksFunction>::=<QualifiedID> <Expr> ~'(' <RenverelExprList> ~')' ~<NL>")]
        public BrickFunction(ID identifier, Expression expression, Sequence<Expression> exprList)
        {
            _identifier = identifier;
            ExprList = exprList;
            Expression = expression;
            _isEnclosed = true;
        }

        [Rule(@"<iBricksFunction>::=<QualifiedID> <QualifiedID> ~'(' <RenverelExprList> ~')' ~<NL>")]
        public BrickFunction(ID identifier, ID id2, Sequence<Expression> exprList)
        {
            _identifier = identifier;
            _id2 = id2;
            ExprList = exprList;
            _isEnclosed = true;
        }

        #endregion

        public override string ToString()
        {
            //Sample
            //Response.write(Request.QueryString("null")) //AspCompatibilityObject.ObjectContext.SetAbort //"ASPK9000.ReferencesWereNotPasedOn"
            var paramList = Expression == null ? "" : Expression.ToString();
            // paramList already holds the text of the leading Expression, if there is one, and the
            // list items are appended after it.
            if (ExprList != null)
            {

                foreach (var expression in ExprList)
                {
                    try
                    {
                        // Null elements are skipped rather than printed.
                        if (expression == null)
                        {
                            continue;
                        }
                        int number;
                        // Integers are tried first, so "7" becomes " 7," and never reaches the
                        // double branch.
                        if (int.TryParse(expression.ToString(), out number))
                        {
                            paramList += " " + number + ",";
                            //Response.write(request.form('addSales')) works but if number is 0 or null we also face a problem
                        }
                        else
                        {
                            double doubleValue;
                            // Values that parse as double or bool are written through the .NET
                            // conversion. Doubles are read and written in the invariant culture, so
                            // the text keeps its decimal point; bool becomes "True" or "False".
                            if (double.TryParse(expression.ToString(), System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, System.Globalization.CultureInfo.InvariantCulture, out doubleValue))
                            {
                                // For example "1,000.5" parses with AllowThousands and is written
                                // back as " 1000.5,".
                                paramList += " " + doubleValue.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",";
                                //Response.write(request.form('addSales')) works but if number is 0 or null we also face a problem   
                            }
                            else
                            {
                                bool boolValue;
                                if (bool.TryParse(expression.ToString(), out boolValue))
                                {
                                    // bool.TryParse ignores case, so an argument written TRUE
                                    // prints as " True,".
                                    paramList += " " + boolValue + ",";
                                    //Response.write(request.form('addSales')) works but if number is 0 or null we also face a problem   
                                }
                                else if (!string.IsNullOrEmpty(expression.ToString())
                                         && (expression.ToString().StartsWith(@"""") || expression.ToString().StartsWith("(")))
                                {
                                    //case #1 and #2 are perfectly working when we place a straight int like (123) we compare it with int number value
                                    //case #3.when we paas the (( RS.Fields("Associate_ID"))) Expression
                                    paramList += " " + expression + ",";
                                }
                                else if (expression is SpecialExpr)
                                {
                                    // SpecialExpr text is appended as it stands, with no leading
                                    // space and no quotes.
                                    paramList += expression + ",";
                                }
                                else
                                {
                                    // Other text is quoted, e.g. the name foo becomes "foo",; a
                                    // quote already at either end is kept, not doubled. An element
                                    // whose text is empty becomes "", which the HasNoParameters
                                    // check below can clear.
                                    paramList += (expression.ToString().StartsWith("\"") ? "" : "\"")

                                                 + expression + (expression.ToString().EndsWith("\"") ? "" : "\"")
                                                 + ",";
                                }
                            }
                        }
                    }
                    catch
                    {
                        // If formatting throws, the element is written in quotes; a null element
                        // never gets here because it was skipped above.
                        paramList += "\"" + expression + "\",";
                    }
                }
            }
            if (!string.IsNullOrEmpty(paramList) && paramList.EndsWith(","))
            {
                // Drops the trailing comma of the last argument. A leading Expression with no
                // arguments has none and stays whole.
                paramList = paramList.Substring(0, paramList.Length - 1);
            }
            // With one element whose text is empty, paramList is exactly "" once the comma is
            // dropped; when HasNoParameters is set, it is cleared so the call prints with no
            // arguments.
            if (paramList == "\"\"" && HasNoParameters)
            {
                paramList = string.Empty;
            }
            // Trace: Response.Write with the argument "hi" and no parentheses gives
            // Response.Write, a space, then " "hi"" and a newline, so two spaces come before the
            // quote; with parentheses it gives Response.Write( "hi").
            return _identifier + (Id2 == null ? string.Empty : " " + Id2) + (_isEnclosed ? "(" : " ") +
              (!string.IsNullOrEmpty(paramList) ? paramList : "") + (_isEnclosed ? ")" : string.Empty) + (ChainComment != null ? (" " + ChainComment.Value + Environment.NewLine) : Environment.NewLine);
        }

        public override CheckResult CheckSemantic(System.Collections.Generic.List<string> whiteList, System.Collections.Generic.List<string> blackList)
        {
            CheckResult result = new CheckResult();
            // Both identifiers are recorded in Keywords.
            if (_identifier != null)
            {
                Keywords.Add(_identifier.ToString());
            }
            if (_id2 != null)
            {
                Keywords.Add(_id2.ToString());
            }
            if (Expression != null)
            {
                // The leading Expression and each list element are checked twice when the first
                // call returns non-null: once to test, once to merge.
                if (Expression.CheckSemantic(whiteList, blackList) != null)
                {
                    // Unlike BrickExpression, a child whose check returned a result goes to
                    // Keywords, and only children whose check returned null go to Parameters.
                    Keywords.Add(Expression.ToString());
                    result.AggregateResult(Expression.CheckSemantic(whiteList, blackList));
                }
                else
                {
                    Parameters.Add(Expression.ToString());
                }    
            }
            if (ExprList != null)
            {
                foreach (var expression in ExprList)
                {
                    if (expression.CheckSemantic(whiteList, blackList) != null)
                    {
                        Keywords.Add(expression.ToString());
                        result.AggregateResult(expression.CheckSemantic(whiteList, blackList));
                    }
                    else
                    {
                     Parameters.Add(expression.ToString());
                    }
                }
            }

            // The base check runs last, and its merged result is returned.
            return result.AggregateResult(base.CheckSemantic(whiteList, blackList));
        }

        /// <summary>
        /// Populates a <see cref="T:System.Runtime.Serialization.SerializationInfo"/> with the data needed to 
        /// serialize the target object.
        /// </summary>
        /// <param name="info">The <see cref="T:System.Runtime.Serialization.SerializationInfo"/>
        /// to populate with data.</param>
        /// <param name="context">The destination (see 
        /// <see cref="T:System.Runtime.Serialization.StreamingContext"/>) for this 
        /// serialization.</param>
        /// <exception cref="T:System.Security.SecurityException">The caller does not have 
        /// the required permission.</exception>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            // The keys "_ident" and "_ident2" differ from the property names and must stay in step
            // with the serialization constructor below.
            info.AddValue("_ident", Identifier);
            info.AddValue("_ident2", Id2);
            info.AddValue("Expression", Expression);
            info.AddValue("ExprList", ExprList);
            info.AddValue("_isEnclosed", _isEnclosed);
            info.AddValue("HasNoParameters", HasNoParameters);
            info.AddValue("ChainComment", ChainComment);
        }
        /// <summary>
        /// Initializes the specified info.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        public BrickFunction(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
           _identifier = info.GetValue("_ident", typeof (ID)) as ID;
            _id2 = info.GetValue("_ident2", typeof(ID)) as ID;
            Expression = info.GetValue("Expression", typeof (Expression)) as Expression;
            ExprList = info.GetValue("ExprList", typeof (Sequence<Expression>)) as Sequence<Expression>;
            _isEnclosed = info.GetBoolean("_isEnclosed");
            // GetBoolean has no default, so data without the HasNoParameters key fails here
            // instead of reading false.
            HasNoParameters = info.GetBoolean("HasNoParameters");
            ChainComment = info.GetValue("ChainComment", typeof(Optional<Comment>)) as Optional<Comment>;
        }
        public override VBToken FindToken(int id)
        {
            // Search order: this node, then Expression, both identifiers, the list and the comment
            // themselves, then a descent into each in the same order; the first hit wins.
            if (IsTokenTheSame(this, id))
            {
                return this;
            }
            if (IsTokenTheSame(Expression, id))
            {
                return Expression;
            }
            if (IsTokenTheSame(_identifier, id))
            {
                return _identifier;
            }
            if (IsTokenTheSame(_id2, id))
            {
                return _id2;
            }
            if (IsTokenTheSame(ExprList, id))
            {
                return ExprList;
            }
            if (IsTokenTheSame(ChainComment, id))
            {
                return ChainComment;
            }
            // On a hit, each descendant search runs twice: once to test and once to return.
            if (Expression != null && Expression.FindToken(id) != null)
            {
                return Expression.FindToken(id);
            }
            if (_identifier != null && _identifier.FindToken(id) != null)
            {
                return _identifier.FindToken(id);
            }
            if (_id2 != null && _id2.FindToken(id) != null)
            {
                return _id2.FindToken(id);
            }
            if (ExprList != null && ExprList.FindToken(id) != null)
            {
                return ExprList.FindToken(id);
            }
            if (ChainComment != null && ChainComment.FindToken(id) != null)
            {
                return ChainComment.FindToken(id);
            }
            return null;
        }
    }
}
