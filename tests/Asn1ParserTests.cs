using Antlr.Asn1;
using Antlr.Runtime;
using Xunit;

public class Asn1ParserTests
{
}
