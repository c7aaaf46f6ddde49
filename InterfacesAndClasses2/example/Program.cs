using System;
using System.Collections.Generic;
using InterfacesAndClasses2.Helper;
using InterfacesAndClasses2.VBScriptParser.ParserLogic;

namespace Example
{
    /// <summary>
    /// Builds a small VBScript syntax tree the way the parser's rules would, prints it back, checks
    /// it against a white and a black list, and converts a colour.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // Dim shell
            // Set shell = CreateObject("WScript.Shell")
            // shell.Run "notepad.exe"
            var declaration = new VariableDeclaration(new ID("shell"), null);
            var assign = new AssignStatement(new ID("shell"),
                new BrickExpression(new ID("CreateObject"), new StringLiteral("\"WScript.Shell\"")));
            var call = new BrickFunction(new ID("shell.Run"), new StringLiteral("\"notepad.exe\""));
            // The loop body holds the assignment and the call as nested sequences.
            var loop = new LoopStmt(new KeywordToken("While"), new SpecialExpr(new KeywordToken("Not"), new ID("done")),
                new Sequence<Statement>(assign, new Sequence<Statement>(call)));

            var whiteList = new List<string> { "CreateObject", "shell.Run" };
            // shell.Run is on both lists, so the call inside the loop shows how a name that is
            // both allowed and banned is judged.
            var blackList = new List<string> { "shell.Run" };
            foreach (var statement in new Statement[] { declaration, loop })
            {
                Console.Write(statement);
                var result = statement.CheckSemantic(whiteList, blackList);
                Console.WriteLine("  -> " + (result.IsAllowed ? "allowed" : "refused: " + string.Join(", ", result.RefusedKeywords)));
            }

            // Hex pairs 41, C9, EA give RGB 65, 201, 234, the same colour as
            // GlobalParameters.DefaultBlueColor.
            var colour = ColorHelper.ConvertRGBHexStringToColor("#41C9EA");
            double hue, saturation, value;
            ColorHelper.ColorToHSV(colour, out hue, out saturation, out value);
            // Hue is printed with at most one decimal, saturation and value with at most two.
            Console.WriteLine("#41C9EA = RGB({0}, {1}, {2}) = HSV({3:0.#}, {4:0.##}, {5:0.##}), 2700 K = #{6}",
                colour.R, colour.G, colour.B, hue, saturation, value,
                ColorHelper.ConvertColorToRGBHexString(ColorHelper.ConvertKelvinToRGBColor(2700)));
        }
    }
}
