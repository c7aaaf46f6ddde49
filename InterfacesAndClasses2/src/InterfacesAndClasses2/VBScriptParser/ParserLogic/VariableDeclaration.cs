/*
 * Represents a Dim statement with its first variable name and an optional sequence of further
 * names. ToString prints DIM and the names separated by commas. CheckSemantic adds every declared
 * name to the inherited Parameters list before running the base check, and FindToken searches the
 * node and both name holders by token id. Both fields are readonly and are set only by the
 * constructors.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using bsn.GoldParser.Semantic;

namespace InterfacesAndClasses2.VBScriptParser.ParserLogic
{
    [Serializable]
    public class VariableDeclaration : Statement, ISerializable {
        /// <summary>
        /// new var declaration like "DIM X,Y,Z"
        ///  when you see this declaration - all X,Y,Z = Empty
        /// </summary>
        /// <param name="varname">x,y or z</param>
        /// <param name="othervars">all x,y,z - first is Identifier,others is OtherVar</param>
        [Rule(@"<VarDecl> ::= ~Dim <VarName> <OtherVarsOpt> ~<NL>")]
        public VariableDeclaration(VBToken varname, Sequence<VBToken> othervars) {
            // The further names are null when the Dim lists a single name.
            this._varname = varname;
            this._othervars = othervars;
        }

        private readonly VBToken _varname;
        private readonly Sequence<VBToken> _othervars;

        /// <summary>
        ///   Returns a string representation of this VarDeclStmt
        /// </summary>
        /// <returns> A string representation of this VarDeclStmt</returns>
        public override string ToString() {
            string otherVars = string.Empty;
            // Dim X, Y, Z gives 'DIM X, Y, Z' followed by a newline; with only X the loop is
            // skipped and the output is 'DIM X'.
            if (_othervars != null) {
                foreach (var variable in _othervars) {
                    otherVars = otherVars + ", " + variable;
                }
            }
            return "DIM " + _varname + (_othervars != null ? otherVars : string.Empty) + Environment.NewLine;
        }
        #region Semantic analysis
        public override CheckResult CheckSemantic(List<string> whiteList, List<string> blackList) {
            var result = new CheckResult();
            // Declared names are recorded as parameters with the first name before the rest, so
            // their order follows the source.
            Parameters.Add(_varname.ToString());
            if (_othervars != null) {
                foreach (var variable in _othervars) {
                    Parameters.Add(variable.ToString());
                }
            }
            return result.AggregateResult(base.CheckSemantic(whiteList, blackList));
        }
        #endregion
        #region Serializing
        /// <summary>
        /// Here the node's own values are added before the base call; the keys must match those
        /// read in the constructor below.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context) {
            info.AddValue("_varname", _varname);
            info.AddValue("_othervars", _othervars);
            base.GetObjectData(info, context);
        }
        public VariableDeclaration(SerializationInfo info, StreamingContext context)
            : base(info, context) {
            _varname = info.GetValue("_varname", typeof(VBToken)) as VBToken;
            _othervars = info.GetValue("_othervars", typeof(Sequence<VBToken>)) as Sequence<VBToken>;
        }
        #endregion
        #region Tracking
        #region Expression changing
        /// <summary>
        /// A hit on a direct child is returned before any deeper search, and the first name is
        /// searched before the others.
        /// </summary>
        public override VBToken FindToken(int id) {
            //Сначала проверяем себя
            if (IsTokenTheSame(this, id)) return this;
            //Теперь объявление переменной и дополнительные переменные
            if (IsTokenTheSame(_varname, id)) return _varname;
            if (IsTokenTheSame(_othervars, id)) return _othervars;

            if (_varname.FindToken(id) != null) {
                return _varname.FindToken(id);
            }
            if (_othervars != null && _othervars.FindToken(id) != null) {
                return _othervars.FindToken(id);
            }
            return null;
        }
        #endregion
        #endregion

    }
}
