/*
 * Parses a stream of ASN.1 tokens into an abstract syntax tree using the ANTLR 3 runtime. Each
 * rule method reads lookahead with input.LA and consumes tokens through Match or sub-rule calls.
 * Sub-rule calls sit between PushFollow and a pop of state.followingStackPointer. Each rule
 * returns a *_return scope holding its start and stop tokens plus the tree it built through the
 * shared adaptor. moduleDefinitions gathers one or more moduleDefinition subtrees under a single
 * ASN1_FILE root, and syntax errors surface as SyntaxErrorException with a file, line and column
 * header.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;

namespace Antlr.Asn1 {
  public partial class asn1Parser : Antlr.Runtime.Parser {
    /// <summary>
    /// Token type numbers; each value equals the index of its name in tokenNames, e.g.
    /// NAMED_VALUE_LIST is 60 and tokenNames[60] is "NAMED_VALUE_LIST", so changing a number
    /// without the table makes error messages print the wrong token name.
    /// </summary>
    public const int NAMED_VALUE_LIST = 60;

    public const int UTF8String = 137;

    public const int SIZE_EXPR = 40;

    public const int TeletexString = 131;

    public const int TYPE_DEF = 8;

    public const int INTEGER_TYPE = 14;

    public const int IMPORTS_FROM_MODULE = 50;

    public const int STR = 166;

    public const int NAMED_VALUE = 59;

    public const int CHOICE_EXT_ITEM = 19;

    public const int ENUMERATED_TYPE = 13;

    public const int IA5String = 130;

    public const int GeneralizedTime = 138;

    public const int SEQUENCE_EXT_GROUP = 25;

    public const int IMPLIED = 95;

    public const int CHOICE_TYPE = 16;

    public const int COMPONENTS_OF = 58;

    public const int SIZE = 110;

    public const int SELECTION_TYPE = 67;

    public const int COMPONENTS = 124;

    public const int DOT = 168;

    public const int INNER_CONSTRAINT = 76;

    public const int GeneralString = 134;

    public const int INNER_TYPE_EXPR = 42;

    public const int LESS_THAN = 109;

    public const int UID = 104;

    public const int WITH_COMPONENTS_CONSTR = 69;

    public const int MIN = 155;

    public const int StringLiteral = 144;

    public const int UniversalString = 135;

    public const int MAX_VAL_INCLUDED = 46;

    public const int TAGS = 91;

    public const int OCTECT_STING = 52;

    public const int DEFAULT_VALUE = 56;

    public const int SET = 121;

    public const int SIMPLIFIED_SIZE_CONSTRAINT = 53;

    public const int PrintableString = 128;

    public const int MAX = 156;

    public const int PRESENT = 160;

    public const int L_BRACKET = 84;

    public const int EXTENSIBILITY = 94;

    public const int BEGIN = 97;

    public const int RELATIVE_OID = 165;

    public const int CONSTRAINT = 33;

    public const int COMMENT = 171;

    public const int BitStringLiteral = 140;

    public const int REFERENCED_TYPE = 29;

    public const int ACTUAL_VALUE_PARAM = 82;

    public const int SEQUENCE_ITEM = 24;

    public const int PREFERENCED_TYPE = 83;

    public const int MANTISSA = 148;

    public const int BMPString = 136;

    public const int GraphicString = 133;

    public const int EXCEPTION_SPEC_TYPE_VALUE = 72;

    public const int COMMA = 101;

    public const int ALL_EXCEPT = 74;

    public const int ENUMERATED_LST_ITEM = 12;

    public const int LID = 105;

    public const int PATTERN_EXPR = 44;

    public const int COMMENT2 = 172;

    public const int EXCEPTION_SPEC_VAL_REF = 71;

    public const int PRIVATE = 108;

    public const int SET_OF_TYPE = 27;

    public const int SEQUENCE_TYPE = 20;

    public const int FloatingPointLiteral = 147;

    public const int MINUS_INFINITY = 146;

    public const int STRING = 113;

    public const int EXPONENT = 150;

    public const int IntersectionMark = 153;

    public const int COMPONENT = 159;

    public const int ASSIG_OP = 96;

    public const int VALUE_REFERENCE = 57;

    public const int OBJECT_ID_VALUE = 63;

    public const int CHAR_SEQUENCE_VALUE = 48;

    public const int ALL = 100;

    public const int UNIVERSAL = 106;

    public const int CHOICE_EXT_BODY = 17;

    public const int ENUMERATED = 115;

    public const int ABSENT = 161;

    public const int FROM = 103;

    public const int MODULE_DEF = 4;

    public const int OctectStringLiteral = 141;

    public const int OPTIONAL = 122;

    public const int MAX_VAL_PRESENT = 47;

    public const int DEFINITIONS = 89;

    public const int INTERSECTION_SET = 65;

    public const int UnionMark = 151;

    public const int WITH_COMPONENT_CONSTR = 68;

    public const int NUMERIC_VALUE2 = 66;

    public const int TYPE_TAG = 9;

    public const int PARAM_LIST = 77;

    public const int BIT_STRING_TYPE = 10;

    public const int EXPLICIT = 90;

    public const int INTEGER = 117;

    /// <summary>
    /// T__173 through T__179 are the quoted literal tokens at the end of tokenNames, e.g. 177 is
    /// the "'[['" entry and 179 is "'!'".
    /// </summary>
    public const int T__177 = 177;

    public const int T__176 = 176;

    public const int T__179 = 179;

    public const int T__178 = 178;

    public const int NULL = 111;

    public const int T__173 = 173;

    public const int UNION_SET_ALL_EXCEPT = 36;

    public const int PERMITTED_ALPHABET_EXPR = 41;

    public const int T__175 = 175;

    public const int ASN1_FILE = 51;

    public const int SINGLE_VALUE_CONSTRAINT = 75;

    public const int T__174 = 174;

    public const int DEFINED_VALUE = 32;

    public const int VideotexString = 132;

    public const int SEQUENCE_EXT_BODY = 23;

    public const int TRUE = 142;

    public const int EXCEPT = 152;

    public const int OBJECT = 163;

    public const int BOOLEAN = 114;

    public const int IMPLICIT = 92;

    public const int STRING_TYPE = 28;

    public const int REAL = 118;

    public const int OBJ_LST_ITEM1 = 30;

    public const int ACTUAL_TYPE_PARAM = 81;

    public const int END = 98;

    public const int OBJ_LST_ITEM2 = 31;

    public const int MIN_VAL_INCLUDED = 45;

    public const int EXCEPTION_SPEC_CONST_INT = 70;

    public const int VALUE_LIST = 61;

    public const int VALUE_RANGE_EXPR = 38;

    public const int VALUE_PARAM = 79;

    public const int EXT_MARK = 116;

    public const int CHOICE_ITEM = 18;

    public const int CHOICE_VALUE = 62;

    public const int Exponent = 169;

    public const int APPLICATION = 107;

    public const int DIGITS = 167;

    public const int L_PAREN = 86;

    public const int OBJECT_TYPE = 54;

    public const int INCLUDES = 157;

    public const int VAL_SET_ASSIG = 7;

    public const int INTERSECTION_ELEMENT = 37;

    public const int INT = 87;

    public const int BASE = 149;

    public const int NumericString = 127;

    public const int UNION_ELEMENT2 = 35;

    public const int AUTOMATIC = 93;

    public const int CHOICE = 119;

    public const int UTCTime = 139;

    public const int EXCEPTION_SPEC = 34;

    public const int DOUBLE_DOT = 154;

    public const int PATTERN = 162;

    public const int IMPORTS = 102;

    public const int SEQUENCE = 120;

    public const int OF = 125;

    public const int OCTET = 126;

    public const int TYPE_PARAM = 78;

    public const int VAL_ASSIG = 6;

    public const int EXPORTS = 99;

    public const int IDENTIFIER = 164;

    public const int NAME_CONSTRAINT_EXPR = 43;

    public const int R_PAREN = 88;

    public const int WS = 170;

    /// <summary>
    /// EOF is -1, outside tokenNames, so it has no table entry; LA(1) yields it at end of input,
    /// which ends the loop in moduleDefinitions because it is not UID.
    /// </summary>
    public const int EOF = -1;

    public const int TYPE_ASSIG = 5;

    public const int SET_TYPE = 21;

    public const int SEQUENCE_BODY = 22;

    public const int PLUS_INFINITY = 145;

    public const int BIT_STRING_ITEM = 11;

    public const int SEQUENCE_OF_TYPE = 26;

    public const int R_BRACKET = 85;

    public const int BIT = 112;

    public const int NUMBER_LST_ITEM = 55;

    public const int WITH = 158;

    public const int UNION_SET = 64;

    public const int INTEGER_LST_ITEM = 15;

    public const int EXPORTS_ALL = 49;

    public const int EMPTY_LIST = 73;

    public const int SUBTYPE_EXPR = 39;

    public const int FALSE = 143;

    public const int ACTUAL_PARAM_LIST = 80;

    public const int DEFAULT = 123;

    public const int VisibleString = 129;

    /// <summary>
    /// Indexed by token type: entries 0 to 3 are the runtime's reserved invalid, end-of-rule, down
    /// and up types, then every named token follows in numeric order up to 179.
    /// </summary>
    public static readonly string[] tokenNames = new string[]
    {
        "<invalid>", "<EOR>", "<DOWN>", "<UP>", "MODULE_DEF", "TYPE_ASSIG",
        "VAL_ASSIG", "VAL_SET_ASSIG", "TYPE_DEF", "TYPE_TAG", "BIT_STRING_TYPE", "BIT_STRING_ITEM",
        "ENUMERATED_LST_ITEM", "ENUMERATED_TYPE", "INTEGER_TYPE", "INTEGER_LST_ITEM", "CHOICE_TYPE", "CHOICE_EXT_BODY",
        "CHOICE_ITEM", "CHOICE_EXT_ITEM", "SEQUENCE_TYPE", "SET_TYPE", "SEQUENCE_BODY", "SEQUENCE_EXT_BODY",
        "SEQUENCE_ITEM", "SEQUENCE_EXT_GROUP", "SEQUENCE_OF_TYPE", "SET_OF_TYPE", "STRING_TYPE", "REFERENCED_TYPE",
        "OBJ_LST_ITEM1", "OBJ_LST_ITEM2", "DEFINED_VALUE", "CONSTRAINT", "EXCEPTION_SPEC", "UNION_ELEMENT2",
        "UNION_SET_ALL_EXCEPT", "INTERSECTION_ELEMENT", "VALUE_RANGE_EXPR", "SUBTYPE_EXPR", "SIZE_EXPR", "PERMITTED_ALPHABET_EXPR",
        "INNER_TYPE_EXPR", "NAME_CONSTRAINT_EXPR", "PATTERN_EXPR", "MIN_VAL_INCLUDED", "MAX_VAL_INCLUDED", "MAX_VAL_PRESENT",
        "CHAR_SEQUENCE_VALUE", "EXPORTS_ALL", "IMPORTS_FROM_MODULE", "ASN1_FILE", "OCTECT_STING", "SIMPLIFIED_SIZE_CONSTRAINT",
        "OBJECT_TYPE", "NUMBER_LST_ITEM", "DEFAULT_VALUE", "VALUE_REFERENCE", "COMPONENTS_OF", "NAMED_VALUE",
        "NAMED_VALUE_LIST", "VALUE_LIST", "CHOICE_VALUE", "OBJECT_ID_VALUE", "UNION_SET", "INTERSECTION_SET",
        "NUMERIC_VALUE2", "SELECTION_TYPE", "WITH_COMPONENT_CONSTR", "WITH_COMPONENTS_CONSTR", "EXCEPTION_SPEC_CONST_INT", "EXCEPTION_SPEC_VAL_REF",
        "EXCEPTION_SPEC_TYPE_VALUE", "EMPTY_LIST", "ALL_EXCEPT", "SINGLE_VALUE_CONSTRAINT", "INNER_CONSTRAINT", "PARAM_LIST",
        "TYPE_PARAM", "VALUE_PARAM", "ACTUAL_PARAM_LIST", "ACTUAL_TYPE_PARAM", "ACTUAL_VALUE_PARAM", "PREFERENCED_TYPE",
        "L_BRACKET", "R_BRACKET", "L_PAREN", "INT", "R_PAREN", "DEFINITIONS",
        "EXPLICIT", "TAGS", "IMPLICIT", "AUTOMATIC", "EXTENSIBILITY", "IMPLIED",
        "ASSIG_OP", "BEGIN", "END", "EXPORTS", "ALL", "COMMA",
        "IMPORTS", "FROM", "UID", "LID", "UNIVERSAL", "APPLICATION",
        "PRIVATE", "LESS_THAN", "SIZE", "NULL", "BIT", "STRING",
        "BOOLEAN", "ENUMERATED", "EXT_MARK", "INTEGER", "REAL", "CHOICE",
        "SEQUENCE", "SET", "OPTIONAL", "DEFAULT", "COMPONENTS", "OF",
        "OCTET", "NumericString", "PrintableString", "VisibleString", "IA5String", "TeletexString",
        "VideotexString", "GraphicString", "GeneralString", "UniversalString", "BMPString", "UTF8String",
        "GeneralizedTime", "UTCTime", "BitStringLiteral", "OctectStringLiteral", "TRUE", "FALSE",
        "StringLiteral", "PLUS_INFINITY", "MINUS_INFINITY", "FloatingPointLiteral", "MANTISSA", "BASE",
        "EXPONENT", "UnionMark", "EXCEPT", "IntersectionMark", "DOUBLE_DOT", "MIN",
        "MAX", "INCLUDES", "WITH", "COMPONENT", "PRESENT", "ABSENT",
        "PATTERN", "OBJECT", "IDENTIFIER", "RELATIVE_OID", "STR", "DIGITS",
        "DOT", "Exponent", "WS", "COMMENT", "COMMENT2", "';'",
        "':'", "'['", "']'", "'[['", "']]'", "'!'"
    };

    /// <summary>
    /// Automaton for decision 40, described by the packed DFA40_* strings below; those strings are
    /// runtime data and must change together, never one at a time.
    /// </summary>
    protected DFA40 dfa40;

    private const string DFA40_eotS =
        "\u0013\uFFFF";

    private const string DFA40_eofS =
        "\u0013\uFFFF";

    private const string DFA40_minS =
        "\u0001h\u0007\uFFFF\u0002T\u0009\uFFFF";

    private const string DFA40_maxS =
        "\u0001\u00A5\u0007\uFFFF\u0002}\u0009\uFFFF";

    private const string DFA40_acceptS =
        "\u0001\uFFFF\u0001\u0001\u0001\u0002\u0001\u0003\u0001\u0004\u0001\u0005\u0001\u0006\u0001\u0007\u0002\uFFFF\u0001\u000C\u0001\u000D\u0001\u000E\u0001\u000F\u0001\u0010\u0001\u0008\u0001\u0009\u0001\u000A\u0001\u000B";

    private const string DFA40_specialS =
        "\u0013\uFFFF}>";

    /// <summary>
    /// Automaton for decision 90, described by the packed DFA90_* strings below under the same rule
    /// as decision 40.
    /// </summary>
    protected DFA90 dfa90;

    private const string DFA90_eotS =
        "\u001A\uFFFF";

    private const string DFA90_eofS =
        "\u001A\uFFFF";

    private const string DFA90_minS =
        "\u0001T\u0008\uFFFF\u0001U\u0002\uFFFF\u0001T\u0004\uFFFF\u0001T\u0001\uFFFF\u0001U\u0002\uFFFF\u0002U\u0002\uFFFF";

    private const string DFA90_maxS =
        "\u0001\u0093\u0008\uFFFF\u0001\u00B3\u0002\uFFFF\u0001\u0094\u0004\uFFFF\u0001\u00AE\u0001\uFFFF\u0001i\u0002\uFFFF\u0001\u00AE\u0001i\u0002\uFFFF";

    private const string DFA90_acceptS =
        "\u0001\uFFFF\u0001\u0001\u0001\u0002\u0001\u0003\u0001\u0004\u0001\u0005\u0001\u0006\u0001\u0007\u0001\u0008\u0001\uFFFF\u0001\u000A\u0001\u000B\u0001\uFFFF\u0001\u0009\u0001\u000E\u0001\u000C\u0001\u000D\u0001\uFFFF\u0001\u0010\u0001\uFFFF\u0001\u0011\u0001\u000F\u0002\uFFFF\u0001\u0010\u0001\u000F";

    private const string DFA90_specialS =
        "\u001A\uFFFF}>";

    /// <summary>
    /// Convenience constructor with a fresh RecognizerSharedState, so the follow stack,
    /// error-recovery flag and other parse state start empty and belong to this parser alone.
    /// </summary>
    public asn1Parser(Antlr.Runtime.ITokenStream input)
        : this(input, new Antlr.Runtime.RecognizerSharedState()) {
    }

    /// <summary>
    /// Field initializers run before the constructor bodies, so every parser starts with a
    /// CommonTreeAdaptor until TreeAdaptor is set.
    /// </summary>
    protected Antlr.Runtime.Tree.ITreeAdaptor adaptor = new Antlr.Runtime.Tree.CommonTreeAdaptor();

    /// <summary>
    /// Passing an existing state lets several recognizers share one follow stack and one set of
    /// error flags.
    /// </summary>
    public asn1Parser(Antlr.Runtime.ITokenStream input, Antlr.Runtime.RecognizerSharedState state)
        : base(input, state) {
      // Runs only after the base constructor has stored input and state.
      InitializeCyclicDFAs();
    }



    /// <summary>
    /// Replacing the adaptor changes the node type that later rules create; set it before calling a
    /// rule, because each rule captures this.adaptor in its RewriteRuleSubtreeStream when it
    /// starts.
    /// </summary>
    public Antlr.Runtime.Tree.ITreeAdaptor TreeAdaptor {
      get {
        return this.adaptor;
      }

      set {
          this.adaptor = value;
      }
    }
    /// <summary>
    /// Lets the base error reporting turn a token type into a readable name by indexing tokenNames.
    /// </summary>
    public override string[] TokenNames {
		get { return asn1Parser.tokenNames; }
    }

    public override string GrammarFileName {
		get { return "/home/user/GitHub/asn1scc/Antlr/asn1.g";}
    }




    // $ANTLR start "moduleDefinitions"
    // moduleDefinitions : ( moduleDefinition )+ -> ^( ASN1_FILE ( moduleDefinition )+ ) ;
    public asn1Parser.moduleDefinitions_return moduleDefinitions()
    {   
        // Start is the first token the rule will see; with Stop it fixes the token range stamped
        // on the result tree.
        asn1Parser.moduleDefinitions_return retval = new asn1Parser.moduleDefinitions_return();
        retval.Start = input.LT(1);

        object root_0 = null;

        asn1Parser.moduleDefinition_return moduleDefinition1 = default(asn1Parser.moduleDefinition_return);


        // Collects each moduleDefinition subtree so the rewrite below can re-parent them under
        // ASN1_FILE instead of leaving a flat list.
        RewriteRuleSubtreeStream stream_moduleDefinition = new RewriteRuleSubtreeStream(this.adaptor,"rule moduleDefinition");
        try 
    	{
            // ( moduleDefinition )+
            {
            	// Counts parsed modules, because the + in the rule requires at least one.
            	int cnt1 = 0;
            	do 
            	{
            	    int alt1 = 2;
            	    int LA1_0 = input.LA(1);

            	    // A module definition is predicted only when the next token is UID; any other
            	    // token, EOF included, selects the exit branch.
            	    if ( (LA1_0 == UID) )
            	    {
            	        alt1 = 1;
            	    }


            	    switch (alt1) 
            		{
            			case 1 :
            			    // moduleDefinition
            			    {
            			    	// Pushes the follow set used for recovery inside moduleDefinition;
            			    	// the decrement after the call pops it, and the two must stay
            			    	// paired or later recovery reads the wrong set.
            			    	this.PushFollow(FOLLOW_moduleDefinition_in_moduleDefinitions412);
            			    	moduleDefinition1 = this.moduleDefinition();
            			    	state.followingStackPointer--;

            			    	stream_moduleDefinition.Add(moduleDefinition1.Tree);

            			    }
            			    break;

            			// No UID ahead: leave once at least one module has been read, otherwise
            			// throw EarlyExitException for decision 1, e.g. for an empty token stream.
            			default:
            			    if ( cnt1 >= 1 ) goto loop1;
            		            EarlyExitException eee =
            		                new EarlyExitException(1, input);
            		            throw eee;
            	    }
            	    // Reached only after case 1, since the default branch either jumps out or
            	    // throws.
            	    cnt1++;
            	} while (true);

            	loop1:
            		;	// Stops C# compiler whinging that label 'loop1' has no statements



            }



            // AST REWRITE
            // elements:          moduleDefinition
            // rule labels:       retval
            {
            retval.Tree = root_0;
            RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(this.adaptor, "rule retval", retval!=null ? retval.Tree : null);

            // The flat tree is discarded and the rewritten tree is built from a fresh nil root.
            root_0 = (object)adaptor.GetNilNode();
            // -> ^( ASN1_FILE ( moduleDefinition )+ )
            {
                // ^( ASN1_FILE ( moduleDefinition )+ )
                {
                object root_1 = (object)adaptor.GetNilNode();
                // BecomeRoot makes a new ASN1_FILE node the parent of the empty nil list, so the
                // AddChild calls below hang the modules under it.
                root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(ASN1_FILE, "ASN1_FILE"), root_1);

                // The rewrite's + also needs at least one element; the loop above already ensured
                // one, so this check mirrors that rule for the tree.
                if ( !(stream_moduleDefinition.HasNext) ) {
                    throw new RewriteEarlyExitException();
                }
                // Each module subtree becomes a direct child in parse order, so two modules A and
                // B give ^(ASN1_FILE A B).
                while ( stream_moduleDefinition.HasNext )
                {
                    adaptor.AddChild(root_1, stream_moduleDefinition.NextTree());

                }
                // Rewinds the stream so it could be read again by another rewrite element.
                stream_moduleDefinition.Reset();

                // root_0 is now a nil node whose single child is ASN1_FILE, which
                // RulePostProcessing below unwraps.
                adaptor.AddChild(root_0, root_1);
                }

            }

            retval.Tree = root_0;retval.Tree = root_0;}

            // LT(-1) is the last consumed token, so Start to Stop spans every module parsed.
            retval.Stop = input.LT(-1);

            // RulePostProcessing returns the only child when a nil root holds exactly one, so
            // callers receive the ASN1_FILE node itself rather than a nil wrapper.
            retval.Tree = (object)adaptor.RulePostProcessing(root_0);
            // Records the token range on the tree so later stages can map nodes back to source
            // tokens.
            adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
        }
        catch (RecognitionException e) 
    	{
            // ReportError routes its message to EmitErrorMessage, which throws below, so a first
            // report leaves this method before Recover runs; only when ReportError stays silent
            // does recovery skip tokens and the result become an error node spanning Start to the
            // last consumed token.
            ReportError(e);
            Recover(input,e);
    	retval.Tree = (object)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), e);
        }
        finally 
    	{
        }
        return retval;
    }
    // $ANTLR end "moduleDefinitions"

    public override void EmitErrorMessage(string msg)
    {
        // Every emitted syntax error becomes an exception, so parsing stops at the first reported
        // error instead of recovering and continuing; callers must be ready to catch
        // SyntaxErrorException.
        throw new SyntaxErrorException(msg);
    }

    // Provide an improved error message when a syntax error is found.
    public override string GetErrorHeader(RecognitionException e)
    {
        return "File " + System.IO.Path.GetFileName(input.SourceName) + ", " + "line " + e.Line + ":" + e.CharPositionInLine;
    }


    // $ANTLR start "definitiveIdentifier"
    // definitiveIdentifier : L_BRACKET ( definitiveObjIdComponent )* R_BRACKET ;
    public asn1Parser.definitiveIdentifier_return definitiveIdentifier()
    {   
        asn1Parser.definitiveIdentifier_return retval = new asn1Parser.definitiveIdentifier_return();
        retval.Start = input.LT(1);

        object root_0 = null;

        IToken L_BRACKET137 = null;
        IToken R_BRACKET139 = null;
        asn1Parser.definitiveObjIdComponent_return definitiveObjIdComponent138 = default(asn1Parser.definitiveObjIdComponent_return);


        object L_BRACKET137_tree=null;
        object R_BRACKET139_tree=null;

        try 
    	{
            // L_BRACKET ( definitiveObjIdComponent )* R_BRACKET
            {
            	// No rewrite here: the bracket tokens and component trees are added as siblings
            	// under a nil root in source order.
            	root_0 = (object)adaptor.GetNilNode();

            	L_BRACKET137=(IToken)Match(input,L_BRACKET,FOLLOW_L_BRACKET_in_definitiveIdentifier434);
            	L_BRACKET137_tree = (object)adaptor.Create(L_BRACKET137);
            	adaptor.AddChild(root_0, L_BRACKET137_tree);
            	// ( definitiveObjIdComponent )*
            	do 
            	{
            	    int alt23 = 2;
            	    int LA23_0 = input.LA(1);

            	    // Another component follows only when the next token is INT or LID; anything
            	    // else leaves the loop, so an empty list between the brackets is accepted.
            	    if ( (LA23_0 == INT || LA23_0 == LID) )
            	    {
            	        alt23 = 1;
            	    }


            	    switch (alt23) 
            		{
            			case 1 :
            			    // definitiveObjIdComponent
            			    {
            			    	// Same push and pop pairing as in moduleDefinitions, around the
            			    	// component sub-rule.
            			    	this.PushFollow(FOLLOW_definitiveObjIdComponent_in_definitiveIdentifier436);
            			    	definitiveObjIdComponent138 = this.definitiveObjIdComponent();
            			    	state.followingStackPointer--;
            			    	// A component comes back as a nil root with several children, and
            			    	// AddChild splices those children in, keeping the list flat.
            			    	adaptor.AddChild(root_0, definitiveObjIdComponent138.Tree);

            			    }
            			    break;

            			default:
            			    goto loop23;
            	    }
            	} while (true);

            	loop23:
            		;	// Stops C# compiler whinging that label 'loop23' has no statements

            	// Whatever ended the loop must be R_BRACKET; e.g. L_BRACKET LID L_PAREN INT
            	// R_PAREN INT R_BRACKET yields the brackets, the identifier's tree and four token
            	// nodes as siblings, while an empty list yields just the two brackets.
            	R_BRACKET139=(IToken)Match(input,R_BRACKET,FOLLOW_R_BRACKET_in_definitiveIdentifier439);
            	R_BRACKET139_tree = (object)adaptor.Create(R_BRACKET139);
            	adaptor.AddChild(root_0, R_BRACKET139_tree);

            }

            retval.Stop = input.LT(-1);

            // With two or more children the nil root is kept, so callers receive a flat list
            // rather than a single rooted subtree.
            retval.Tree = (object)adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
        }
        catch (RecognitionException e) 
    	{
            ReportError(e);
            Recover(input,e);
    	retval.Tree = (object)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), e);
        }
        finally 
    	{
        }
        return retval;
    }
    // $ANTLR end "definitiveIdentifier"


    // $ANTLR start "definitiveObjIdComponent"
    // definitiveObjIdComponent : ( identifier ( L_PAREN INT R_PAREN )? | INT );
    public asn1Parser.definitiveObjIdComponent_return definitiveObjIdComponent()
    {   
        asn1Parser.definitiveObjIdComponent_return retval = new asn1Parser.definitiveObjIdComponent_return();
        retval.Start = input.LT(1);

        object root_0 = null;

        IToken L_PAREN142 = null;
        IToken INT143 = null;
        IToken R_PAREN144 = null;
        IToken INT145 = null;
        asn1Parser.identifier_return identifier140 = default(asn1Parser.identifier_return);


        object L_PAREN142_tree=null;
        object INT143_tree=null;
        object R_PAREN144_tree=null;
        object INT145_tree=null;

        try 
    	{
            // ( identifier ( L_PAREN INT R_PAREN )? | INT )
            int alt25 = 2;
            int LA25_0 = input.LA(1);

            // One token decides: LID starts the named form and INT the bare number; anything else
            // throws NoViableAltException for decision 4, state 0.
            if ( (LA25_0 == LID) )
            {
                alt25 = 1;
            }
            else if ( (LA25_0 == INT) )
            {
                alt25 = 2;
            }
            else 
            {
                NoViableAltException nvae_d25s0 =
                    new NoViableAltException("", 4, 0, input);

                throw nvae_d25s0;
            }
            switch (alt25) 
            {
                case 1 :
                    // identifier ( L_PAREN INT R_PAREN )?
                    {
                    	root_0 = (object)adaptor.GetNilNode();

                    	this.PushFollow(FOLLOW_identifier_in_definitiveObjIdComponent450);
                    	// The identifier sub-rule is entered only after LID was seen, so its own
                    	// prediction starts from that token.
                    	identifier140 = this.identifier();
                    	state.followingStackPointer--;
                    	adaptor.AddChild(root_0, identifier140.Tree);
                    	// ( L_PAREN INT R_PAREN )?
                    	int alt24 = 2;
                    	int LA24_0 = input.LA(1);

                    	// The parenthesised number is taken only when L_PAREN directly follows the
                    	// identifier; LID alone yields just the identifier's tree, and LID L_PAREN
                    	// INT R_PAREN adds three token nodes after it.
                    	if ( (LA24_0 == L_PAREN) )
                    	{
                    	    alt24 = 1;
                    	}
                    	switch (alt24) 
                    	{
                    	    case 1 :
                    	        // L_PAREN INT R_PAREN
                    	        {
                    	        	L_PAREN142=(IToken)Match(input,L_PAREN,FOLLOW_L_PAREN_in_definitiveObjIdComponent454);
                    	        	L_PAREN142_tree = (object)adaptor.Create(L_PAREN142);
                    	        	adaptor.AddChild(root_0, L_PAREN142_tree);
                    	        	INT143=(IToken)Match(input,INT,FOLLOW_INT_in_definitiveObjIdComponent456);
                    	        	INT143_tree = (object)adaptor.Create(INT143);
                    	        	adaptor.AddChild(root_0, INT143_tree);
                    	        	R_PAREN144=(IToken)Match(input,R_PAREN,FOLLOW_R_PAREN_in_definitiveObjIdComponent458);
                    	        	R_PAREN144_tree = (object)adaptor.Create(R_PAREN144);
                    	        	adaptor.AddChild(root_0, R_PAREN144_tree);

                    	        }
                    	        break;

                    	}


                    }
                    break;
                case 2 :
                    // INT
                    {
                    	root_0 = (object)adaptor.GetNilNode();

                    	// Bare-number form: the result is a nil root holding one INT node, which
                    	// RulePostProcessing reduces to that node.
                    	INT145=(IToken)Match(input,INT,FOLLOW_INT_in_definitiveObjIdComponent466);
                    	INT145_tree = (object)adaptor.Create(INT145);
                    	adaptor.AddChild(root_0, INT145_tree);

                    }
                    break;

            }
            // Both alternatives share this finishing code, so the token range and post-processing
            // are the same whichever branch ran.
            retval.Stop = input.LT(-1);

            retval.Tree = (object)adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
        }
        catch (RecognitionException e) 
    	{
            ReportError(e);
            Recover(input,e);
    	retval.Tree = (object)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), e);
        }
        finally 
    	{
        }
        return retval;
    }
    // $ANTLR end "definitiveObjIdComponent"

    public partial class moduleDefinitions_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Holds the tree built by moduleDefinitions; ParserRuleReturnScope supplies Start and
        /// Stop, and the rule stores its post-processed tree here, or an error node if recovery
        /// ran.
        /// </summary>
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

    public partial class definitiveIdentifier_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Holds definitiveIdentifier's flat list, a nil root with the brackets and components as
        /// children.
        /// </summary>
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

    public partial class definitiveObjIdComponent_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Holds definitiveObjIdComponent's result: one INT node, or a nil root with the identifier
        /// tree and optional parenthesised number.
        /// </summary>
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };
  }
}
