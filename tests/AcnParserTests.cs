/*
 * Runs the ACN grammar end to end: each case lexes a string, runs one parser rule and compares the
 * rule's tree, printed by ToStringTree, with an expected shape. Faulty input still yields a tree,
 * so syntax and lexical error counts are checked separately on the parser and on the lexer.
 */
using System;
using Antlr.Acn;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using Xunit;

public class AcnParserTests
{
    /// <summary>
    /// Builds the lexer, token stream and parser chain over in-memory text; each call creates new
    /// objects, so error counts never carry over from one case to the next.
    /// </summary>
    static acnParser Parser(string text) =>
        new acnParser(new CommonTokenStream(new acnLexer(new ANTLRStringStream(text))));

    /// <summary>
    /// Rule results are typed as object, so they must be cast to ITree before printing; the
    /// delegate chooses which grammar rule is the entry point.
    /// </summary>
    static string Tree(string text, Func<acnParser, object> rule) => ((ITree)rule(Parser(text))).ToStringTree();

    [Fact]
    public void FileOfModulesParsesIntoTree()
    {
        const string acn = @"
Mod DEFINITIONS ::= BEGIN
  -- type encodings
  T1 [encoding pos-int, size 8, endianness big, align-to-next word, mapping-function fn-1]
  T2 <INTEGER:len, Mod.Type:sel, BOOLEAN:flag> [] {
    a [size len, present-when flag, encoding IEEE754-1985-64, endianness little],
    c [determinant sel, encode-values] {
      x [true-value '1'B, false-value '0'B],
      y [pattern '0101'B, termination-pattern '00'B, 1, Red]
    }
  }
END
Other DEFINITIONS ::= BEGIN END";
        var p = Parser(acn);
        // The two modules print as two sibling MODULE_DEF trees with no wrapper node. The empty
        // brackets on T2 give a [ node with no ENCODING_PROPERTIES. Lower-case references such as
        // len become LONG_FIELD nodes, while values such as pos-int stay bare.
        Assert.Equal("(MODULE_DEF Mod"
            + " (TYPE_ENCODING T1 ([ (ENCODING_PROPERTIES (encoding pos-int) (size 8) (endianness big) (align-to-next word) (mapping-function fn-1))))"
            + " (TYPE_ENCODING T2 (PARAM_LIST (PARAM INTEGER len) (PARAM (REFERENCED_TYPE Mod Type) sel) (PARAM BOOLEAN flag)) ([ (CHILDREN_ENC_SPEC"
            + " (CHILD a ([ (ENCODING_PROPERTIES (size (LONG_FIELD len)) (present-when (LONG_FIELD flag)) (encoding IEEE754-1985-64) (endianness little))))"
            + " (CHILD c ([ (ENCODING_PROPERTIES (determinant (LONG_FIELD sel)) encode-values) (CHILDREN_ENC_SPEC"
            + " (CHILD x ([ (ENCODING_PROPERTIES (true-value '1'B) (false-value '0'B))))"
            + " (CHILD y ([ (ENCODING_PROPERTIES (pattern '0101'B) (termination-pattern '00'B) 1 Red))))))))))"
            + " (MODULE_DEF Other)", ((ITree)p.moduleDefinitions().Tree).ToStringTree());
        // A count of zero shows that the tree above came from a clean parse and not from error
        // recovery.
        Assert.Equal(0, p.NumberOfSyntaxErrors);
    }

    [Theory] // dfa6: asn1UID then DOT, asn1UID alone (an upper-case keyword as name), INTEGER, BOOLEAN, NULL
    [InlineData("M.T : p", "(PARAM (REFERENCED_TYPE M T) p)")]
    [InlineData("BCD : p", "(PARAM (REFERENCED_TYPE BCD) p)")]
    [InlineData("INTEGER : p", "(PARAM INTEGER p)")]
    [InlineData("BOOLEAN : p", "(PARAM BOOLEAN p)")]
    [InlineData("NULL : p", "(PARAM NULL p)")]
    public void Asn1TypeChoices(string text, string tree) => Assert.Equal(tree, Tree(text, p => p.singleParam().Tree));

    [Theory] // sizeProp's four forms; lower-case keywords as names in a field path and as a child
    [InlineData("[size null-terminated]", "([ (ENCODING_PROPERTIES (size null-terminated)))")]
    [InlineData("[size 4]", "([ (ENCODING_PROPERTIES (size 4)))")]
    [InlineData("[size N]", "([ (ENCODING_PROPERTIES (size N)))")]
    [InlineData("[size size.byte.determinant]", "([ (ENCODING_PROPERTIES (size (LONG_FIELD size byte determinant))))")]
    [InlineData("[] {pattern [mapping-function ASCII]}", "([ (CHILDREN_ENC_SPEC (CHILD pattern ([ (ENCODING_PROPERTIES (mapping-function ASCII))))))")]
    public void SizeFormsAndKeywordsAsNames(string text, string tree) => Assert.Equal(tree, Tree(text, p => p.encodingSpec().Tree));

    [Fact]
    public void SyntaxErrorIsCountedAndLeavesErrorNode()
    {
        // The property 'encoding big' is the single spot the parser rejects in otherwise valid
        // input.
        var p = Parser("M DEFINITIONS ::= BEGIN T [encoding big, size 2] END");
        var tree = (ITree)p.moduleDefinitions().Tree;
        Assert.Equal(1, p.NumberOfSyntaxErrors);
        // The single module's root is MODULE_DEF. Its child 1 is TYPE_ENCODING (child 0 is M),
        // whose child 1 is the [ node (child 0 is T), and that node's child 0 is
        // ENCODING_PROPERTIES.
        var props = tree.GetChild(1).GetChild(1).GetChild(0);
        Assert.IsType<CommonErrorNode>(props.GetChild(0));
        // Recovery resumes at the next property, so size 2 is still parsed after the error node.
        Assert.Equal("(size 2)", props.GetChild(1).ToStringTree());
    }

    [Fact]
    public void LexicalErrorIsCountedAndParseGoesOn()
    {
        // The $ starts no ACN token, and the dashed comment line gives no tokens, so the tree
        // holds only T.
        var lexer = new acnLexer(new ANTLRStringStream("M DEFINITIONS ::= BEGIN --- a lone dash ends a comment ---\nT $ [size 8] END"));
        var p = new acnParser(new CommonTokenStream(lexer));
        Assert.Equal("(MODULE_DEF M (TYPE_ENCODING T ([ (ENCODING_PROPERTIES (size 8)))))", ((ITree)p.moduleDefinitions().Tree).ToStringTree());
        // Only the lexer counts the bad character; the parser never receives a token for it and
        // reports nothing.
        Assert.Equal(1, lexer.NumberOfSyntaxErrors);
        Assert.Equal(0, p.NumberOfSyntaxErrors);
    }
}
