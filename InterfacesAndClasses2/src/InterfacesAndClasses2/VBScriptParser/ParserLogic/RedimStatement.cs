/*
 * Represents a ReDim statement: the keyword token passed in by the matched grammar rule and the
 * sequence of RedimDecl targets. Under the plain rule the token passed in is Redim. Under the
 * Preserve rule Redim is dropped and the Preserve keyword arrives instead, which is how ToString
 * tells the two forms apart. FindToken compares ids directly and then searches the keyword and the
 * declaration list in turn.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using bsn.GoldParser.Semantic;

namespace InterfacesAndClasses2.VBScriptParser.ParserLogic
{
    [Serializable]
    public class RedimStatement : Statement, ISerializable { 

        /// <summary>
        /// <RedimStmt>            ::= • Redim <RedimDeclList> NewLine
        /// </summary>
        /// <param name="redim"></param>
        /// <param name="declList"></param>
        [Rule(@"<RedimStmt>   ::= Redim <RedimDeclList> ~<NL>"), Rule(@"<RedimStmt>   ::= ~Redim Preserve <RedimDeclList> ~<NL>")]
        public RedimStatement(KeywordToken redim, Sequence<RedimDecl> declList) {
            // Holds either the Redim or the Preserve keyword, depending on which rule matched.
            RedimType = redim;
            RedimDeclExpressions = declList;
        }

        /// <summary>
        ///   Type of redim: PRESERVE or nothing
        /// </summary>
        public KeywordToken RedimType {
            get;
            set;
        }

        /// <summary>
        ///   List of inits
        /// </summary>
        public Sequence<RedimDecl> RedimDeclExpressions {
            get;
            set;
        }

        public override string ToString() {
            string redimStatements = string.Empty;
            // Each RedimDecl ends with its own newline, so declarations are concatenated one per
            // line without separators.
            foreach (var element in RedimDeclExpressions) {
                redimStatements += element;
            }
            // For 'ReDim Preserve A(3)' the stored token's Value is Preserve in any letter case,
            // so the output begins 'REDIM PRESERVE '; for a plain ReDim it begins 'REDIM '.
            return "REDIM " + (string.Equals(RedimType.Value, "PRESERVE", StringComparison.CurrentCultureIgnoreCase) ? "PRESERVE " : string.Empty) + redimStatements;
        }

        #region Serializing
        public void GetObjectData(SerializationInfo info, StreamingContext context) {
            base.GetObjectData(info, context);
            info.AddValue("RedimType", RedimType);
            info.AddValue("RedimDeclExpressions", RedimDeclExpressions);
        }
        public RedimStatement(SerializationInfo info, StreamingContext context)
            : base(info, context) {
            RedimType = info.GetValue("RedimType", typeof(KeywordToken)) as KeywordToken;
            RedimDeclExpressions = info.GetValue("RedimDeclExpressions", typeof(Sequence<RedimDecl>)) as Sequence<RedimDecl>;
        }
        #endregion
        #region Tracking
        #region Expression changing
        /// <summary>
        /// Ids are compared directly with Id here, with a null check on each child before it is
        /// used.
        /// </summary>
        public override VBToken FindToken(int id) {
            //Сначала проверяем себя
            if (Id == id) return this;
            //Теперь узлы.
            if (RedimType != null && RedimType.Id == id) return RedimType;
            if (RedimDeclExpressions != null && RedimDeclExpressions.Id == id) return RedimDeclExpressions;

            if (RedimType != null && RedimType.FindToken(id) != null) {
                return RedimType.FindToken(id);
            }
            if (RedimDeclExpressions != null && RedimDeclExpressions.FindToken(id) != null) {
                return RedimDeclExpressions.FindToken(id);
            }
            return null;
        }
        #endregion
        #endregion
    }
}
