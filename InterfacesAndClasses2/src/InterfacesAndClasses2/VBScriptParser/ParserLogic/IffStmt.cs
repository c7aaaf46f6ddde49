/*
 * Represents a VBScript inline conditional written IIF or IFF, in two shapes: a plain condition
 * with true and false constants, or a function call on a constant followed by a comparison. Both
 * rules store the condition in Expression, and the function form also fills FunctionId and its
 * argument. ToString always prints the IFF spelling, and CheckSemantic merges the results of the
 * parts and records the function name. Serialization and FindToken cover all seven properties.
 */
using System;
using System.Collections.Generic;
using bsn.GoldParser.Semantic;
using System.Runtime.Serialization;
using InterfacesAndClasses2.VBScriptParser.ParserLogic;

namespace InterfacesAndClasses2.VBScriptParser.ParserLogic
{
    [Serializable]
    public class IffStmt : Statement,  ISerializable
    {
        //IFF(RS.Fields("Sun_ID")<>"NULL",RS.Fields("Sun_ID"),0)
        public Expression Expression { get; set; }
        public ID FunctionId { get; set; }
        public Expression FunctionexExpression { get; set; }
        /// <summary>
        /// No constructor here sets CompareExpression or BinaryOperator; they are filled only by
        /// the serialization constructor or through their setters, and they print as nothing while
        /// null.
        /// </summary>
        public BinaryExpression CompareExpression { get; set; }
        public Expression BinaryOperator { get; set; }
        public Literals Trues { get; set; }
        public Expression Falses { get; set; }

        /// <summary>
        /// Both spellings map to this constructor; the true branch is received as Literals, while
        /// the false branch may be any Expression.
        /// </summary>
        [Rule(@"<IffStmt>   ::=  ~IFF ~'(' <Expr> ~',' <ConstExpr> ~',' <ConstExpr> ~')'")]
        [Rule(@"<IffStmt>   ::=  ~IIF ~'(' <Expr> ~',' <ConstExpr> ~',' <ConstExpr> ~')'")]
        public IffStmt(Expression expression, Literals trues, Expression falses)
        {
            Expression = expression;
            Trues = trues;
            Falses = falses;
        }

        /// <summary>
        /// In the function form the comparison from &lt;OnlyCompareExpr&gt; is stored in
        /// Expression, not in CompareExpression.
        /// </summary>
        [Rule(@"<IffStmt>   ::=  ~IFF ~'('<QualifiedID> ~'(' <ConstExpr> ~')' <OnlyCompareExpr>  ~',' <ConstExpr> ~',' <ConstExpr> ~')'")]
        [Rule(@"<IffStmt>   ::=  ~IIF ~'('<QualifiedID> ~'(' <ConstExpr> ~')' <OnlyCompareExpr>  ~',' <ConstExpr> ~',' <ConstExpr> ~')'")]
        public IffStmt(ID function, Expression functionExpression , Expression compare, Literals trues, Expression falses)
        {
            FunctionId = function;
            FunctionexExpression = functionExpression;
            Expression = compare;
            Trues = trues;
            Falses = falses;
        }

        public override string ToString()
        {
            // Trace for IIF(a, 1, 2) in the plain form with the two extra parts null: "IFF ( a  ,
            // 1 , 2 ) ", with two spaces after a and a trailing space. In the function form, F(5)
            // is printed directly before the comparison with no space.
            return "IFF ( " + (FunctionId != null ? FunctionId + "(" + FunctionexExpression + ")" : "") + Expression + " " + CompareExpression + BinaryOperator + " , " + Trues + " , " + Falses + " ) ";
        }

        public override CheckResult CheckSemantic(List<string> whiteList, List<string> blackList)
        {
            CheckResult result = new CheckResult();
            if (FunctionId != null)
            {
                // The function name goes to Parameters, not Keywords, unlike the identifiers in
                // BrickFunction.
                Parameters.Add(FunctionId.ToString());
            }
            // Parts are merged in this order: function argument, CompareExpression, condition,
            // true branch and false branch; the base result is merged last and returned.
            if (FunctionexExpression != null)
            {
                result.AggregateResult(FunctionexExpression.CheckSemantic(whiteList, blackList));
            }
            if (CompareExpression != null)
            {
                result.AggregateResult(CompareExpression.CheckSemantic(whiteList, blackList));
            }
            if (Expression != null)
            {
                result.AggregateResult(Expression.CheckSemantic(whiteList, blackList));
            }
            if (Trues != null)
            {
                  result.AggregateResult(Trues.CheckSemantic(whiteList, blackList));
            }
            if (Falses != null)
             {
                        result.AggregateResult(Falses.CheckSemantic(whiteList,blackList));
             }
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
            // Every property is written even when null, under key names that match the reads in
            // the constructor below.
            info.AddValue("Expression", Expression);
            info.AddValue("FunctionId", FunctionId);
            info.AddValue("FunctionexExpression", FunctionexExpression);
            info.AddValue("CompareExpression", CompareExpression);
            info.AddValue("BinaryOperator", BinaryOperator);
            info.AddValue("Trues", Trues);
            info.AddValue("Falses", Falses);
 
        }

        /// <summary>
        /// Initializes the specified info.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        public IffStmt(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            Expression = info.GetValue("Expression", typeof(Expression)) as Expression;
            FunctionId = info.GetValue("FunctionId", typeof(ID)) as ID;
            FunctionexExpression = info.GetValue("FunctionexExpression", typeof(Expression)) as Expression;
            // The as-casts turn a stored value of another type into null instead of throwing.
            CompareExpression = info.GetValue("CompareExpression", typeof(BinaryExpression)) as BinaryExpression;
            BinaryOperator = info.GetValue("BinaryOperator", typeof(Expression)) as Expression;
            Trues = info.GetValue("Trues", typeof(Literals)) as Literals;
            Falses = info.GetValue("Falses", typeof(Expression)) as Expression;    
        }
        public override VBToken FindToken(int id)
        {
            if (IsTokenTheSame(this, id))
            {
                return this;
            }
            // Search order: this node, then the seven properties themselves, then a descent into
            // each in the same order; the first hit wins.
            if (IsTokenTheSame(Expression, id))
            {
                return Expression;
            }
            if (IsTokenTheSame(FunctionId, id))
            {
                return FunctionId;
            }
            if (IsTokenTheSame(FunctionexExpression, id))
            {
                return FunctionexExpression;
            }
            if (IsTokenTheSame(CompareExpression, id))
            {
                return CompareExpression;
            }
            if (IsTokenTheSame(BinaryOperator, id))
            {
                return BinaryOperator;
            }
            if (IsTokenTheSame(Trues, id))
            {
                return Trues;
            }
            if (IsTokenTheSame(Falses, id))
            {
                return Falses;
            }
          
            
            if (Expression != null && Expression.FindToken(id) != null)
            {
                return Expression.FindToken(id);
            }
            if (FunctionId != null && FunctionId.FindToken(id) != null)
            {
                return FunctionId.FindToken(id);
            }
            if (FunctionexExpression != null && FunctionexExpression.FindToken(id) != null)
            {
                return FunctionexExpression.FindToken(id);
            }
            if (CompareExpression != null && CompareExpression.FindToken(id) != null)
            {
                return CompareExpression.FindToken(id);
            }
            if (BinaryOperator != null && BinaryOperator.FindToken(id) != null)
            {
                return BinaryOperator.FindToken(id);
            }
            if (Trues != null && Trues.FindToken(id) != null)
            {
                return Trues.FindToken(id);
            }
            if (Falses != null && Falses.FindToken(id) != null)
            {
                return Falses.FindToken(id);
            }
           
            return null;
        }
    }
}
