/*
 * Builds and prints a VBScript call-like left expression: a qualified identifier with no
 * arguments, one argument, or an argument list, bare or in parentheses. The GoldParser semantic
 * engine picks a constructor by its Rule attribute and passes the symbols not marked with ~ in
 * order. ToString rebuilds source-like text, choosing how to quote each argument. CheckSemantic
 * files the identifier under Keywords and each argument under Parameters while merging child
 * results. FindToken searches this node, then its direct children, then their descendants, and
 * GetObjectData and the serialization constructor share the same three keys.
 */
using System;
using System.Runtime.Serialization;
using bsn.GoldParser.Semantic;

namespace InterfacesAndClasses2.VBScriptParser.ParserLogic
{
    /// <summary>
    /// The Non terminal parseBrick and the its implementations (BrickExpression,BrickFunction)
    /// </summary>
    [Serializable]
    public class BrickExpression : Expression, ISerializable
    {
        /// <summary>
        /// True when built by a rule with parentheses around the arguments, including the
        /// empty-parentheses rule that chains into that constructor; it is kept through
        /// serialization.
        /// </summary>
        private readonly bool _isEnclosed;
        public Sequence<Expression> ExprList { get; set; }
        public ID Identifier { get; set; }

        /// <summary>
        /// Matches "name()" with no arguments; the two nulls resolve to the three-parameter
        /// parenthesized constructor, so ExprList stays null and _isEnclosed is true.
        /// </summary>
        [Rule(@"<LeftExpr>::= <QualifiedID> ~'(' ~')' ~<NLOpt>")]
        public BrickExpression(ID identifier): this(identifier, null, null)
        {
            
        }

        /// <summary>
        /// A single bare argument is wrapped in a one-element Sequence so ToString and
        /// CheckSemantic treat every form as a list.
        /// </summary>
        [Rule(@"<LeftExpr>::= <QualifiedID> <Expr> ~<NL> ")]
        public BrickExpression(ID identifier, Expression expression) : this(identifier, new Sequence<Expression>(expression)) { }

        [Rule(@"<LeftExpr> ::= <QualifiedID> <RenverelExprList> ~<NLOpt>")]
        public BrickExpression(ID identifier, Sequence<Expression> expressionList)
        {
            Identifier = identifier;
            ExprList = expressionList;
        }

        /// <summary>
        /// The closing ')' is not marked with ~, so its token arrives as closeToken; it only serves
        /// to select this overload.
        /// </summary>
        [Rule(@"<LeftExpr> ::= <QualifiedID> ~'(' <RenverelExprList> ')' ~<NLOpt>")]
        public BrickExpression(ID identifier, Sequence<Expression> exprList,
            VBToken closeToken)
        {
            Identifier = identifier;
            ExprList = exprList;
            _isEnclosed = true;
        }

        public override string ToString()
        {
            //Sample
            //Response.write(Request.QueryString("null")) //AspCompatibilityObject.ObjectContext.SetAbort //"ASPK9000.ReferencesWereNotPasedOn"
            var paramList = string.Empty;
            // With ExprList null, paramList stays empty and the return below prints the identifier
            // followed by "()".
            if (ExprList != null)
            {
                foreach (var expression in ExprList)
                {
                    try
                    {
                        // This statement check for the ( in the statement when that is present this wont work 
                        //-Because it will append extra quotes.
                        if (expression != null && (expression.ToString().Contains("(")
                            && expression.ToString().Contains(")") && !expression.ToString().Contains("RS")))
                        {
                            // An argument whose text holds both parentheses and no "RS" gets an
                            // extra "(" in front; the "( (" case in the return relies on this.
                            paramList += "(";
                        }
                        int number;
                        //Response.write(request.form('addSales')) works but if number is 0 or null we also face a problem
                        if (int.TryParse(expression.ToString(), out number))
                        {
                            // Whole numbers are written unquoted after a space, e.g. "5" becomes "
                            // 5,".
                            paramList += " " + number + ",";
                        }
                        else if (!string.IsNullOrEmpty(expression.ToString() ?? string.Empty) && (expression.ToString().StartsWith(@"""") || expression.ToString().StartsWith("(")))
                        {
                            //case #1 and #2 are perfectly working when we place a straight int like (123) we compare it with int number value
                            //case #3.when we paas the (( RS.Fields("Associate_ID"))) Expression
                            paramList += " " + expression + ",";
                        }
                        else
                        {

                            // Anything else, such as a bare name foo, is wrapped in quotes as
                            // "foo",; a quote is left out only when the text already starts, or
                            // ends, with a space followed by a quote.
                            paramList += (expression.ToString().StartsWith(" \"") ? "" : "\"")

                                         + expression + (expression.ToString().EndsWith(" \"") ? "" : "\"")
                                         + ",";
                        }
                    }
                    catch
                    {
                        // Any exception while formatting falls back to a quoted argument; a null
                        // element throws at the ToString call in TryParse and lands here, giving
                        // an empty pair of quotes because concatenating null adds nothing.
                        paramList += "\"" + expression + "\",";
                    }
                }
                // Drops the comma that follows the last argument.
                paramList = paramList.Remove(paramList.Length - 1);

            }
            // Adds "(" unless the list already starts with one and ")" unless it already ends with
            // one. Trace for the argument (1): paramList is "( (1)", which starts with "( (", so
            // its first character is cut and the result is the identifier followed by " (1)". For
            // "abc" the result is the identifier followed by ( "abc").
            return Identifier + (!string.IsNullOrEmpty(paramList) && !paramList.StartsWith("(") ? "(" : "") +
            (paramList.StartsWith("( (") ? paramList.Substring(1) : (!string.IsNullOrEmpty(paramList) ? paramList : "()") +
              (!string.IsNullOrEmpty(paramList) && !paramList.EndsWith(")") ? ")" : ""));
        }

        public override CheckResult CheckSemantic(System.Collections.Generic.List<string> whiteList, System.Collections.Generic.List<string> blackList)
        {
            CheckResult result = new CheckResult();
            if (Identifier != null)
            {
                // The identifier text is recorded in the inherited Keywords collection.
                Keywords.Add(Identifier.ToString());   
            }
            if (ExprList != null)
            {
                foreach (var expression in ExprList)      
                {   
                    // CheckSemantic runs twice for an argument whose first call returns non-null:
                    // once to test and once to merge.
                    if(expression.CheckSemantic(whiteList,blackList)!=null)
                    {                        
                       // Every argument's text goes to Parameters whether or not its check
                       // returned a result; only non-null results are merged.
                       Parameters.Add(expression.ToString());    
                       result.AggregateResult(expression.CheckSemantic(whiteList, blackList));
                    }
                    else
                    {
                        Parameters.Add(expression.ToString());    
                    }
                }
            }

            // The base check runs last, and its merged result is what the caller receives.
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
            // These key strings must match the ones read by the serialization constructor below,
            // or reading stored data fails.
            info.AddValue("Identifier", Identifier);
            info.AddValue("ExprList", ExprList);
            info.AddValue("_isEnclosed", _isEnclosed);
        }
        /// <summary>
        /// Initializes the specified info.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        public BrickExpression(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            Identifier = info.GetValue("Identifier", typeof (ID)) as ID;
            ExprList = info.GetValue("ExprList", typeof (Sequence<Expression>)) as Sequence<Expression>;
            _isEnclosed = info.GetBoolean("_isEnclosed");
        }

        public override VBToken FindToken(int id)
        {

            // Search order: this node, then the identifier and the list themselves, then a descent
            // into the identifier before the list; the first hit wins.
            if (IsTokenTheSame(this, id))
            {
                return this;
            }
            if (IsTokenTheSame(Identifier, id))
            {
                return Identifier;
            }
            if (IsTokenTheSame(ExprList, id))
            {
                return ExprList;
            }
          
            // On a hit, FindToken runs a second time to return the match.
            if (Identifier != null && Identifier.FindToken(id) != null)
            {
                return Identifier.FindToken(id);
            }
            if (ExprList != null && ExprList.FindToken(id) != null)
            {
                return ExprList.FindToken(id);
            }

            return null;
        }
    }
}
