/*
 * Holds one target of a ReDim statement: the identifier and the list of dimension expressions from
 * the bracketed list. ToString rebuilds it as the name followed by the comma-joined expressions in
 * brackets and a newline. The semantic check returns null, and FindToken searches by token id over
 * the node, its identifier and the expression list. The values are serialized under the keys Ident
 * and Expressions.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using bsn.GoldParser.Semantic;

namespace InterfacesAndClasses2.VBScriptParser.ParserLogic
{
    [Serializable]
    public class RedimDecl : Declaration, ISerializable { 
        /// <summary>
        ///   Declaration of variable
        /// </summary>
        /// <param name="id"> </param>
        /// <param name="expressions"> </param>
         [Rule(@"<RedimDecl> ::= <ExtendedID> ~'(' <JohanExprList> ~')'")]
        public RedimDecl(VBToken id, Sequence<Expression> expressions) {
            // Null when the parsed token is not an ID.
            Ident = id as ID;
            Expressions = expressions;
        }

        /// <summary>
        ///   Identifier
        /// </summary>
        public ID Ident {
            get;
            set;
        }

        /// <summary>
        ///   List of elements
        /// </summary>
        public Sequence<Expression> Expressions {
            get;
            set;
        }

        /// <summary>
        ///   toString
        /// </summary>
        /// <returns> Redim node</returns>
        public override string ToString() {
             string redimExpressions = string.Empty;
            foreach (Expression element in Expressions) {
                redimExpressions = redimExpressions + element + ",";
            }
            // Removes the comma appended after the last element; with expressions 5 and 10 the
            // text goes from '5,10,' to '5,10', giving 'name (5,10)'.
            redimExpressions = redimExpressions.Substring(0, redimExpressions.Length - 1);
            return Ident + " (" + redimExpressions + ")" + Environment.NewLine;
        }
        #region Semantic analysis
        /// <summary>
        /// Returns no result; neither the identifier nor the dimension expressions are checked
        /// here.
        /// </summary>
        public override CheckResult CheckSemantic(List<string> whiteList, List<string> blackList) {
            return null;
        }
        #endregion
        #region Serializing
        public void GetObjectData(SerializationInfo info, StreamingContext context) {
            base.GetObjectData(info, context);
            info.AddValue("Ident", Ident);
            info.AddValue("Expressions", Expressions);
        }
        public RedimDecl(SerializationInfo info, StreamingContext context)
            : base(info, context) {
            Ident = info.GetValue("Ident", typeof(ID)) as ID;
            Expressions = info.GetValue("Expressions", typeof(Sequence<Expression>)) as Sequence<Expression>;
        }
        #endregion
        #region Tracking
        #region Expression changing
        /// <summary>
        /// This node and its two direct children are compared by id before searching inside them,
        /// and the identifier is searched before the expressions.
        /// </summary>
        public override VBToken FindToken(int id) {
            //Сначала проверяем себя
            if (IsTokenTheSame(this, id)) return this;
            //Теперь столбец switch
            if (IsTokenTheSame(Ident, id)) return Ident;
            if (IsTokenTheSame(Expressions, id)) return Expressions;

            if (Ident != null && Ident.FindToken(id) != null) {
                return Ident.FindToken(id);
            }
            if (Expressions != null && Expressions.FindToken(id) != null) {
                return Expressions.FindToken(id);
            }
            return null;
        }
        #endregion
        #endregion
    }
}
