/*
 * Checks the ASN.1 lexer by itself and as the front end of the parser. The cases cover token type
 * sequences for keywords, identifiers, numbers and literals, comments that produce no tokens, and
 * the message raised when a character starts no token.
 */
using System.IO;
using System.Linq;
using Antlr.Asn1;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using Xunit;

public class Asn1LexerTests
{
    // Default-channel token types of text, ending with EOF.
    static int[] Types(string text)
    {
        var tokens = new CommonTokenStream(new asn1Lexer(new ANTLRStringStream(text)));
        // Fill reads the whole input so that GetTokens returns every token. Comments and
        // whitespace are not on the default channel and are filtered out, while EOF is kept.
        tokens.Fill();
        return tokens.GetTokens().Where(t => t.Channel == TokenChannels.Default).Select(t => t.Type).ToArray();
    }

    [Fact]
    public void FileGoesThroughLexerTokenStreamAndParser()
    {
        string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".asn1");
        File.WriteAllText(path, "M DEFINITIONS ::= BEGIN -- empty --\nEND\n");
        try
        {
            // the netstandard build of Antlr3.Runtime 3.5.1 has no ANTLRFileStream
            var tokens = new CommonTokenStream(new asn1Lexer(new ANTLRStringStream(File.ReadAllText(path), path)));
            var tree = (ITree)new asn1Parser(tokens).moduleDefinitions().Tree;
            Assert.Equal("(ASN1_FILE (DEFINITIONS M))", tree.ToStringTree());
            // SourceName is the name passed to ANTLRStringStream, here the full path.
            Assert.Equal(path, tokens.SourceName);
        }
        finally
        {
            // The temporary file is deleted even when an assertion fails.
            File.Delete(path);
        }
    }

    [Fact]
    public void LexesKeywordsNumbersAndLiterals()
    {
        // Mixed-case words such as Sequence-1 and IA5String2 lex as UID, not as keywords.
        // RELATIVE-OID is one token, and lower-case base is a keyword.
        Assert.Equal(new[] { asn1Parser.SEQUENCE, asn1Parser.UID, asn1Parser.LID, asn1Parser.RELATIVE_OID, asn1Parser.MINUS_INFINITY,
                asn1Parser.UID, asn1Parser.BASE, asn1Parser.UnionMark, asn1Parser.IntersectionMark, asn1Parser.EOF },
            Types("SEQUENCE Sequence-1 my-seq RELATIVE-OID MINUS-INFINITY IA5String2 base UNION ^"));
        // After '(', -1 lexes as one INT. The text 1..5 splits into INT DOUBLE_DOT INT rather than
        // a float, and .x is DOT followed by LID.
        Assert.Equal(new[] { asn1Parser.L_PAREN, asn1Parser.INT, asn1Parser.DOUBLE_DOT, asn1Parser.INT, asn1Parser.COMMA,
                asn1Parser.EXT_MARK, asn1Parser.R_PAREN, asn1Parser.FloatingPointLiteral, asn1Parser.FloatingPointLiteral,
                asn1Parser.FloatingPointLiteral, asn1Parser.DOT, asn1Parser.LID, asn1Parser.EOF },
            Types("(-1..5, ...) 3.14 -2.5E-3 1e10 .x"));
        // A doubled quote stays inside one StringLiteral, and [[ and ]] each lex as a single
        // token, distinct from [ and ].
        Assert.Equal(new[] { asn1Parser.BitStringLiteral, asn1Parser.OctectStringLiteral, asn1Parser.StringLiteral,
                asn1Parser.ASSIG_OP, asn1Parser.T__174, asn1Parser.T__177, asn1Parser.T__175, asn1Parser.T__178, asn1Parser.T__176,
                asn1Parser.EOF },
            Types("'0101'B '0AF'H \"a\"\"b\" ::= : [[ [ ]] ]"));
    }

    [Fact]
    public void HidesCommentsAndReportsBadCharacters()
    {
        // The expected tokens are a, 1, B, 2 and 3. The comment after a ends at the next -- (so 1
        // survives), while the other dashed comments run to the end of the line. B inside the
        // block comment and C on the dashed line give no tokens.
        Assert.Equal(new[] { asn1Parser.LID, asn1Parser.INT, asn1Parser.UID, asn1Parser.INT, asn1Parser.INT, asn1Parser.EOF },
            Types("a--x-y-- 1 --- rest of line\n/* B -- */ B\n-------------\n2\n------ C ------\n3"));
        // a character that starts no token ends the parse as a parser error does
        var parser = new asn1Parser(new CommonTokenStream(new asn1Lexer(
            new ANTLRStringStream("M DEFINITIONS ::= BEGIN\nT ::= INTEGER $\nEND", "/tmp/bad.asn1"))));
        var e = Assert.Throws<SyntaxErrorException>(() => parser.moduleDefinitions());
        // The message shows only the file name from the source path, and the column is zero-based:
        // $ is at offset 14 in 'T ::= INTEGER $'.
        Assert.Equal("File bad.asn1, line 2:14 no viable alternative at character '$'", e.Message);
    }
}
