/*
 * Splits ASN.1 source text into the token types that asn1Parser matches, one token per mTokens
 * call. mTokens chooses a branch from the first one to three characters, consumes the token's
 * characters and sets state.type; for whitespace and comments it also sets the hidden channel
 * through Hide. Names are read with inner hyphens and looked up in the keywords table; a name that
 * is not a keyword becomes UID or LID according to its first letter.
 */
using System.Collections.Generic;
using Antlr.Runtime;

namespace Antlr.Asn1
{
    // Hand-written lexer producing asn1Parser's token types. WS, COMMENT and COMMENT2 go to the
    // hidden channel; a lexical error ends the parse as asn1Parser's errors do: NextToken reports
    // it, and EmitErrorMessage throws SyntaxErrorException with the parser's "File <name>, line L:C".
    public class asn1Lexer : Lexer
    {
        /// <summary>
        /// Keyword spellings mapped to token types. The dictionary uses the default string
        /// comparer, so matching is case-sensitive: "mantissa" is a keyword but "Mantissa" lexes as
        /// UID. "UNION" and "INTERSECTION" map to the same types as the '|' and '^' symbols in
        /// mTokens, so the parser cannot tell the two spellings apart. Hyphenated entries such as
        /// "PLUS-INFINITY" can be reached because the identifier branch keeps inner hyphens.
        /// </summary>
        static readonly Dictionary<string, int> keywords = new Dictionary<string, int>
        {
            { "DEFINITIONS", asn1Parser.DEFINITIONS }, { "EXPLICIT", asn1Parser.EXPLICIT }, { "TAGS", asn1Parser.TAGS },
            { "IMPLICIT", asn1Parser.IMPLICIT }, { "AUTOMATIC", asn1Parser.AUTOMATIC }, { "EXTENSIBILITY", asn1Parser.EXTENSIBILITY },
            { "IMPLIED", asn1Parser.IMPLIED }, { "BEGIN", asn1Parser.BEGIN }, { "END", asn1Parser.END },
            { "EXPORTS", asn1Parser.EXPORTS }, { "ALL", asn1Parser.ALL }, { "IMPORTS", asn1Parser.IMPORTS },
            { "FROM", asn1Parser.FROM }, { "UNIVERSAL", asn1Parser.UNIVERSAL }, { "APPLICATION", asn1Parser.APPLICATION },
            { "PRIVATE", asn1Parser.PRIVATE }, { "SIZE", asn1Parser.SIZE }, { "NULL", asn1Parser.NULL },
            { "BIT", asn1Parser.BIT }, { "STRING", asn1Parser.STRING }, { "BOOLEAN", asn1Parser.BOOLEAN },
            { "ENUMERATED", asn1Parser.ENUMERATED }, { "INTEGER", asn1Parser.INTEGER }, { "REAL", asn1Parser.REAL },
            { "CHOICE", asn1Parser.CHOICE }, { "SEQUENCE", asn1Parser.SEQUENCE }, { "SET", asn1Parser.SET },
            { "OPTIONAL", asn1Parser.OPTIONAL }, { "DEFAULT", asn1Parser.DEFAULT }, { "COMPONENTS", asn1Parser.COMPONENTS },
            { "OF", asn1Parser.OF }, { "OCTET", asn1Parser.OCTET }, { "NumericString", asn1Parser.NumericString },
            { "PrintableString", asn1Parser.PrintableString }, { "VisibleString", asn1Parser.VisibleString },
            { "IA5String", asn1Parser.IA5String }, { "TeletexString", asn1Parser.TeletexString },
            { "VideotexString", asn1Parser.VideotexString }, { "GraphicString", asn1Parser.GraphicString },
            { "GeneralString", asn1Parser.GeneralString }, { "UniversalString", asn1Parser.UniversalString },
            { "BMPString", asn1Parser.BMPString }, { "UTF8String", asn1Parser.UTF8String },
            { "GeneralizedTime", asn1Parser.GeneralizedTime }, { "UTCTime", asn1Parser.UTCTime },
            { "TRUE", asn1Parser.TRUE }, { "FALSE", asn1Parser.FALSE },
            { "PLUS-INFINITY", asn1Parser.PLUS_INFINITY }, { "MINUS-INFINITY", asn1Parser.MINUS_INFINITY },
            { "mantissa", asn1Parser.MANTISSA }, { "base", asn1Parser.BASE }, { "exponent", asn1Parser.EXPONENT },
            { "UNION", asn1Parser.UnionMark }, { "INTERSECTION", asn1Parser.IntersectionMark }, { "EXCEPT", asn1Parser.EXCEPT },
            { "MIN", asn1Parser.MIN }, { "MAX", asn1Parser.MAX }, { "INCLUDES", asn1Parser.INCLUDES },
            { "WITH", asn1Parser.WITH }, { "COMPONENT", asn1Parser.COMPONENT }, { "PRESENT", asn1Parser.PRESENT },
            { "ABSENT", asn1Parser.ABSENT }, { "PATTERN", asn1Parser.PATTERN }, { "OBJECT", asn1Parser.OBJECT },
            { "IDENTIFIER", asn1Parser.IDENTIFIER }, { "RELATIVE-OID", asn1Parser.RELATIVE_OID },
        };

        public asn1Lexer(ICharStream input) : this(input, new RecognizerSharedState()) { }

        public asn1Lexer(ICharStream input, RecognizerSharedState state) : base(input, state) { }

        public override string GrammarFileName { get { return "asn1.g"; } }

        public override void EmitErrorMessage(string msg) { throw new SyntaxErrorException(msg); }

        public override string GetErrorHeader(RecognitionException e)
        {
            return "File " + System.IO.Path.GetFileName(input.SourceName) + ", line " + e.Line + ":" + e.CharPositionInLine;
        }

        /// <summary>
        /// Covers ASCII whitespace only. Other Unicode spaces fall through to the punctuation
        /// switch and fail there.
        /// </summary>
        static bool IsSpace(int c) { return c == ' ' || c == '\t' || c == '\r' || c == '\n' || c == '\f' || c == '\v'; }

        static bool IsDigit(int c) { return c >= '0' && c <= '9'; }

        /// <summary>
        /// Covers ASCII letters only, so a name can neither start with nor contain an accented
        /// letter.
        /// </summary>
        static bool IsLetter(int c) { return (c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z'); }

        void Consume(int n) { while (n-- > 0) input.Consume(); }

        void Digits() { while (IsDigit(input.LA(1))) input.Consume(); }

        /// <summary>
        /// Branch order matters. "--" is tested before the signed-number test, so "--5" is a
        /// comment. The number test comes before the single-character switch, which has no case for
        /// '-'. A lone '-' followed by neither a digit nor another '-' is therefore an error.
        /// </summary>
        public override void mTokens()
        {
            int c = input.LA(1), c2 = input.LA(2);
            if (IsSpace(c))
            {
                // A whole run of whitespace, newlines included, becomes one WS token.
                while (IsSpace(input.LA(1)))
                    input.Consume();
                Hide(asn1Parser.WS);
            }
            else if (c == '-' && c2 == '-')
            {
                // to the end of the line or to the next "--" (with a lone dash right after it, so that
                // a line of dashes is all comment)
                Consume(2);
                // The line break is left unconsumed and becomes the next WS token. Trace for
                // "----" followed by a newline: Consume(2) takes two dashes, the loop takes the
                // third, sees a '-' next and takes the fourth, then stops.
                while ((c = input.LA(1)) != CharStreamConstants.EndOfFile && c != '\n' && c != '\r')
                {
                    input.Consume();
                    if (c == '-' && input.LA(1) == '-')
                    {
                        input.Consume();
                        // With five dashes the fifth dash is also taken here. With six dashes the
                        // fifth is left because a sixth follows it, so the last two dashes start a
                        // new comment token.
                        if (input.LA(1) == '-' && input.LA(2) != '-') input.Consume();
                        break;
                    }
                }
                Hide(asn1Parser.COMMENT);
            }
            else if (c == '/' && c2 == '*')
            {
                Consume(2);
                while (input.LA(1) != CharStreamConstants.EndOfFile && !(input.LA(1) == '*' && input.LA(2) == '/'))
                    input.Consume();
                Match("*/");
                Hide(asn1Parser.COMMENT2);
            }
            else if (IsDigit(c) || (c == '-' && IsDigit(c2)))
            {
                // INT, or FloatingPointLiteral with a fraction and/or exponent; "1..5" stays INT
                input.Consume();
                // The first character, a digit or the minus sign, was consumed above, so "-42" is
                // a single INT token.
                Digits();
                state.type = asn1Parser.INT;
                if (input.LA(1) == '.' && IsDigit(input.LA(2)))
                {
                    input.Consume();
                    Digits();
                    state.type = asn1Parser.FloatingPointLiteral;
                }
                int mark = input.LA(1), next = input.LA(2);
                // An exponent needs a digit right after 'e', or right after its sign. For
                // "2.5e-3", Consume(2) takes "e-" and Digits takes "3", giving
                // FloatingPointLiteral. For "2ex" nothing is taken here: the token stays INT "2"
                // and "ex" begins an identifier.
                if ((mark == 'e' || mark == 'E') && (IsDigit(next) || ((next == '+' || next == '-') && IsDigit(input.LA(3)))))
                {
                    Consume(2);
                    Digits();
                    state.type = asn1Parser.FloatingPointLiteral;
                }
            }
            else if (IsLetter(c))
            {
                // letters and digits, single inner hyphens
                input.Consume();
                // A hyphen joins the name only when a letter or digit follows it. So "a--b" ends
                // at "a", "x-" leaves the dash for the next token, and "RELATIVE-OID" stays whole.
                while (IsLetter(c = input.LA(1)) || IsDigit(c) || (c == '-' && (IsLetter(input.LA(2)) || IsDigit(input.LA(2)))))
                    input.Consume();
                int type;
                // Text is everything consumed since the token started. A keyword wins over the
                // case rule; otherwise an upper-case first letter gives UID and a lower-case one
                // gives LID.
                state.type = keywords.TryGetValue(Text, out type) ? type
                    : (c = Text[0]) >= 'A' && c <= 'Z' ? asn1Parser.UID : asn1Parser.LID;
            }
            else if (c == '\'')
            {
                input.Consume();
                // Any characters, line breaks included, may stand between the quotes. They are not
                // checked to be binary or hex digits here.
                while ((c = input.LA(1)) != '\'' && c != CharStreamConstants.EndOfFile)
                    input.Consume();
                Match('\'');
                c = input.LA(1);
                // Only an upper-case B or H may follow the closing quote. "'0101'B" becomes
                // BitStringLiteral, "'1F'H" becomes OctectStringLiteral, and "'1F'h" fails.
                if (c != 'B' && c != 'H')
                    throw new NoViableAltException("'...'B | '...'H", 0, 0, input);
                input.Consume();
                state.type = c == 'B' ? asn1Parser.BitStringLiteral : asn1Parser.OctectStringLiteral;
            }
            else if (c == '"')
            {
                input.Consume();
                // A doubled quote is taken as two characters and does not end the string. So the
                // input "a""b" lexes as one StringLiteral, with the doubled quote still in its
                // text.
                while ((c = input.LA(1)) != CharStreamConstants.EndOfFile && (c != '"' || input.LA(2) == '"'))
                    Consume(c == '"' ? 2 : 1);
                // An unterminated string reaches end of file and fails here.
                Match('"');
                state.type = asn1Parser.StringLiteral;
            }
            else if (c == ':' && c2 == ':' && input.LA(3) == '=') { Consume(3); state.type = asn1Parser.ASSIG_OP; }
            else if (c == '.' && c2 == '.' && input.LA(3) == '.') { Consume(3); state.type = asn1Parser.EXT_MARK; }
            else if (c == '.' && c2 == '.') { Consume(2); state.type = asn1Parser.DOUBLE_DOT; }
            else if (c == '[' && c2 == '[') { Consume(2); state.type = asn1Parser.T__177; }
            else if (c == ']' && c2 == ']') { Consume(2); state.type = asn1Parser.T__178; }
            else
            {
                switch (c)
                {
                    case '{': state.type = asn1Parser.L_BRACKET; break;
                    case '}': state.type = asn1Parser.R_BRACKET; break;
                    case '(': state.type = asn1Parser.L_PAREN; break;
                    case ')': state.type = asn1Parser.R_PAREN; break;
                    case ',': state.type = asn1Parser.COMMA; break;
                    case '<': state.type = asn1Parser.LESS_THAN; break;
                    case '.': state.type = asn1Parser.DOT; break;
                    case ';': state.type = asn1Parser.T__173; break;
                    case ':': state.type = asn1Parser.T__174; break;
                    case '[': state.type = asn1Parser.T__175; break;
                    case ']': state.type = asn1Parser.T__176; break;
                    case '!': state.type = asn1Parser.T__179; break;
                    case '|': state.type = asn1Parser.UnionMark; break;
                    case '^': state.type = asn1Parser.IntersectionMark; break;
                    // Any other character, such as a lone '-' or '@', is thrown before it is
                    // consumed.
                    default: throw new NoViableAltException("", 0, 0, input);
                }
                input.Consume();
            }
        }

        void Hide(int type)
        {
            // Sets both the type and the channel for this token, so the parser's token stream
            // passes over it.
            state.type = type;
            state.channel = Hidden;
        }
    }
}
