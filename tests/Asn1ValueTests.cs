using Antlr.Asn1;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using Xunit;

public class Asn1ValueTests
{
    static string Parse(string assignments)
    {
        var text = "M DEFINITIONS ::= BEGIN\n" + assignments + "\nEND\n";
        var tokens = new CommonTokenStream(new asn1Lexer(new ANTLRStringStream(text, "v.asn1")));
        var r = new asn1Parser(tokens).moduleDefinitions();
        return ((ITree)r.Tree).ToStringTree();
    }

    [Fact]
    public void Explore()
    {
        var cases = new[] {
            "v BIT STRING ::= '0101'B", "v OCTET STRING ::= '0AF'H", "v IA5String ::= \"abc\"",
            "v BOOLEAN ::= TRUE", "v BOOLEAN ::= FALSE", "v NULL ::= NULL", "v REAL ::= PLUS-INFINITY", "v REAL ::= MINUS-INFINITY",
            "v INTEGER ::= w", "v INTEGER ::= 5", "v INTEGER ::= -5", "v REAL ::= 3.14", "v REAL ::= 1.5e-3",
            "v T ::= { }", "v REAL ::= {mantissa 5, base 10, exponent -2}", "v C ::= a : 5",
            "v S ::= { a 1, b TRUE }", "v S ::= { 1, 2 }", "v OBJECT IDENTIFIER ::= { iso(1) member-body(2) 3 }",
            "v T ::= { a }", "v T ::= { a 1 }", "v T ::= { a 1 2 }", "v T ::= { a b }", "v T ::= { a b c }", "v T ::= { a b(2) }",
            "v T ::= { a, b }", "v T ::= { a : 1 }", "v T ::= { 1 }", "v T ::= { 1 2 }", "v T ::= { a b, c d }",
            "v T ::= { a {1, 2} }", "v T ::= { {1,2}, 3 }", "v T ::= { a : 1, b }", "v T ::= { M.x 1 }", "v T ::= { 1 a b }",
            "v T ::= lid\nw T ::= 1", "v T ::= lid : x\nw T ::= 1", "v T ::= { a NULL }", "v T ::= { a {} }",
            "v T ::= { a 1 b }", "v T ::= { a b 1 }", "v T ::= { a b : 1}", "v T ::= { a b {1} }", "v T ::= { a, b 1 }",
        };
        var sb = new System.Text.StringBuilder();
        foreach (var c in cases)
        {
            string res;
            try { res = Parse(c); } catch (System.Exception e) { res = "EXC " + e.GetType().Name + ": " + e.Message; }
            sb.AppendLine(c.Replace("\n", " | ") + "  =>  " + res);
        }
        System.IO.File.WriteAllText("/tmp/h6/out.txt", sb.ToString());
    }
}
