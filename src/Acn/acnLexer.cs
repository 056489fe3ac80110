/*
 * Turns ACN source text into the token types acnParser expects. Each mTokens call picks a branch
 * from the first character, with up to two more of lookahead, consumes one token's characters and
 * sets state.type, plus the hidden channel for white space and comments; the base Lexer builds the
 * token from the consumed span. Keywords are looked up only after a whole name is read, so no
 * keyword is matched as a prefix of a longer name.
 */
using System.Collections.Generic;
using Antlr.Runtime;

namespace Antlr.Acn {

// Hand-written lexer for acnParser: the token types are acnParser's; white space and comments go
// to the hidden channel. Names are letters, digits and single hyphens; a name spelled like a
// keyword gets the keyword's type. A lexical error is counted in NumberOfSyntaxErrors, and the
// character is skipped.
public class acnLexer : Lexer {

    /// <summary>
    /// Lookup is case-sensitive on the whole name: "big" gets BIG but "Big" is a UID. Lower-case
    /// keywords reach the parser as their own types, which asn1LID accepts back as names.
    /// </summary>
    private static readonly Dictionary<string, int> keywords = new Dictionary<string, int> {
        {"DEFINITIONS", acnParser.DEFINITIONS}, {"BEGIN", acnParser.BEGIN}, {"END", acnParser.END},
        {"INTEGER", acnParser.INTEGER}, {"BOOLEAN", acnParser.BOOLEAN}, {"NULL", acnParser.NULL},
        {"endianness", acnParser.ENDIANNES}, {"big", acnParser.BIG}, {"little", acnParser.LITTLE},
        {"encoding", acnParser.ENCODING}, {"pos-int", acnParser.POS_INT}, {"twos-complement", acnParser.TWOSCOMPLEMENT},
        {"BCD", acnParser.BCD}, {"ASCII", acnParser.ASCII},
        {"IEEE754-1985-32", acnParser.IEEE754_1985_32}, {"IEEE754-1985-64", acnParser.IEEE754_1985_64},
        {"size", acnParser.SIZE}, {"null-terminated", acnParser.NULL_TERMINATED},
        {"align-to-next", acnParser.ALIGNTONEXT}, {"byte", acnParser.BYTE}, {"word", acnParser.WORD}, {"dword", acnParser.DWORD},
        {"encode-values", acnParser.ENCODE_VALUES}, {"true-value", acnParser.TRUE_VALUE}, {"false-value", acnParser.FALSE_VALUE},
        {"pattern", acnParser.PATTERN}, {"present-when", acnParser.PRESENT_WHEN},
        {"termination-pattern", acnParser.TERMINATION_PATTERN}, {"determinant", acnParser.DETERMINANT},
        {"mapping-function", acnParser.MAPPING_FUNCTION},
    };

    public acnLexer(ICharStream input) : base(input) {
    }

    public acnLexer(ICharStream input, RecognizerSharedState state) : base(input, state) {
    }

    public override void ReportError(RecognitionException e) {
        // Program adds this counter, read through NumberOfSyntaxErrors, to the parser's count for
        // its exit code.
        state.syntaxErrors++;
        base.ReportError(e);
    }

    private static bool IsLetter(int c) { return (c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z'); }
    private static bool IsDigit(int c) { return c >= '0' && c <= '9'; }

    public override void mTokens() {
        int c = input.LA(1);
        if (c == ' ' || c == '\t' || c == '\r' || c == '\n' || c == '\f') {
            while (input.LA(1) == ' ' || input.LA(1) == '\t' || input.LA(1) == '\r' || input.LA(1) == '\n' || input.LA(1) == '\f')
                input.Consume();
            state.type = acnParser.WS;
            state.channel = TokenChannels.Hidden;
        } else if (c == '-' && input.LA(2) == '-') {
            // An ASN.1 comment ends at the next "--" (with a lone dash right after it, so that a line
            // of dashes is all comment) or at the end of the line.
            Match("--");
            while (input.LA(1) != CharStreamConstants.EndOfFile && input.LA(1) != '\n' && input.LA(1) != '\r'
                   && !(input.LA(1) == '-' && input.LA(2) == '-'))
                input.Consume();
            if (input.LA(1) == '-') {
                Match("--");
                // Example: "-----" matches "--", stops at the next "--", matches it, then takes
                // the fifth dash because no dash follows, so all five form one comment. A newline
                // ends a comment without being consumed.
                if (input.LA(1) == '-' && input.LA(2) != '-')
                    input.Consume();
            }
            state.type = acnParser.COMMENT;
            state.channel = TokenChannels.Hidden;
        } else if (IsDigit(c)) {
            while (IsDigit(input.LA(1)))
                input.Consume();
            state.type = acnParser.INT;
        } else if (c == '\'') {
            Match('\'');
            while (input.LA(1) == '0' || input.LA(1) == '1')
                input.Consume();
            Match('\'');
            Match('B');
            state.type = acnParser.BitStringLiteral;
        } else if (IsLetter(c)) {
            input.Consume();
            // A hyphen is taken only when a letter or digit follows it, so "pos-int" stays one
            // name, while "a--" ends at "a" and the dashes start a comment.
            while (IsLetter(input.LA(1)) || IsDigit(input.LA(1))
                   || (input.LA(1) == '-' && (IsLetter(input.LA(2)) || IsDigit(input.LA(2)))))
                input.Consume();
            int type;
            // A non-keyword name is LID if it starts lower-case and UID otherwise: "myField" gives
            // LID, "MyType" gives UID.
            state.type = keywords.TryGetValue(Text, out type) ? type : (c >= 'a' ? acnParser.LID : acnParser.UID);
        } else if (c == ':' && input.LA(2) == ':' && input.LA(3) == '=') {
            Match("::=");
            state.type = acnParser.ASSIG_OP;
        } else {
            switch (c) {
            case '.': state.type = acnParser.DOT; break;
            case ',': state.type = acnParser.COMMA; break;
            case ':': state.type = acnParser.T__83; break;
            case '[': state.type = acnParser.T__84; break;
            case ']': state.type = acnParser.T__85; break;
            case '{': state.type = acnParser.L_BRACKET; break;
            case '}': state.type = acnParser.R_BRACKET; break;
            case '<': state.type = acnParser.LT; break;
            case '>': state.type = acnParser.GT; break;
            // A lone '-' has no case of its own and lands here, throwing before anything is
            // consumed.
            default: throw new NoViableAltException("", 0, 0, input);
            }
            input.Consume();
        }
    }
}
}
