/*
 * Represents a VBScript On Error statement in either of its two forms and prints it back in upper
 * case. One property is set per node: the Resume Next rule keeps the unmarked Next keyword in
 * OnNext, and the GoTo rule keeps the integer literal in GoToInt. Serialization writes and reads
 * both properties under matching keys, and FindToken checks this node, both children, then their
 * descendants.
 */
using System;
using bsn.GoldParser.Semantic;
using System.Runtime.Serialization;
using InterfacesAndClasses2.VBScriptParser.ParserLogic;

namespace InterfacesAndClasses2.VBScriptParser.ParserLogic
{
    [Serializable]
    public class ErrorStatement : Statement, ISerializable
    {
        public KeywordToken OnNext { get; set; }
        public IntLiteral GoToInt { get; set; }
        
        [Rule(@"<ErrorStmt>  ::= ~On ~Error ~Resume Next")]
        public ErrorStatement(KeywordToken onNext)
        {
            // Only the token's presence matters; ToString prints fixed text for it.
            OnNext = onNext;
        }
       
        [Rule(@"<ErrorStmt>  ::= ~On ~Error ~GoTo IntLiteral")]
        public ErrorStatement(IntLiteral goToInt)
        {
            GoToInt = goToInt;
        }

        public override string ToString()
        {
            // OnNext decides the form: when it is set the output is "ON ERROR RESUME NEXT " with a
            // trailing space, otherwise "ON ERROR GOTO " plus the literal, e.g. "ON ERROR GOTO 0".
            return "ON ERROR " + (OnNext != null ? "RESUME NEXT " : "GOTO " + GoToInt);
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
            base.GetObjectData(info,context);
            // The property that was not set is stored as null, and the as-casts below read it back
            // as null.
            info.AddValue("OnNext",OnNext);
            info.AddValue("GoToInt",GoToInt);
        }
        /// <summary>
        /// Initializes the specified info.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        public ErrorStatement(SerializationInfo info, StreamingContext context) : base(info,context)
        {
            OnNext = info.GetValue("OnNext", typeof (KeywordToken))as KeywordToken;
            GoToInt = info.GetValue("GoToInt", typeof(IntLiteral)) as IntLiteral;
        }
        public override VBToken FindToken(int id)
        {
            if (IsTokenTheSame(this, id))
                {
                    return this;
                }
            // Direct children are checked before any descent, so a match on a child itself wins
            // over one inside it.
            if (IsTokenTheSame(OnNext, id))
            {
                return OnNext;
            }
            if (IsTokenTheSame(GoToInt, id))
            {
                return GoToInt;
            }
            if (OnNext != null && OnNext.FindToken(id) != null)
            {
                return OnNext.FindToken(id);
            }
            if (GoToInt != null && GoToInt.FindToken(id) != null)
            {
                return GoToInt.FindToken(id);
            }
                
            return null;
        }
       
    }
}
