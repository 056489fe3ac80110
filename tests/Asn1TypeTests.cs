/*
 * Checks that the ASN.1 lexer and parser turn module text into the expected ANTLR trees, compared
 * through ToStringTree output. Parse runs the whole path from a string to a tree, under the source
 * name "x.asn1", which then shows up in syntax error messages. TypeDef wraps a single type in a
 * one-assignment module and digs its TYPE_DEF node out by fixed child positions, and Type renders
 * that node. The tests cover a full module, extension markers, component modifiers, the
 * SEQUENCE/SET body versus OF forms, and errors that throw SyntaxErrorException.
 */
using System.Linq;
using Antlr.Asn1;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using Xunit;

public class Asn1TypeTests
{
    /// <summary>
    /// The stream name "x.asn1" is what appears as "File x.asn1" in the messages asserted by the
    /// syntax error test.
    /// </summary>
    static ITree Parse(string text)
    {
        // CommonTokenStream buffers the lexer's tokens so the parser can look several tokens ahead
        // when choosing between forms.
        var tokens = new CommonTokenStream(new asn1Lexer(new ANTLRStringStream(text, "x.asn1")));
        // moduleDefinitions is the start rule; its Tree property is typed as object, so it is cast
        // to ITree.
        return (ITree)new asn1Parser(tokens).moduleDefinitions().Tree;
    }

    // The TYPE_DEF of "T ::= <type>" inside an otherwise empty module.
    static ITree TypeDef(string type)
    {
        // Child 0 of the ASN1_FILE root is the DEFINITIONS node for module M.
        ITree module = Parse("M DEFINITIONS ::= BEGIN\nT ::= " + type + "\nEND\n").GetChild(0);
        // In DEFINITIONS, child 0 is the name M and child 1 is TYPE_ASSIG, whose child 1 is
        // TYPE_DEF; this holds only because the module has no tag default, extensibility, exports
        // or imports, which would come before the assignment as children.
        return module.GetChild(1).GetChild(1);
    }

    static string Type(string type) => TypeDef(type).ToStringTree();

    [Fact]
    public void ModuleWithHeaderExportsImportsAndEveryTypeForm()
    {
        string text = @"
Mod { iso(1) standard 8571 } DEFINITIONS IMPLICIT TAGS EXTENSIBILITY IMPLIED ::= BEGIN
EXPORTS v1, TNull;
IMPORTS A, b FROM Other
        C FROM Third;
TNull ::= NULL
TBits ::= BIT STRING { a(0), b(c) }
TBool ::= BOOLEAN
TEnum ::= ENUMERATED { x, y(2) }
TInt ::= INTEGER { low(0), high(h) } (0..9)
TReal ::= REAL
TChoice ::= CHOICE { a INTEGER, b [1] BOOLEAN, ..., c REAL }
TSeq ::= [APPLICATION 3] EXPLICIT SEQUENCE { inner SEQUENCE { x INTEGER }, ... }
TSeqOf ::= SEQUENCE OF INTEGER
TSet ::= SET { a UTF8String }
TSetOf ::= SET OF elem BOOLEAN
TStr ::= IA5String
TOct ::= OCTET STRING
TOid ::= OBJECT IDENTIFIER
TRel ::= RELATIVE-OID
v1 INTEGER ::= 5
TExt ::= Other.A
TPar ::= P{INTEGER, 5}
TSel ::= a < TChoice
P{T, INTEGER:n} ::= SEQUENCE (SIZE(n)) OF T
END
";
        // In the expected tree, EXPORTS lists TNull before v1, and the value assignment v1 comes
        // after every type assignment, both against source order; the module's object identifier
        // leaves no node. OCTET STRING and OBJECT IDENTIFIER keep only their first keyword, and a
        // reference such as Other.A shows as (Other Other A).
        Assert.Equal(
            "(ASN1_FILE (DEFINITIONS Mod IMPLICIT EXTENSIBILITY (EXPORTS TNull v1)"
            + " (IMPORTS_FROM_MODULE Other A b) (IMPORTS_FROM_MODULE Third C)"
            + " (TYPE_ASSIG TNull (TYPE_DEF NULL))"
            + " (TYPE_ASSIG TBits (TYPE_DEF (BIT (BIT_STRING_ITEM a 0) (BIT_STRING_ITEM b c))))"
            + " (TYPE_ASSIG TBool (TYPE_DEF BOOLEAN))"
            + " (TYPE_ASSIG TEnum (TYPE_DEF (ENUMERATED (NUMBER_LST_ITEM x) (NUMBER_LST_ITEM y 2))))"
            + " (TYPE_ASSIG TInt (TYPE_DEF (INTEGER (INTEGER_LST_ITEM low 0) (INTEGER_LST_ITEM high h))"
            + " (CONSTRAINT (VALUE_RANGE_EXPR 0 (MAX_VAL_PRESENT 9)))))"
            + " (TYPE_ASSIG TReal (TYPE_DEF REAL))"
            + " (TYPE_ASSIG TChoice (TYPE_DEF (CHOICE (CHOICE_ITEM a (TYPE_DEF INTEGER))"
            + " (CHOICE_ITEM b (TYPE_DEF (TYPE_TAG 1) BOOLEAN)) (... (CHOICE_ITEM c (TYPE_DEF REAL))))))"
            + " (TYPE_ASSIG TSeq (TYPE_DEF (TYPE_TAG APPLICATION 3 EXPLICIT) (SEQUENCE (SEQUENCE_BODY"
            + " (SEQUENCE_ITEM inner (TYPE_DEF (SEQUENCE (SEQUENCE_BODY (SEQUENCE_ITEM x (TYPE_DEF INTEGER))))))"
            + " ...))))"
            + " (TYPE_ASSIG TSeqOf (TYPE_DEF (SEQUENCE (TYPE_DEF INTEGER))))"
            + " (TYPE_ASSIG TSet (TYPE_DEF (SET (SEQUENCE_BODY (SEQUENCE_ITEM a (TYPE_DEF UTF8String))))))"
            + " (TYPE_ASSIG TSetOf (TYPE_DEF (SET elem (TYPE_DEF BOOLEAN))))"
            + " (TYPE_ASSIG TStr (TYPE_DEF IA5String))"
            + " (TYPE_ASSIG TOct (TYPE_DEF OCTET))"
            + " (TYPE_ASSIG TOid (TYPE_DEF OBJECT))"
            + " (TYPE_ASSIG TRel (TYPE_DEF RELATIVE-OID))"
            + " (TYPE_ASSIG TExt (TYPE_DEF (Other Other A)))"
            + " (TYPE_ASSIG TPar (TYPE_DEF (P P (ACTUAL_PARAM_LIST (ACTUAL_TYPE_PARAM (TYPE_DEF INTEGER)) (ACTUAL_VALUE_PARAM 5)))))"
            + " (TYPE_ASSIG TSel (TYPE_DEF (SELECTION_TYPE a (TYPE_DEF (TChoice TChoice)))))"
            + " (TYPE_ASSIG P (TYPE_DEF (SEQUENCE (CONSTRAINT (SIZE_EXPR (CONSTRAINT (VALUE_RANGE_EXPR (n n))))) (TYPE_DEF (T T))))"
            + " (PARAM_LIST (TYPE_PARAM T) (VALUE_PARAM (TYPE_DEF INTEGER) n)))"
            + " (VAL_ASSIG v1 (TYPE_DEF INTEGER) 5)))",
            Parse(text).ToStringTree());
    }

    [Fact]
    public void ExtensionMarkersInSequenceChoiceAndEnumerated()
    {
        // SEQUENCE / SET: SEQUENCE_EXT_BODY[...] (exceptionSpec? additions? ...? components?)
        Assert.Equal("(TYPE_DEF (SEQUENCE (SEQUENCE_BODY (SEQUENCE_ITEM a (TYPE_DEF INTEGER)) (... (SEQUENCE_ITEM b (TYPE_DEF BOOLEAN))"
            + " ([[ 2 (SEQUENCE_ITEM c (TYPE_DEF REAL)) (SEQUENCE_ITEM d (TYPE_DEF NULL))) ... (SEQUENCE_ITEM e (TYPE_DEF INTEGER))))))",
            Type("SEQUENCE { a INTEGER, ..., b BOOLEAN, [[ 2: c REAL, d NULL ]], ..., e INTEGER }"));
        // An exception spec after "..." with a number becomes EXCEPTION_SPEC_CONST_INT under the
        // "..." node.
        Assert.Equal("(TYPE_DEF (SET (SEQUENCE_BODY (... (EXCEPTION_SPEC_CONST_INT 5)))))", Type("SET { ... ! 5 }"));
        // Empty braces leave a bare SEQUENCE node with no SEQUENCE_BODY.
        Assert.Equal("(TYPE_DEF SEQUENCE)", Type("SEQUENCE { }"));

        // CHOICE: CHOICE_EXT_BODY[...] (exceptionSpec? additions? ...?), there whenever the marker is
        Assert.Equal("(TYPE_DEF (CHOICE (CHOICE_ITEM a (TYPE_DEF INTEGER)) ...))", Type("CHOICE { a INTEGER, ... }"));
        // The exception spec, the version bracket numbered 2, the later item d and the closing
        // "..." all nest under the first "..." node.
        Assert.Equal("(TYPE_DEF (CHOICE (CHOICE_ITEM a (TYPE_DEF INTEGER)) (... (EXCEPTION_SPEC_VAL_REF e)"
            + " ([[ 2 (CHOICE_ITEM b (TYPE_DEF INTEGER)) (CHOICE_ITEM c (TYPE_DEF BOOLEAN))) (CHOICE_ITEM d (TYPE_DEF NULL)) ...)))",
            Type("CHOICE { a INTEGER, ... ! e, [[ 2: b INTEGER, c BOOLEAN ]], d NULL, ... }"));

        // ENUMERATED: items [EXT_MARK [exceptionSpec] [items]]
        Assert.Equal("(TYPE_DEF (ENUMERATED (NUMBER_LST_ITEM a) ...))", Type("ENUMERATED { a, ... }"));
        // Unlike CHOICE and SEQUENCE, the ENUMERATED "..." is a sibling of the items, and
        // everything after it follows as further siblings; the reference v in b(v) shows as (v v).
        Assert.Equal("(TYPE_DEF (ENUMERATED (NUMBER_LST_ITEM a 1) ... (EXCEPTION_SPEC_CONST_INT 3) (NUMBER_LST_ITEM b (v v)) (NUMBER_LST_ITEM c)))",
            Type("ENUMERATED { a(1), ... ! 3, b(v), c }"));
    }

    [Fact]
    public void ComponentsOfOptionalAndDefault()
    {
        // OPTIONAL and DEFAULT are children of SEQUENCE_ITEM after its TYPE_DEF, DEFAULT_VALUE
        // wraps the default, and COMPONENTS OF keeps just a COMPONENTS node around the referenced
        // type.
        Assert.Equal("(TYPE_DEF (SEQUENCE (SEQUENCE_BODY (SEQUENCE_ITEM a (TYPE_DEF INTEGER) OPTIONAL)"
            + " (SEQUENCE_ITEM b (TYPE_DEF BOOLEAN) DEFAULT (DEFAULT_VALUE TRUE)) (COMPONENTS (Other Other B)) (SEQUENCE_ITEM c (TYPE_DEF NULL)))))",
            Type("SEQUENCE { a INTEGER OPTIONAL, b BOOLEAN DEFAULT TRUE, COMPONENTS OF Other.B, c NULL }"));
    }

    [Fact]
    public void SequenceOrSetAgainstSequenceOfOrSetOf()
    {
        // DFA40: after SEQUENCE / SET, '{' picks the body form; OF, SIZE or '(' the OF form
        // (the module test has SEQUENCE OF, SET OF and SEQUENCE (...) OF).
        Assert.Equal("(TYPE_DEF (SEQUENCE (SEQUENCE_BODY (SEQUENCE_ITEM a (TYPE_DEF NULL)))))", Type("SEQUENCE { a NULL }"));
        // SIZE written without parentheses gives SIMPLIFIED_SIZE_CONSTRAINT, while the
        // parenthesised form gives CONSTRAINT over SIZE_EXPR.
        Assert.Equal("(TYPE_DEF (SEQUENCE (SIMPLIFIED_SIZE_CONSTRAINT (CONSTRAINT (VALUE_RANGE_EXPR 2))) (TYPE_DEF (SELECTION_TYPE a (TYPE_DEF (U U))))))",
            Type("SEQUENCE SIZE(2) OF a < U"));
        Assert.Equal("(TYPE_DEF (SET (SEQUENCE_BODY (SEQUENCE_ITEM a (TYPE_DEF NULL)))))", Type("SET { a NULL }"));
        // The element name x of SET OF sits between the constraint and the element's TYPE_DEF.
        Assert.Equal("(TYPE_DEF (SET (SIMPLIFIED_SIZE_CONSTRAINT (CONSTRAINT (VALUE_RANGE_EXPR 1))) x (TYPE_DEF (SEQUENCE (SEQUENCE_BODY (SEQUENCE_ITEM a (TYPE_DEF NULL)))))))",
            Type("SET SIZE(1) OF x SEQUENCE { a NULL }"));
        // SIZE(1..2) gives VALUE_RANGE_EXPR 1 with MAX_VAL_PRESENT 2, and the empty inner "SET {
        // }" collapses to a bare SET.
        Assert.Equal("(TYPE_DEF (SET (CONSTRAINT (SIZE_EXPR (CONSTRAINT (VALUE_RANGE_EXPR 1 (MAX_VAL_PRESENT 2))))) (TYPE_DEF SET)))",
            Type("SET (SIZE(1..2)) OF SET { }"));
        // The node text is the keyword either way; the node type tells the forms apart.
        Assert.Equal(new[] { "SEQUENCE_TYPE", "SEQUENCE_OF_TYPE", "SET_TYPE", "SET_OF_TYPE" },
            new[] { "SEQUENCE { }", "SEQUENCE (SIZE(1)) OF NULL", "SET { }", "SET OF NULL" }
                .Select(t => asn1Parser.tokenNames[TypeDef(t).GetChild(0).Type]));
    }

    [Fact]
    public void SyntaxErrorEndsTheParseWithFileLineAndColumn()
    {
        // The parser throws at the first error rather than recovering; column 22 is zero-based,
        // counting from the T of "T ::= ENUMERATED { a, 5 }" to the 5.
        var e = Assert.Throws<SyntaxErrorException>(() => Parse("M DEFINITIONS ::= BEGIN\nT ::= ENUMERATED { a, 5 }\nEND\n"));
        Assert.Equal("File x.asn1, line 2:22 mismatched input '5' expecting EXT_MARK", e.Message);
        // the follow sets of the SEQUENCE rules tell a token that is only missing
        e = Assert.Throws<SyntaxErrorException>(() => Parse("M DEFINITIONS ::= BEGIN\nT ::= SEQUENCE { a INTEGER, }\nEND\n"));
        // Column 28 is the '}' right after the trailing comma; the parser reports the extension
        // marker as the token it expected there.
        Assert.Equal("File x.asn1, line 2:28 missing EXT_MARK at '}'", e.Message);
        e = Assert.Throws<SyntaxErrorException>(() => Parse("M DEFINITIONS ::= BEGIN\nT ::= SET { a INTEGER, ..., [[ 2 b INTEGER ]] }\nEND\n"));
        // The version number 2 after "[[" must be followed by ':', so the error lands on b at
        // column 33.
        Assert.Equal("File x.asn1, line 2:33 missing ':' at 'b'", e.Message);
    }
}
