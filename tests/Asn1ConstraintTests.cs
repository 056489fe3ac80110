/*
 * Checks the shapes the ASN.1 parser builds for type constraints: value ranges, subtype and size
 * forms, component constraints, set operators, extension marks and exception specs. The helpers
 * wrap a type in a minimal module, parse it with a source name and cut the printed tree down to
 * the part under test, so each expected string shows only the relevant nodes. Unlike the ACN
 * parser, this parser is expected to throw SyntaxErrorException on bad input rather than count
 * errors.
 */
using Antlr.Asn1;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using Xunit;

public class Asn1ConstraintTests
{
    /// <summary>
    /// Returns the whole printed tree, rooted at ASN1_FILE.
    /// </summary>
    static string Module(string text)
    {
        var tokens = new CommonTokenStream(new asn1Lexer(new ANTLRStringStream(text, "name.asn1")));
        return ((ITree)new asn1Parser(tokens).moduleDefinitions().Tree).ToStringTree();
    }

    // The TYPE_DEF subtree of T in "T ::= <type>".
    static string Type(string type)
    {
        var tokens = new CommonTokenStream(new asn1Lexer(new ANTLRStringStream("M DEFINITIONS ::= BEGIN T ::= " + type + " END", "name.asn1")));
        // Child 0 of the ASN1_FILE root is the DEFINITIONS node; its last child is taken as T's
        // assignment, which the next assertion confirms.
        ITree module = ((ITree)new asn1Parser(tokens).moduleDefinitions().Tree).GetChild(0);
        ITree assignment = module.GetChild(module.ChildCount - 1);
        Assert.Equal("TYPE_ASSIG", assignment.Text);
        // Child 0 of TYPE_ASSIG is the name T and child 1 is its TYPE_DEF.
        return assignment.GetChild(1).ToStringTree();
    }

    // The constraint trees of T in "T ::= <type> <constraints>", for a built-in type.
    static string Constraints(string constraints, string type = "INTEGER")
    {
        // For "(5)" the tree is "(TYPE_DEF INTEGER (CONSTRAINT (VALUE_RANGE_EXPR 5)))". Cutting
        // the 18-character head and the final ')' leaves "(CONSTRAINT (VALUE_RANGE_EXPR 5))".
        // Several constraints come back as space-separated trees.
        string tree = Type(type + " " + constraints), head = "(TYPE_DEF " + type + " ";
        Assert.StartsWith(head, tree);
        return tree.Substring(head.Length, tree.Length - head.Length - 1);
    }

    [Fact]
    public void ModuleWithConstrainedTypes()
    {
        // A '<' on either end adds its own node after the bounds, and the upper bound sits inside
        // MAX_VAL_PRESENT. Each parenthesized constraint, as on C, becomes a separate CONSTRAINT
        // node.
        Assert.Equal(
            "(ASN1_FILE (DEFINITIONS M"
            + " (TYPE_ASSIG A (TYPE_DEF INTEGER (CONSTRAINT (VALUE_RANGE_EXPR 0 (MAX_VAL_PRESENT 10) (MIN_VAL_INCLUDED <) (MAX_VAL_INCLUDED <)))))"
            + " (TYPE_ASSIG B (TYPE_DEF IA5String (CONSTRAINT (^ (SIZE_EXPR (CONSTRAINT (VALUE_RANGE_EXPR 1 (MAX_VAL_PRESENT 10))))"
            + " (PERMITTED_ALPHABET_EXPR (CONSTRAINT (VALUE_RANGE_EXPR \"a\" (MAX_VAL_PRESENT \"z\"))))))))"
            + " (TYPE_ASSIG C (TYPE_DEF INTEGER (CONSTRAINT (VALUE_RANGE_EXPR 1 (MAX_VAL_PRESENT 5)) ... (VALUE_RANGE_EXPR 7) (EXCEPTION_SPEC_CONST_INT 5))"
            + " (CONSTRAINT (ALL_EXCEPT (VALUE_RANGE_EXPR 3)))))))",
            Module("M DEFINITIONS ::= BEGIN\n"
                + "  A ::= INTEGER (0<..<10)\n"
                + "  B ::= IA5String (SIZE(1..10) ^ FROM(\"a\"..\"z\"))\n"
                + "  C ::= INTEGER (1..5, ..., 7 !5)(ALL EXCEPT 3)\n"
                + "END"));
    }

    [Fact]
    public void ConstraintExpressionAlternatives()
    {
        Assert.Equal("(CONSTRAINT (VALUE_RANGE_EXPR 5))", Constraints("(5)"));
        // A bare lower-case value reference prints as a node that has its own name as its child,
        // just like the upper-case type reference U below.
        Assert.Equal("(CONSTRAINT (VALUE_RANGE_EXPR (v v)))", Constraints("(v)"));
        Assert.Equal("(CONSTRAINT (VALUE_RANGE_EXPR MIN (MAX_VAL_PRESENT MAX)))", Constraints("(MIN..MAX)"));
        // INCLUDES is kept as a child after the type; the plain form on the next line omits it.
        Assert.Equal("(CONSTRAINT (SUBTYPE_EXPR (U U) INCLUDES))", Constraints("(INCLUDES U)"));
        Assert.Equal("(CONSTRAINT (SUBTYPE_EXPR (U U)))", Constraints("(U)"));
        Assert.Equal("(CONSTRAINT (SIZE_EXPR (CONSTRAINT (VALUE_RANGE_EXPR 1))))", Constraints("(SIZE(1))", "IA5String"));
        Assert.Equal("(CONSTRAINT (PERMITTED_ALPHABET_EXPR (CONSTRAINT (VALUE_RANGE_EXPR \"a\"))))", Constraints("(FROM(\"a\"))", "IA5String"));
        Assert.Equal("(CONSTRAINT (PATTERN_EXPR \"a*\"))", Constraints("(PATTERN \"a*\")", "IA5String"));
        Assert.Equal("(TYPE_DEF (S S) (CONSTRAINT (WITH_COMPONENT_CONSTR (CONSTRAINT (VALUE_RANGE_EXPR 1)))))", Type("S (WITH COMPONENT (1))"));
        // Nested parentheses add no extra node.
        Assert.Equal("(CONSTRAINT (VALUE_RANGE_EXPR 1))", Constraints("((1))"));
        // Empty parentheses raise an exception instead of producing an empty constraint.
        Assert.Throws<SyntaxErrorException>(() => Constraints("()"));
    }

    [Fact]
    public void ValueRangeEnds()
    {
        Assert.Equal("(CONSTRAINT (VALUE_RANGE_EXPR 0 (MAX_VAL_PRESENT 10) (MIN_VAL_INCLUDED <)))", Constraints("(0<..10)"));
        Assert.Equal("(CONSTRAINT (VALUE_RANGE_EXPR MIN (MAX_VAL_PRESENT 10) (MAX_VAL_INCLUDED <)))", Constraints("(MIN..<10)"));
    }

    [Fact]
    public void WithComponents()
    {
        // Each entry becomes a NAME_CONSTRAINT_EXPR holding the name, then any inner constraint,
        // then any presence keyword. A bare name gets no other child, and a leading ... keeps its
        // place among the children.
        Assert.Equal(
            "(TYPE_DEF (S S) (CONSTRAINT (WITH_COMPONENTS_CONSTR (NAME_CONSTRAINT_EXPR a PRESENT) (NAME_CONSTRAINT_EXPR b ABSENT)"
            + " (NAME_CONSTRAINT_EXPR c (CONSTRAINT (VALUE_RANGE_EXPR 1 (MAX_VAL_PRESENT 3))) OPTIONAL) (NAME_CONSTRAINT_EXPR d))))",
            Type("S (WITH COMPONENTS {a PRESENT, b ABSENT, c (1..3) OPTIONAL, d})"));
        Assert.Equal("(TYPE_DEF (S S) (CONSTRAINT (WITH_COMPONENTS_CONSTR ... (NAME_CONSTRAINT_EXPR a PRESENT))))",
            Type("S (WITH COMPONENTS {..., a PRESENT})"));
    }

    [Fact]
    public void OperatorPrecedenceAndNesting()
    {
        // Each line here fixes one rule: | groups left to right, UNION binds looser than
        // INTERSECTION, ^ binds tighter than |, EXCEPT binds tighter than ^, and parentheses
        // override all of these.
        Assert.Equal("(CONSTRAINT (| (| (VALUE_RANGE_EXPR 1) (VALUE_RANGE_EXPR 2)) (VALUE_RANGE_EXPR 3)))", Constraints("(1 | 2 | 3)"));
        Assert.Equal("(CONSTRAINT (UNION (VALUE_RANGE_EXPR 1) (INTERSECTION (VALUE_RANGE_EXPR 2) (VALUE_RANGE_EXPR 3))))",
            Constraints("(1 UNION 2 INTERSECTION 3)"));
        Assert.Equal("(CONSTRAINT (| (^ (VALUE_RANGE_EXPR 1) (VALUE_RANGE_EXPR 2)) (VALUE_RANGE_EXPR 3)))", Constraints("(1 ^ 2 | 3)"));
        Assert.Equal("(CONSTRAINT (^ (VALUE_RANGE_EXPR 1) (EXCEPT (VALUE_RANGE_EXPR 2) (VALUE_RANGE_EXPR 3))))", Constraints("(1 ^ 2 EXCEPT 3)"));
        Assert.Equal("(CONSTRAINT (^ (| (VALUE_RANGE_EXPR 1) (VALUE_RANGE_EXPR 2)) (VALUE_RANGE_EXPR 3)))", Constraints("((1 | 2) ^ 3)"));
        Assert.Equal("(CONSTRAINT (ALL_EXCEPT (| (VALUE_RANGE_EXPR 1) (VALUE_RANGE_EXPR 2))))", Constraints("(ALL EXCEPT (1 | 2))"));
        // EXCEPT does not chain, so a second EXCEPT is a syntax error.
        Assert.Throws<SyntaxErrorException>(() => Constraints("(1 EXCEPT 2 EXCEPT 3)"));
    }

    [Fact]
    public void ExtensionMarksAndExceptionSpecs()
    {
        // The extension mark follows the root constraint as a sibling, and additions come after
        // it. The exception spec is the last child: a lower-case name gives a value reference, and
        // Type:value gives a TYPE_VALUE node that contains a TYPE_DEF.
        Assert.Equal("(CONSTRAINT (VALUE_RANGE_EXPR 1) ...)", Constraints("(1, ...)"));
        Assert.Equal("(CONSTRAINT (VALUE_RANGE_EXPR 1) (EXCEPTION_SPEC_VAL_REF ref))", Constraints("(1 !ref)"));
        Assert.Equal("(CONSTRAINT (VALUE_RANGE_EXPR 1) ... (| (VALUE_RANGE_EXPR 2) (VALUE_RANGE_EXPR 3)) (EXCEPTION_SPEC_TYPE_VALUE (TYPE_DEF INTEGER) 5))",
            Constraints("(1, ..., 2 | 3 !INTEGER:5)"));
    }

    [Fact]
    public void SequenceOfSizeShortVsParenthesized()
    {
        // SIZE written directly after SEQUENCE gives SIMPLIFIED_SIZE_CONSTRAINT, while the
        // parenthesized form gives an ordinary CONSTRAINT holding SIZE_EXPR. In both forms the
        // element type is a nested TYPE_DEF.
        Assert.Equal("(TYPE_DEF (SEQUENCE (SIMPLIFIED_SIZE_CONSTRAINT (CONSTRAINT (VALUE_RANGE_EXPR 1 (MAX_VAL_PRESENT 5)))) (TYPE_DEF INTEGER)))",
            Type("SEQUENCE SIZE(1..5) OF INTEGER"));
        Assert.Equal("(TYPE_DEF (SEQUENCE (CONSTRAINT (SIZE_EXPR (CONSTRAINT (VALUE_RANGE_EXPR 1 (MAX_VAL_PRESENT 5))))) (TYPE_DEF INTEGER)))",
            Type("SEQUENCE (SIZE(1..5)) OF INTEGER"));
    }
}
