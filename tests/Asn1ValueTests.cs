/*
 * Checks value parsing by wrapping assignments in a module M under the source name "v.asn1" and
 * keeping only the module's VAL_ASSIG children. Show renders trees like ToStringTree, but prints
 * imaginary nodes by token name, so forms that share keyword text can be told apart. The cases
 * cover each value form and how a braced value resolves to VALUE_LIST, NAMED_VALUE_LIST or
 * OBJECT_ID_VALUE from the tokens after its first identifier or number.
 */
using Antlr.Asn1;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using Xunit;

public class Asn1ValueTests
{
    // Parses a module holding the given assignments and returns its value assignments.
    static System.Collections.Generic.List<ITree> Parse(string body)
    {
        var text = "M DEFINITIONS ::= BEGIN\n" + body + "\nEND\n";
        var tokens = new CommonTokenStream(new asn1Lexer(new ANTLRStringStream(text, "v.asn1")));
        // Child 0 of the file root is the DEFINITIONS node whose children are the assignments.
        var module = ((ITree)new asn1Parser(tokens).moduleDefinitions().Tree).GetChild(0);
        var found = new System.Collections.Generic.List<ITree>();
        // Type assignments are skipped, and value assignments keep their order as children.
        for (int i = 0; i < module.ChildCount; i++)
            if (module.GetChild(i).Type == asn1Parser.VAL_ASSIG) found.Add(module.GetChild(i));
        return found;
    }

    /// <summary>
    /// With no value assignments this gives an empty string.
    /// </summary>
    static string Assignments(string body) => string.Join(" ", Parse(body).ConvertAll(Show));

    // The value alone, from "v T ::= <value>".
    static string Value(string value) => Show(Parse("v T ::= " + value)[0].GetChild(2));

    // Imaginary nodes are shown by token name (their text is that of the token they were made from).
    static string Show(ITree t)
    {
        // Types numbered below L_BRACKET count as imaginary and print by token name; that is why
        // INTEGER prints here as INTEGER_TYPE, where ToStringTree in the type tests printed
        // INTEGER.
        var label = t.Type < asn1Parser.L_BRACKET ? asn1Parser.tokenNames[t.Type] : t.Text;
        // Leaves print as the bare label, and inner nodes as "(label child child ...)".
        if (t.ChildCount == 0) return label;
        var parts = new string[t.ChildCount];
        for (int i = 0; i < t.ChildCount; i++) parts[i] = Show(t.GetChild(i));
        return "(" + label + " " + string.Join(" ", parts) + ")";
    }

    [Fact]
    public void EachValueFormParsesInAValueAssignment()
    {
        // Each pair is one assignment and its expected rendering; "{ }" gives EMPTY_LIST, and the
        // mantissa/base/exponent form keeps only its three numbers under NUMERIC_VALUE2.
        var cases = new (string, string)[] {
            ("b BIT STRING ::= '0101'B", "(VAL_ASSIG b (TYPE_DEF BIT_STRING_TYPE) '0101'B)"),
            ("o OCTET STRING ::= '0AF'H", "(VAL_ASSIG o (TYPE_DEF OCTECT_STING) '0AF'H)"),
            ("s IA5String ::= \"abc\"", "(VAL_ASSIG s (TYPE_DEF IA5String) \"abc\")"),
            ("t BOOLEAN ::= TRUE", "(VAL_ASSIG t (TYPE_DEF BOOLEAN) TRUE)"),
            ("f BOOLEAN ::= FALSE", "(VAL_ASSIG f (TYPE_DEF BOOLEAN) FALSE)"),
            ("n NULL ::= NULL", "(VAL_ASSIG n (TYPE_DEF NULL) NULL)"),
            ("p REAL ::= PLUS-INFINITY", "(VAL_ASSIG p (TYPE_DEF REAL) PLUS-INFINITY)"),
            ("m REAL ::= MINUS-INFINITY", "(VAL_ASSIG m (TYPE_DEF REAL) MINUS-INFINITY)"),
            ("r INTEGER ::= other", "(VAL_ASSIG r (TYPE_DEF INTEGER_TYPE) (VALUE_REFERENCE other))"),
            ("i INTEGER ::= -5", "(VAL_ASSIG i (TYPE_DEF INTEGER_TYPE) -5)"),
            ("x REAL ::= 1.5e-3", "(VAL_ASSIG x (TYPE_DEF REAL) 1.5e-3)"),
            ("e S ::= { }", "(VAL_ASSIG e (TYPE_DEF (REFERENCED_TYPE S)) EMPTY_LIST)"),
            ("y REAL ::= {mantissa 5, base 10, exponent -2}", "(VAL_ASSIG y (TYPE_DEF REAL) (NUMERIC_VALUE2 5 10 -2))"),
            ("c C ::= a : 5", "(VAL_ASSIG c (TYPE_DEF (REFERENCED_TYPE C)) (CHOICE_VALUE a 5))"),
            ("q S ::= { a 1, b TRUE }", "(VAL_ASSIG q (TYPE_DEF (REFERENCED_TYPE S)) (NAMED_VALUE_LIST (NAMED_VALUE a 1) (NAMED_VALUE b TRUE)))"),
            ("l S ::= { 1, 2 }", "(VAL_ASSIG l (TYPE_DEF (REFERENCED_TYPE S)) (VALUE_LIST 1 2))"),
            ("id OBJECT IDENTIFIER ::= { iso(1) member-body(2) 3 }",
             "(VAL_ASSIG id (TYPE_DEF OBJECT_TYPE) (OBJECT_ID_VALUE (OBJ_LST_ITEM1 iso 1) (OBJ_LST_ITEM1 member-body 2) (OBJ_LST_ITEM2 3)))"),
        };
        // Each case is parsed as its own module, so one case cannot affect another.
        foreach (var (text, tree) in cases)
            Assert.Equal(tree, Assignments(text));
    }

    [Fact]
    public void BracesOpeningWithAnIdentifierPickTheFormByLaterTokens()
    {
        // A lone identifier is a one-item value list; the token after it decides the form.
        Assert.Equal("(VALUE_LIST (VALUE_REFERENCE a))", Value("{ a }"));
        Assert.Equal("(NAMED_VALUE_LIST (NAMED_VALUE a 1))", Value("{ a 1 }"));
        // A third item turns the braces into an object identifier, with the leading identifier as
        // DEFINED_VALUE.
        Assert.Equal("(OBJECT_ID_VALUE (DEFINED_VALUE a) (OBJ_LST_ITEM2 1) (OBJ_LST_ITEM2 2))", Value("{ a 1 2 }"));
        Assert.Equal("(NAMED_VALUE_LIST (NAMED_VALUE a (VALUE_REFERENCE b)))", Value("{ a b }"));
        // Three identifiers also make an object identifier, while two make a named value.
        Assert.Equal("(OBJECT_ID_VALUE (DEFINED_VALUE a) (DEFINED_VALUE b) (DEFINED_VALUE c))", Value("{ a b c }"));
        Assert.Equal("(OBJECT_ID_VALUE (DEFINED_VALUE a) (OBJ_LST_ITEM1 b 2))", Value("{ a b(2) }"));
        // A comma forces a value list, and a colon makes a choice value inside that list.
        Assert.Equal("(VALUE_LIST (VALUE_REFERENCE a) (VALUE_REFERENCE b))", Value("{ a, b }"));
        Assert.Equal("(VALUE_LIST (CHOICE_VALUE a 1))", Value("{ a : 1 }"));
    }

    [Fact]
    public void BracesOpeningWithANumberAreAValueListOrAnObjectIdentifier()
    {
        Assert.Equal("(VALUE_LIST 1)", Value("{ 1 }"));
        // One number is a value list, and two numbers an object identifier.
        Assert.Equal("(OBJECT_ID_VALUE (OBJ_LST_ITEM2 1) (OBJ_LST_ITEM2 2))", Value("{ 1 2 }"));
    }

    [Fact]
    public void IdentifierIsAReferenceUnlessAColonFollows()
    {
        // The second assignment w checks that parsing resumes at the right token after the value.
        Assert.Equal("(VAL_ASSIG v (TYPE_DEF (REFERENCED_TYPE T)) (VALUE_REFERENCE lid)) (VAL_ASSIG w (TYPE_DEF INTEGER_TYPE) 1)",
            Assignments("v T ::= lid\nw INTEGER ::= 1"));
        // Only the colon after lid turns it into a CHOICE_VALUE; without one it stays a
        // VALUE_REFERENCE.
        Assert.Equal("(VAL_ASSIG v (TYPE_DEF (REFERENCED_TYPE T)) (CHOICE_VALUE lid (VALUE_REFERENCE x))) (VAL_ASSIG w (TYPE_DEF INTEGER_TYPE) 1)",
            Assignments("v T ::= lid : x\nw INTEGER ::= 1"));
    }
}
