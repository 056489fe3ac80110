// Parses an .asn1 or .acn file and prints its tree.
using System;
using System.IO;
using Antlr.Acn;
using Antlr.Asn1;
using Antlr.Runtime;
using Antlr.Runtime.Tree;

var input = new ANTLRStringStream(File.ReadAllText(args[0]), args[0]);
if (Path.GetExtension(args[0]) == ".acn")
{
    var lexer = new acnLexer(input);
    var parser = new acnParser(new CommonTokenStream(lexer));
    Console.WriteLine(((ITree)parser.moduleDefinitions().Tree).ToStringTree());
    // The ACN path reports errors without throwing, so the lexer and parser counts decide the exit
    // code.
    int errors = lexer.NumberOfSyntaxErrors + parser.NumberOfSyntaxErrors;
    Console.WriteLine("syntax errors: " + errors);
    return errors == 0 ? 0 : 1;
}
// The ASN.1 path takes failure from SyntaxErrorException instead of from error counts.
try
{
    var parser = new asn1Parser(new CommonTokenStream(new asn1Lexer(input)));
    Console.WriteLine(((ITree)parser.moduleDefinitions().Tree).ToStringTree());
    return 0;
}
catch (SyntaxErrorException e)
{
    Console.WriteLine(e.Message);
    return 1;
}
