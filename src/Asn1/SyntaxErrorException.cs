namespace Antlr.Asn1 {
    // Thrown by asn1Parser.EmitErrorMessage and asn1Lexer.EmitErrorMessage: the first syntax error ends the parse.
    public class SyntaxErrorException : System.Exception {
        public SyntaxErrorException(string message) : base(message) {
        }
    }
}
