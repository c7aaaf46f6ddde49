/*
 * Represents a VBScript Exit statement that leaves a Do, For, Function, Property or Sub. All five
 * rules map to one constructor because none of their symbols is marked with ~, so both keyword
 * tokens arrive in order. ToString joins them with a space, serialization round-trips both tokens,
 * and FindToken searches this node, both tokens, then their descendants.
 */
using System;
using System.Collections.Generic;
using bsn.GoldParser.Semantic;
using System.Runtime.Serialization;
using InterfacesAndClasses2.VBScriptParser.ParserLogic;

namespace InterfacesAndClasses2.VBScriptParser.ParserLogic
{
    [Serializable]
    public class ExitStatement : Statement, ISerializable
    {
        /// <summary>
        /// Public fields rather than properties; ExitFrom holds the Do, For, Function, Property or
        /// Sub keyword.
        /// </summary>
        public KeywordToken Exit;
        public KeywordToken ExitFrom;

        [Rule(@"<ExitStmt>  ::= Exit Do")]
        [Rule(@"<ExitStmt>  ::= Exit For")]
        [Rule(@"<ExitStmt>  ::= Exit Function")]
        [Rule(@"<ExitStmt>  ::= Exit Property")]
        [Rule(@"<ExitStmt>  ::= Exit Sub")]
        public ExitStatement(KeywordToken exit, KeywordToken exitFrom)
        {
            Exit = exit;
            ExitFrom = exitFrom;
        }
        public override string ToString()
        {
            // Joins the two tokens' text with one space, e.g. Exit and For give "Exit For".
            return Exit + " " + ExitFrom;
        }

        public override CheckResult CheckSemantic(List<string> whiteList, List<string> blackList)
        {
            // Returns null and skips base.CheckSemantic, unlike the other nodes here; a
            // ForStatement body passes this null straight to AggregateResult.
            return null;
        }

        /// <summary>Populates a <see cref="T:System.Runtime.Serialization.SerializationInfo"/> with the data needed to serialize the target object.</summary>
        /// <param name="info">The <see cref="T:System.Runtime.Serialization.SerializationInfo"/> to populate with data.</param>
        /// <param name="context">The destination (see <see cref="T:System.Runtime.Serialization.StreamingContext"/>) for this serialization.</param>
        /// <exception cref="T:System.Security.SecurityException">The caller does not have the required permission.</exception>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            // The keys match the reads in the serialization constructor below.
            info.AddValue("Exit", Exit);
            info.AddValue("ExitFrom", ExitFrom);
        }
        /// <summary>
        /// Initializes the specified info.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        public ExitStatement(SerializationInfo info, StreamingContext context): base(info, context)
        {
            Exit = info.GetValue("Exit", typeof(KeywordToken)) as KeywordToken;
            ExitFrom = info.GetValue("ExitFrom", typeof(KeywordToken)) as KeywordToken;
        }
        public override VBToken FindToken(int id)
        {
            if (IsTokenTheSame(this, id))
            {
                return this;
            }
            if (IsTokenTheSame(Exit, id))
            {
                return Exit;
            }
            if (IsTokenTheSame(ExitFrom, id))
            {
                return ExitFrom;
            }
            if (Exit != null && Exit.FindToken(id) != null)
            {
                return Exit.FindToken(id);
            }
            if (ExitFrom != null && ExitFrom.FindToken(id) != null)
            {
                return ExitFrom.FindToken(id);
            }
            
            return null;
        }
    }

}
