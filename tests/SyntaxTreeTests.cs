/*
 * Unit tests for the VBScript syntax tree. Nodes are built by hand, without the parser, and
 * checked for five things: how they print back as script text, how they survive a binary
 * serialization round trip, how they find nested tokens by Id, how AddElement swaps their
 * children, and how CheckSemantic judges their keywords against a white list and a black list. Two
 * helpers feed the tests: List builds the linked Sequence chains that node constructors take for
 * bodies and argument lists, and RoundTrip copies a tree through a memory stream.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using InterfacesAndClasses2.VBScriptParser.ParserLogic;
using Xunit;

namespace Tests
{
    public class SyntaxTreeTests
    {
        /// <summary>
        /// The line break the tests expect nodes to write. Building expected strings from it keeps
        /// them correct whatever newline the platform uses.
        /// </summary>
        private static readonly string NL = Environment.NewLine;

        /// <summary>
        /// Serializes the token into memory and reads it back, giving a copy that shares no objects
        /// with the original. Every node type the tree reaches must be serializable, or
        /// BinaryFormatter throws while serializing.
        /// </summary>
        private static T RoundTrip<T>(T token)
        {
            var formatter = new BinaryFormatter();
            using (var stream = new MemoryStream())
            {
                formatter.Serialize(stream, token);
                // Serialize leaves the stream at its end, so it is rewound before Deserialize
                // reads it.
                stream.Position = 0;
                return (T)formatter.Deserialize(stream);
            }
        }

        /// <summary>
        /// Builds a Sequence as a linked list, walking the items from last to first so that each
        /// new node's tail is the chain built so far. For List(a, b) it makes Sequence(b, null),
        /// then Sequence(a, that), which leaves a at the head. With no items it returns null, the
        /// same value the tests pass to constructors for an empty body.
        /// </summary>
        private static Sequence<T> List<T>(params T[] items) where T : VBToken
        {
            Sequence<T> sequence = null;
            for (var i = items.Length - 1; i >= 0; i--)
            {
                sequence = new Sequence<T>(items[i], sequence);
            }
            return sequence;
        }

        [Fact]
        public void NodesPrintBackAsVBScript()
        {
            // The FOR EACH form takes two IDs and a body. Each body statement is expected indented
            // by two spaces between blank lines, with the call's ID argument printed in quotes.
            var forEach = new ForStatement(new ID("item"), new ID("items"),
                List<Statement>(new BrickFunction(new ID("WScript.Echo"), new ID("item"))));
            Assert.Equal("FOR EACH item IN items" + NL + NL + "  WScript.Echo \"item\"" + NL + NL + " NEXT " + NL, forEach.ToString());

            // A counted loop with an explicit step. The next assertion shows that a null step
            // drops the STEP clause, and that a null body leaves only the NEXT line.
            var counted = new ForStatement(new ID("i"), new IntLiteral("1"), new IntLiteral("10"), new Optional<Expression>(new IntLiteral("2")), null);
            Assert.Equal("FOR i = 1 TO 10 STEP 2" + NL + " NEXT " + NL, counted.ToString());
            Assert.Equal("FOR i = 1 TO 10" + NL + " NEXT " + NL, new ForStatement(new ID("i"), new IntLiteral("1"), new IntLiteral("10"), null, null).ToString());

            var body = List<Statement>(new BrickFunction(new ID("Tick")));
            // The body line comes from the statement's own ToString, so the While and Do
            // assertions check only the loop framing, not how the call prints.
            var bodyLine = "  " + body.First() + NL;
            // The two LoopStmt overloads close differently: a single While keyword ends with WEND,
            // while Do plus While ends with LOOP.
            Assert.Equal("While x" + NL + bodyLine + " WEND" + NL, new LoopStmt(new KeywordToken("While"), new ID("x"), body).ToString());
            Assert.Equal("Do While x" + NL + bodyLine + " LOOP" + NL,
                new LoopStmt(new KeywordToken("Do"), new KeywordToken("While"), new ID("x"), body, null).ToString());

            // One declaration with bounds 5 and 2 prints its bounds as a comma-joined list in
            // parentheses after the name.
            var redim = new RedimStatement(new KeywordToken("Preserve"),
                List(new RedimDecl(new ID("a"), List<Expression>(new IntLiteral("5"), new IntLiteral("2")))));
            Assert.Equal("REDIM PRESERVE a (5,2)" + NL, redim.ToString());

            // ON ERROR picks its wording from the argument's type: a keyword gives RESUME NEXT,
            // and an integer literal gives GOTO followed by the number.
            Assert.Equal("ON ERROR RESUME NEXT ", new ErrorStatement(new KeywordToken("Next")).ToString());
            Assert.Equal("ON ERROR GOTO 0", new ErrorStatement(new IntLiteral("0")).ToString());
            Assert.Equal("Exit Sub", new ExitStatement(new KeywordToken("Exit"), new KeywordToken("Sub")).ToString());
            // The first variable is passed on its own and the rest as a sequence, and they print
            // joined by a comma and a space.
            Assert.Equal("DIM x, y" + NL, new VariableDeclaration(new ID("x"), List<VBToken>(new ID("y"))).ToString());
            Assert.Equal("IFF ( a  , 1 , 0 ) ", new IffStmt(new ID("a"), new IntLiteral("1"), new IntLiteral("0")).ToString());
            // The five-argument IffStmt joins the call, its string argument and the trailing
            // Is-expression into one condition.
            Assert.Equal("IFF ( RS.Fields(\"ID\") Is Nothing  , 1 , 0 ) ", new IffStmt(new ID("RS.Fields"), new StringLiteral("\"ID\""),
                new SpecialExpr(new KeywordToken("Is"), new ID("Nothing")), new IntLiteral("1"), new IntLiteral("0")).ToString());
            Assert.Equal("a AND b", new SpecialExpr(new ID("a"), new AndOrXorStmt(new KeywordToken("And")), new ID("b")).ToString());

            // The outer CaseStatement only wraps the list of cases. A case with an expression
            // prints CASE and its value, one without prints CASE ELSE, and the expected text has a
            // comma between the cases.
            var select = new SelectStatement(new ID("x"), new CaseStatement(List<Statement>(
                new CaseStatement(new IntLiteral("1"), List<Statement>(new ExitStatement(new KeywordToken("Exit"), new KeywordToken("Sub")))),
                new CaseStatement(List<Statement>(new LiteralStatement(new IntLiteral("2")))))));
            Assert.Equal("SELECT CASE x" + NL + " CASE 1" + NL + "  Exit Sub" + NL + ", CASE ELSE" + NL + "  2 " + NL + " END SELECT" + NL, select.ToString());
        }

        [Fact]
        public void CallArgumentsPrintAsWrittenInAnyCulture()
        {
            // Switches to German, which writes decimals with a comma, and restores the culture in
            // finally so that a failed assertion cannot leave it set for later tests. The literal
            // 1.5 must still print with a dot.
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            try
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
                Assert.Equal("Wait  1.5" + NL, new BrickFunction(new ID("Wait"), new IntLiteral("1.5")).ToString());
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
            // The casts select the overload with an explicit null argument sequence, which prints
            // the single argument in parentheses rather than after a space.
            Assert.Equal("Set(x)" + NL, new BrickFunction(new ID("Set"), (Expression)new ID("x"), (Sequence<Expression>)null).ToString());
        }

        [Fact]
        public void TreeRoundTripsThroughBinarySerialization()
        {
            var call = new BrickFunction(new ID("shell.Run"), new StringLiteral("\"cmd\""));
            var with = new WithStmt(new ID("shell"), List<Statement>(call,
                new AssignStatement(new ID("x"), new BrickExpression(new ID("Len"), new StringLiteral("\"abc\"")))));
            var comment = new Comment("' start");
            var chained = new BrickFunction(new ID("Init"), List<Expression>(new ID("a")), new Optional<Comment>(comment));

            // The copies are compared by text and by Id. So the Ids must travel with the
            // serialized state, and an Id taken from the original tree must find the matching node
            // in the copy.
            var copy = RoundTrip(with);
            var chainedCopy = RoundTrip(chained);

            Assert.Equal(with.ToString(), copy.ToString());
            Assert.Equal(chained.ToString(), chainedCopy.ToString());
            Assert.Equal(with.Id, copy.Id);
            // Assert.Same shows that FindToken returns the node inside the copy, not the original
            // call.
            Assert.Same(copy.FindToken(call.Id), copy.BlockStmts.First());
            Assert.Equal("' start", chainedCopy.FindToken(comment.Id).ToString());
            // A token made after the restore gets an Id of its own.
            Assert.Null(copy.FindToken(new ID("y").Id));
        }

        [Fact]
        public void FindTokenSearchesNestedNodesAndMissesOthers()
        {
            var inner = new ID("inner");
            var loop = new LoopStmt(new KeywordToken("Do"), List<Statement>(
                new AssignStatement(new ID("x"), new SpecialExpr(new ID("a"), new KeywordToken("Is"), inner))));

            // FindToken descends through the loop body, the assignment and the expression to reach
            // the inner ID. It returns the node it is called on when the Id is that node's own.
            Assert.Same(inner, loop.FindToken(inner.Id));
            Assert.Same(loop, loop.FindToken(loop.Id));
            // An Id that matches no token gives null rather than an exception.
            Assert.Null(loop.FindToken(-1));
            // The ID used as the loop's upper bound is found too, so the search covers a node's
            // expressions and not only its body statements.
            Assert.Same(inner, new ForStatement(new ID("i"), new IntLiteral("1"), inner, null, List<Statement>(new LiteralStatement(new IntLiteral("1"))))
                .FindToken(inner.Id));
        }

        [Fact]
        public void AddElementReplacesChildAndTurnsStatementsIntoExpressions()
        {
            var placeholder = new ID("p");
            var expression = new SpecialExpr(placeholder, new KeywordToken("Is"), new ID("b"));
            // Replacing a child with a statement converts that statement to an expression: the
            // BrickFunction arrives as a BrickExpression.
            expression.AddElement(placeholder, new BrickFunction(new ID("Len"), new StringLiteral("\"x\"")));
            Assert.IsType<BrickExpression>(expression.Left);

            // The current Right node is passed as the child to replace.
            var right = expression.Right;
            expression.AddElement(right, new LiteralStatement(new StringLiteral("\"True\"")));
            Assert.IsType<StringLiteral>(expression.Right);
            // A LiteralStatement converts to the literal it wraps and keeps that literal's type.
            // Wrapping an ID gives an expression that prints the name followed by a space.
            Assert.IsType<StringLiteral>(new LiteralStatement(new StringLiteral("\"12\"")).ConvertStatementToExpression());
            Assert.IsType<BoolLiteral>(new LiteralStatement(new BoolLiteral(new KeywordToken("True"))).ConvertStatementToExpression());
            Assert.IsType<IntLiteral>(new LiteralStatement(new IntLiteral("12")).ConvertStatementToExpression());
            Assert.Equal("abc ", new LiteralStatement(new ID("abc")).ConvertStatementToExpression().ToString());
        }

        [Fact]
        public void SemanticCheckJudgesKeywordsAgainstWhiteAndBlackList()
        {
            // A factory gives each check a fresh tree, since CheckSemantic records state such as
            // Parameters on the nodes it visits.
            Func<Statement> build = () => new BrickFunction(new ID("shell.Run"), new BrickExpression(new ID("CreateObject"), new StringLiteral("\"x\"")));

            // The black-list entry is upper case while the refused keyword is reported as written,
            // so this match ignores case.
            var refused = build().CheckSemantic(null, new List<string> { "CREATEOBJECT" });
            Assert.False(refused.IsAllowed);
            Assert.Equal(new[] { "CreateObject" }, refused.RefusedKeywords);

            // A nested call is recorded as a keyword of the outer call as well, with its text.
            var notWhite = build().CheckSemantic(new List<string> { "shell.Run" }, null);
            Assert.Equal(new[] { "CreateObject", "CreateObject( \"x\")" }, notWhite.RefusedKeywords);

            // Passes only when every keyword, the nested call's full text included, is on the
            // white list. With null for both lists, nothing is refused.
            Assert.True(build().CheckSemantic(new List<string> { "shell.Run", "CreateObject", "CreateObject( \"x\")" }, new List<string>()).IsAllowed);
            Assert.True(build().CheckSemantic(null, null).IsAllowed);
        }

        [Fact]
        public void LiteralsGiveNoResultAndAreRecordedAsParameters()
        {
            var literal = new StringLiteral("\"a\"");
            // A bare literal, alone or wrapped in a statement, gives no result at all rather than
            // an allowed one.
            Assert.Null(literal.CheckSemantic(null, null));
            Assert.Null(new LiteralStatement(literal).CheckSemantic(null, null));

            var assign = new AssignStatement(new ID("x"), literal);
            // With an empty white list the assignment is still allowed, and its target and value
            // are stored in Parameters in that order.
            var result = assign.CheckSemantic(new List<string>(), null);
            Assert.True(result.IsAllowed);
            Assert.Equal(new[] { "x", "\"a\"" }, assign.Parameters);
        }

        [Fact]
        public void NestedBlocksAggregateTheirChildrenResults()
        {
            var loop = new LoopStmt(new KeywordToken("While"), new ID("x"), List<Statement>(
                new WithStmt(new ID("o"), List<Statement>(new BrickFunction(new ID("Kill"), new IntLiteral("1"))))));
            var select = new SelectStatement(new ID("x"), new CaseStatement(List<Statement>(
                new CaseStatement(new IntLiteral("1"), List<Statement>(new BrickFunction(new ID("Shell"))))))); 

            // The refused keyword bubbles up from the call inside the With inside the loop to the
            // outermost result.
            Assert.Equal(new[] { "Kill" }, loop.CheckSemantic(null, new List<string> { "Kill" }).RefusedKeywords);
            // An empty white list refuses the call inside the CASE, whereas a null white list, as
            // in the test above, refuses nothing.
            Assert.Equal(new[] { "Shell" }, select.CheckSemantic(new List<string>(), null).RefusedKeywords);
        }
    }
}
