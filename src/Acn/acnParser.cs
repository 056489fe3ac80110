/*
 * Builds an abstract syntax tree from a token stream describing encodings, with one public method
 * per grammar rule and a small return class per rule holding the rule's subtree and its first and
 * last tokens. Control runs top-down: encodingSpec reads a bracketed property block and an
 * optional children block, propertyList reads comma-separated properties, and property looks at
 * one token and hands off to a matching property rule. singleParam and asn1Type read a parameter
 * declaration and a type reference. All rules share the input stream, the recognizer state and the
 * adaptor field that creates every node. Errors are caught inside each rule, reported and
 * recovered from, and replaced by an error node, so the caller gets a return object instead of an
 * exception.
 */
namespace  Antlr.Acn 
{
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


public partial class acnParser : Parser {
	/// <summary>
	/// Token type numbers, which equal the indexes of the same names in tokenNames. The range tests
	/// in encodingSpec depend on this numeric order: INT, MAPPING_FUNCTION and ALIGNTONEXT are 40
	/// to 42, so one range test covers all three.
	/// </summary>
	public const int MODULE_DEF = 4;
	public const int TYPE_ENCODING = 5;
	public const int CHILDREN_ENC_SPEC = 6;
	public const int CHILD = 7;
	public const int PARAM = 8;
	public const int REFERENCED_TYPE = 9;
	public const int ENCODING_SPEC = 10;
	public const int ENCODING_PROPERTIES = 11;
	public const int LONG_FIELD = 12;
	public const int PARAM_LIST = 13;
	public const int DEFINITIONS = 14;
	public const int ASSIG_OP = 15;
	public const int BEGIN = 16;
	public const int END = 17;
	public const int LT = 18;
	public const int GT = 19;
	public const int WS = 20;
	public const int COMMENT = 21;
	public const int DOT = 22;
	public const int COMMA = 23;
	public const int UID = 24;
	public const int INTEGER = 25;
	public const int BOOLEAN = 26;
	public const int NULL = 27;
	public const int ENDIANNES = 28;
	public const int BIG = 29;
	public const int LITTLE = 30;
	public const int ENCODING = 31;
	public const int POS_INT = 32;
	public const int TWOSCOMPLEMENT = 33;
	public const int BCD = 34;
	public const int ASCII = 35;
	public const int IEEE754_1985_32 = 36;
	public const int IEEE754_1985_64 = 37;
	public const int SIZE = 38;
	public const int NULL_TERMINATED = 39;
	public const int INT = 40;
	public const int MAPPING_FUNCTION = 41;
	public const int ALIGNTONEXT = 42;
	public const int BYTE = 43;
	public const int WORD = 44;
	public const int DWORD = 45;
	public const int ENCODE_VALUES = 46;
	public const int TRUE_VALUE = 47;
	public const int BitStringLiteral = 48;
	public const int FALSE_VALUE = 49;
	public const int PATTERN = 50;
	public const int PRESENT_WHEN = 51;
	public const int TERMINATION_PATTERN = 52;
	/// <summary>
	/// DETERMINANT is 56, which leaves 53 to 55 unused; tokenNames fills those slots with
	/// "&lt;53&gt;" to "&lt;55&gt;" so that later indexes stay aligned.
	/// </summary>
	public const int DETERMINANT = 56;
	public const int LID = 57;
	public const int L_BRACKET = 58;
	public const int R_BRACKET = 59;
	/// <summary>
	/// T__83, T__84 and T__85 are the literal tokens ':', '[' and ']', as tokenNames shows at
	/// indexes 83 to 85. singleParam uses ':' between type and name, and encodingSpec uses the
	/// brackets around a property block.
	/// </summary>
	public const int T__83 = 83;
	public const int T__84 = 84;
	public const int T__85 = 85;
	public const int EOF = -1;

	/// <summary>
	/// Indexed by token type: tokenNames[PARAM] is tokenNames[8], "PARAM", and tokenNames[84] is
	/// "'['". Entries 0 to 3 are the runtime's reserved types. A new token needs its name at the
	/// index equal to its number, or error messages will show the wrong name.
	/// </summary>
	public static readonly string[] tokenNames = new string[]
	{
		"<invalid>", "<EOR>", "<DOWN>", "<UP>", "MODULE_DEF", "TYPE_ENCODING",
		"CHILDREN_ENC_SPEC", "CHILD", "PARAM", "REFERENCED_TYPE", "ENCODING_SPEC", "ENCODING_PROPERTIES",
		"LONG_FIELD", "PARAM_LIST", "DEFINITIONS", "ASSIG_OP", "BEGIN", "END",
		"LT", "GT", "WS", "COMMENT", "DOT", "COMMA",
		"UID", "INTEGER", "BOOLEAN", "NULL", "ENDIANNES", "BIG",
		"LITTLE", "ENCODING", "POS_INT", "TWOSCOMPLEMENT", "BCD", "ASCII",
		"IEEE754_1985_32", "IEEE754_1985_64", "SIZE", "NULL_TERMINATED", "INT", "MAPPING_FUNCTION",
		"ALIGNTONEXT", "BYTE", "WORD", "DWORD", "ENCODE_VALUES", "TRUE_VALUE",
		"BitStringLiteral", "FALSE_VALUE", "PATTERN", "PRESENT_WHEN", "TERMINATION_PATTERN", "<53>",
		"<54>", "<55>", "DETERMINANT", "LID", "L_BRACKET", "R_BRACKET",
		"<60>", "<61>", "<62>", "<63>", "<64>", "<65>",
		"<66>", "<67>", "<68>", "<69>", "<70>", "<71>",
		"<72>", "<73>", "<74>", "<75>", "<76>", "<77>",
		"<78>", "<79>", "<80>", "<81>", "<82>", "':'",
		"'['", "']'"
	};

	/// <summary>
	/// Prediction helper used by asn1Type, whose first two alternatives both begin with asn1UID and
	/// cannot be told apart by the next token alone. It is created in the constructor, so it exists
	/// before any rule runs.
	/// </summary>
	protected DFA6 dfa6;

	/// <summary>
	/// Gives the parser fresh recognizer state and delegates to the two-argument constructor, so
	/// dfa6 is created on this path too.
	/// </summary>
	public acnParser(ITokenStream input)
		: this(input, new RecognizerSharedState()) {
	}

	/// <summary>
	/// Node factory that every rule uses to create, parent and rewrite nodes; it defaults to
	/// CommonTreeAdaptor. Each rule reads this field when it starts, so a replacement must be set
	/// before the rule call that should use it.
	/// </summary>
	protected ITreeAdaptor adaptor = new CommonTreeAdaptor();

	public acnParser(ITokenStream input, RecognizerSharedState state)
		: base(input, state) {
		// Passing this lets the DFA read this parser's input when asn1Type asks it for a
		// prediction.
		this.dfa6 = new DFA6(this);
	}

	/// <summary>
	/// Swapping the adaptor between rule calls can mix node kinds in one tree, because subtrees
	/// already returned were built by the previous adaptor.
	/// </summary>
	public ITreeAdaptor TreeAdaptor {
		get {
			return this.adaptor;
		}

		set {
			this.adaptor = value;
		}
	}

	/// <summary>
	/// Lets error reports print token names instead of bare numbers.
	/// </summary>
	public override string[] TokenNames {
		get { return acnParser.tokenNames; }
	}

	public override string GrammarFileName {
		get { return "AcnAntlr.g"; }
	}

	// $ANTLR start "singleParam"
	public acnParser.singleParam_return singleParam()
	{   
		// Parses a type, then ':', then an asn1LID, and returns ^(PARAM type asn1LID). The ':' is
		// matched but left out of the tree.
		acnParser.singleParam_return retval = new acnParser.singleParam_return();
		// Start is the rule's first token. Stop, set after parsing, is the last token consumed.
		// Together they mark the source span that is recorded on the result tree.
		retval.Start = input.LT(1);
		object root_0 = null;

		IToken char_literal2 = null;
		acnParser.asn1Type_return asn1Type1 = default(acnParser.asn1Type_return);

		acnParser.asn1LID_return asn1LID3 = default(acnParser.asn1LID_return);


		object char_literal2_tree=null;
		// The rewrite streams collect each matched element so the rewrite below can take them out
		// in order. stream_83 receives the ':', but nothing takes it out, which is why the colon
		// is missing from the tree.
		RewriteRuleTokenStream stream_83 = new RewriteRuleTokenStream(adaptor,"token 83");
		RewriteRuleSubtreeStream stream_asn1Type = new RewriteRuleSubtreeStream(adaptor,"rule asn1Type");
		RewriteRuleSubtreeStream stream_asn1LID = new RewriteRuleSubtreeStream(adaptor,"rule asn1LID");
	try 
   	{
   		{
   			// PushFollow records what may follow asn1Type, for use in error recovery, and the
   			// decrement right after the call pops it. A push without its pop would leave later
   			// recovery working from the wrong follow set.
   			PushFollow(FOLLOW_asn1Type_in_singleParam326);
   			asn1Type1 = asn1Type();
   			state.followingStackPointer--;
   			stream_asn1Type.Add(asn1Type1.Tree);
   			// If the next token is not ':', this throws a RecognitionException, which the catch
   			// below turns into one error node for the whole parameter.
   			char_literal2=(IToken)Match(input,T__83,FOLLOW_83_in_singleParam328); 
   			stream_83.Add(char_literal2);

   			PushFollow(FOLLOW_asn1LID_in_singleParam330);
   			asn1LID3 = asn1LID();
   			state.followingStackPointer--;
   			stream_asn1LID.Add(asn1LID3.Tree);


   			{
   			// AST REWRITE
   			// elements:          asn1Type, asn1LID
   			// rule labels:       retval
   			retval.Tree = root_0;

   			RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

   			// The rewrite starts over from a fresh nil root, which ends up holding the single
   			// PARAM subtree as its child.
   			root_0 = (object)adaptor.GetNilNode();
   			// -> ^( PARAM asn1Type asn1LID )
   			{
   			    {
   			    object root_1 = (object)adaptor.GetNilNode();
   			    // BecomeRoot makes the new PARAM node the parent of the empty nil root_1, leaving
   			    // one PARAM node to attach children to.
   			    root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(PARAM, "PARAM"), root_1);

   			    // NextTree returns subtrees in the order they were added, so the type subtree
   			    // becomes PARAM's first child and the name subtree its second.
   			    adaptor.AddChild(root_1, stream_asn1Type.NextTree());
   			    adaptor.AddChild(root_1, stream_asn1LID.NextTree());

   			    adaptor.AddChild(root_0, root_1);
   			    }

   			}


   			retval.Tree = root_0;retval.Tree = root_0;
   			}

   		}

   		// LT(-1) is the last token consumed, here the final token of asn1LID.
   		retval.Stop = input.LT(-1);

   		// RulePostProcessing collapses the nil root that holds a lone PARAM subtree to that
   		// subtree, so the caller receives the PARAM node itself.
   		retval.Tree = (object)adaptor.RulePostProcessing(root_0);
   		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
   	}
    catch (RecognitionException re) 
   	{
   		// ReportError logs the problem and Recover skips tokens to resynchronise. The error node,
   		// spanning from Start to the last consumed token, then replaces the tree, so the caller
   		// keeps parsing with a placeholder subtree.
   		ReportError(re);
   		Recover(input,re);
	retval.Tree = (object)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
    }
	finally 
   	{
        }
	return retval;
}


	// $ANTLR start "asn1Type"
	public acnParser.asn1Type_return asn1Type()
	{   
	    // Parses a type. An asn1UID '.' asn1UID pair or a lone asn1UID becomes a REFERENCED_TYPE
	    // subtree, while INTEGER, BOOLEAN and NULL each become a single leaf node.
	    acnParser.asn1Type_return retval = new acnParser.asn1Type_return();
		retval.Start = input.LT(1);
		object root_0 = null;

		IToken DOT4 = null;
		IToken INTEGER6 = null;
		IToken BOOLEAN7 = null;
		IToken NULL8 = null;
		acnParser.asn1UID_return asn1UID3 = default(acnParser.asn1UID_return);

		acnParser.asn1UID_return asn1UID5 = default(acnParser.asn1UID_return);

		acnParser.asn1UID_return asn1UID9 = default(acnParser.asn1UID_return);


		object DOT4_tree=null;
		object INTEGER6_tree=null;
		object BOOLEAN7_tree=null;
		object NULL8_tree=null;
		RewriteRuleTokenStream stream_DOT = new RewriteRuleTokenStream(adaptor,"token DOT");
		RewriteRuleSubtreeStream stream_asn1UID = new RewriteRuleSubtreeStream(adaptor,"rule asn1UID");
	try 
   	{
   		int alt2 = 5;
   		// dfa6 chooses among the five alternatives. Cases 1 and 2 both start with asn1UID, so the
   		// choice needs more than the next token: the dotted form must be chosen only when a DOT
   		// follows the first asn1UID.
   		alt2 = dfa6.Predict(input);

   		switch (alt2) 
   		{
   		    case 1 :
   		        {
   		        	PushFollow(FOLLOW_asn1UID_in_asn1Type350);
   		        	asn1UID3 = asn1UID();
   		        	state.followingStackPointer--;
   		        	stream_asn1UID.Add(asn1UID3.Tree);
   		        	// The DOT is matched and collected, but the rewrite uses only the two asn1UID
   		        	// subtrees, so the dot does not appear in the tree.
   		        	DOT4=(IToken)Match(input,DOT,FOLLOW_DOT_in_asn1Type353); 
   		        	stream_DOT.Add(DOT4);

   		        	PushFollow(FOLLOW_asn1UID_in_asn1Type355);
   		        	asn1UID5 = asn1UID();
   		        	state.followingStackPointer--;
   		        	stream_asn1UID.Add(asn1UID5.Tree);


   		        	{
   		        	// AST REWRITE
   		        	// elements:          asn1UID, asn1UID
   		        	// rule labels:       retval
   		        	retval.Tree = root_0;

   		        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

   		        	root_0 = (object)adaptor.GetNilNode();
   		        	// -> ^( REFERENCED_TYPE asn1UID asn1UID )
   		        	{
   		        	    {
   		        	    object root_1 = (object)adaptor.GetNilNode();
   		        	    root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(REFERENCED_TYPE, "REFERENCED_TYPE"), root_1);

   		        	    // The two NextTree calls return the asn1UID subtrees in parse order, so
   		        	    // the one before the DOT becomes REFERENCED_TYPE's first child and the one
   		        	    // after it the second.
   		        	    adaptor.AddChild(root_1, stream_asn1UID.NextTree());
   		        	    adaptor.AddChild(root_1, stream_asn1UID.NextTree());

   		        	    adaptor.AddChild(root_0, root_1);
   		        	    }

   		        	}


   		        	retval.Tree = root_0;retval.Tree = root_0;
   		        	}
   		        }
   		        break;
   		    case 2 :
   		        {
   		        	PushFollow(FOLLOW_asn1UID_in_asn1Type371);
   		        	asn1UID9 = asn1UID();
   		        	state.followingStackPointer--;
   		        	stream_asn1UID.Add(asn1UID9.Tree);


   		        	{
   		        	// AST REWRITE
   		        	// elements:          asn1UID
   		        	// rule labels:       retval
   		        	retval.Tree = root_0;

   		        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

   		        	root_0 = (object)adaptor.GetNilNode();
   		        	// -> ^( REFERENCED_TYPE asn1UID )
   		        	{
   		        	    {
   		        	    object root_1 = (object)adaptor.GetNilNode();
   		        	    root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(REFERENCED_TYPE, "REFERENCED_TYPE"), root_1);

   		        	    // With a single asn1UID, REFERENCED_TYPE has one child, so code reading
   		        	    // the tree can tell the two reference forms apart by child count.
   		        	    adaptor.AddChild(root_1, stream_asn1UID.NextTree());

   		        	    adaptor.AddChild(root_0, root_1);
   		        	    }

   		        	}


   		        	retval.Tree = root_0;retval.Tree = root_0;
   		        	}
   		        }
   		        break;
   		    case 3 :
   		        {
   		        	// The built-in type keywords need no rewrite. The token becomes a plain node
   		        	// under the nil root, which RulePostProcessing then reduces to that node
   		        	// alone.
   		        	root_0 = (object)adaptor.GetNilNode();

   		        	INTEGER6=(IToken)Match(input,INTEGER,FOLLOW_INTEGER_in_asn1Type389);
   		        	INTEGER6_tree = (object)adaptor.Create(INTEGER6);
   		        	adaptor.AddChild(root_0, INTEGER6_tree);

   		        }
   		        break;
   		    case 4 :
   		        {
   		        	root_0 = (object)adaptor.GetNilNode();

   		        	BOOLEAN7=(IToken)Match(input,BOOLEAN,FOLLOW_BOOLEAN_in_asn1Type396);
   		        	BOOLEAN7_tree = (object)adaptor.Create(BOOLEAN7);
   		        	adaptor.AddChild(root_0, BOOLEAN7_tree);

   		        }
   		        break;
   		    case 5 :
   		        {
   		        	root_0 = (object)adaptor.GetNilNode();

   		        	NULL8=(IToken)Match(input,NULL,FOLLOW_NULL_in_asn1Type403);
   		        	NULL8_tree = (object)adaptor.Create(NULL8);
   		        	adaptor.AddChild(root_0, NULL8_tree);

   		        }
   		        break;
   		
   		}
   		retval.Stop = input.LT(-1);

   		retval.Tree = (object)adaptor.RulePostProcessing(root_0);
   		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
   	}
    catch (RecognitionException re) 
   	{
   		// A failed prediction from dfa6 or a mismatched token ends up here, and the rule returns
   		// an error node instead of throwing.
   		ReportError(re);
   		Recover(input,re);
	retval.Tree = (object)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
    }
	finally 
   	{
        }
	return retval;
}


	// $ANTLR start "encodingSpec"
	public acnParser.encodingSpec_return encodingSpec()
	{   
	    // Parses '[', an optional property list, ']', then an optional children block
	    // that begins with L_BRACKET.
	    acnParser.encodingSpec_return retval = new acnParser.encodingSpec_return();
		retval.Start = input.LT(1);
		object root_0 = null;

		IToken char_literal9 = null;
		IToken char_literal11 = null;
		acnParser.propertyList_return propertyList10 = default(acnParser.propertyList_return);

		acnParser.childrenSpec_return childrenSpec12 = default(acnParser.childrenSpec_return);


		object char_literal9_tree=null;
		object char_literal11_tree=null;
		RewriteRuleTokenStream stream_84 = new RewriteRuleTokenStream(adaptor,"token 84");
		RewriteRuleTokenStream stream_85 = new RewriteRuleTokenStream(adaptor,"token 85");
		RewriteRuleSubtreeStream stream_propertyList = new RewriteRuleSubtreeStream(adaptor,"rule propertyList");
		RewriteRuleSubtreeStream stream_childrenSpec = new RewriteRuleSubtreeStream(adaptor,"rule childrenSpec");
	try 
   	{
   		{
   			// The '[' token is matched first. It is also the token from which the ENCODING_SPEC
   			// node is built below.
   			char_literal9=(IToken)Match(input,T__84,FOLLOW_84_in_encodingSpec418); 
   			stream_84.Add(char_literal9);

   			int alt3 = 2;
   			int LA3_0 = input.LA(1);

   			// The property list is entered only when the next token can start a property.
   			// Otherwise it is skipped and ']' must follow directly, so an empty property
   			// block is accepted.
   			switch (LA3_0)
   			{
   			case UID:
   			case ENDIANNES:
   			case ENCODING:
   			case SIZE:
   			    alt3 = 1;
   			    break;
   			default:
   			    // These ranges depend on the numeric token order: 40 to 42 are INT,
   			    // MAPPING_FUNCTION and ALIGNTONEXT; 46 to 47 are ENCODE_VALUES and TRUE_VALUE; 49
   			    // to 52 run from FALSE_VALUE to TERMINATION_PATTERN. BitStringLiteral, 48, lies
   			    // between two ranges, so that token skips the property list and the ']' match then
   			    // fails. The fourteen tokens accepted here are the same fourteen that property
   			    // dispatches on.
   			    if ( (LA3_0 >= INT && LA3_0 <= ALIGNTONEXT) || (LA3_0 >= ENCODE_VALUES && LA3_0 <= TRUE_VALUE) || (LA3_0 >= FALSE_VALUE && LA3_0 <= TERMINATION_PATTERN) || LA3_0 == DETERMINANT )
   			    {
   			        alt3 = 1;
   			    }
   			    break;
   			}
   			switch (alt3) 
   			{
   			    case 1 :
   			        {
   			        	PushFollow(FOLLOW_propertyList_in_encodingSpec420);
   			        	propertyList10 = propertyList();
   			        	state.followingStackPointer--;
   			        	stream_propertyList.Add(propertyList10.Tree);


   			        }
   			        break;

   			}


   			char_literal11=(IToken)Match(input,T__85,FOLLOW_85_in_encodingSpec423); 
   			stream_85.Add(char_literal11);

   			int alt4 = 2;
   			int LA4_0 = input.LA(1);

   			// The children block is recognised by L_BRACKET, a token type separate from the '['
   			// literal T__84. A ']' followed directly by a '[' literal therefore does not start
   			// childrenSpec.
   			if ( (LA4_0 == L_BRACKET) )
   			{
   			    alt4 = 1;
   			}
   			switch (alt4) 
   			{
   			    case 1 :
   			        {
   			        	PushFollow(FOLLOW_childrenSpec_in_encodingSpec425);
   			        	childrenSpec12 = childrenSpec();
   			        	state.followingStackPointer--;
   			        	stream_childrenSpec.Add(childrenSpec12.Tree);


   			        }
   			        break;

   			}



   			{
   			// AST REWRITE
   			// elements:          propertyList, childrenSpec
   			// rule labels:       retval
   			retval.Tree = root_0;

   			RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

   			root_0 = (object)adaptor.GetNilNode();
   			// -> ^( ENCODING_SPEC ( propertyList )? ( childrenSpec )? )
   			{
   			    {
   			    object root_1 = (object)adaptor.GetNilNode();
   			    // Create with a token builds the ENCODING_SPEC node from the '[' token, so the
   			    // node keeps that token's position but carries type ENCODING_SPEC.
   			    root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(ENCODING_SPEC, char_literal9), root_1);

   			    // Both children are optional. An empty block with no children block gives a bare
   			    // ENCODING_SPEC node. When both parts are present, the property list always comes
   			    // before the children block.
   			    if ( stream_propertyList.HasNext )
   			    {
   			        adaptor.AddChild(root_1, stream_propertyList.NextTree());

   			    }
   			    stream_propertyList.Reset();
   			    if ( stream_childrenSpec.HasNext )
   			    {
   			        adaptor.AddChild(root_1, stream_childrenSpec.NextTree());

   			    }
   			    stream_childrenSpec.Reset();

   			    adaptor.AddChild(root_0, root_1);
   			    }

   			}


   			retval.Tree = root_0;retval.Tree = root_0;
   			}

   		}

   		retval.Stop = input.LT(-1);

   		retval.Tree = (object)adaptor.RulePostProcessing(root_0);
   		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
   	}
    catch (RecognitionException re) 
   	{
   		ReportError(re);
   		Recover(input,re);
	retval.Tree = (object)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
    }
	finally 
   	{
        }
	return retval;
}


	// $ANTLR start "propertyList"
	public acnParser.propertyList_return propertyList()
	{   
	    // Parses one or more comma-separated properties and places them, in order, under one
	    // ENCODING_PROPERTIES node; the commas are dropped.
	    acnParser.propertyList_return retval = new acnParser.propertyList_return();
		retval.Start = input.LT(1);
		object root_0 = null;

		IToken COMMA14 = null;
		acnParser.property_return property13 = default(acnParser.property_return);

		acnParser.property_return property15 = default(acnParser.property_return);


		object COMMA14_tree=null;
		RewriteRuleTokenStream stream_COMMA = new RewriteRuleTokenStream(adaptor,"token COMMA");
		RewriteRuleSubtreeStream stream_property = new RewriteRuleSubtreeStream(adaptor,"rule property");
	try 
   	{
   		{
   			PushFollow(FOLLOW_property_in_propertyList453);
   			property13 = property();
   			state.followingStackPointer--;
   			stream_property.Add(property13.Tree);
   			// The loop runs while the next token is COMMA, and each comma must be followed by a
   			// property. For example, p1, p2, p3 loops twice and collects three subtrees. With a
   			// trailing comma before ']', property() sees a ']' it cannot start on and returns an
   			// error node.
   			do 
   			{
   			    int alt5 = 2;
   			    int LA5_0 = input.LA(1);

   			    if ( (LA5_0 == COMMA) )
   			    {
   			        alt5 = 1;
   			    }

   			    if (alt5 != 1)
   			    {
   			        break;
   			    }

   			    COMMA14=(IToken)Match(input,COMMA,FOLLOW_COMMA_in_propertyList456); 
   			    stream_COMMA.Add(COMMA14);

   			    PushFollow(FOLLOW_property_in_propertyList458);
   			    property15 = property();
   			    state.followingStackPointer--;
   			    stream_property.Add(property15.Tree);
   			} while (true);



   			{
   			// AST REWRITE
   			// elements:          property
   			// rule labels:       retval
   			retval.Tree = root_0;

   			RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

   			root_0 = (object)adaptor.GetNilNode();
   			// -> ^( ENCODING_PROPERTIES ( property )+ )
   			{
   			    {
   			    object root_1 = (object)adaptor.GetNilNode();
   			    root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(ENCODING_PROPERTIES, "ENCODING_PROPERTIES"), root_1);

   			    // This throws if no property subtree was collected, which keeps the one-or-more
   			    // cardinality of the rewrite.
   			    if ( !(stream_property.HasNext) ) {
   			        throw new RewriteEarlyExitException();
   			    }
   			    // Drains every collected property in parse order, so ENCODING_PROPERTIES gets one
   			    // child per property parsed.
   			    while ( stream_property.HasNext )
   			    {
   			        adaptor.AddChild(root_1, stream_property.NextTree());

   			    }
   			    stream_property.Reset();

   			    adaptor.AddChild(root_0, root_1);
   			    }

   			}


   			retval.Tree = root_0;retval.Tree = root_0;
   			}

   		}

   		retval.Stop = input.LT(-1);

   		retval.Tree = (object)adaptor.RulePostProcessing(root_0);
   		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
   	}
    catch (RecognitionException re) 
   	{
   		ReportError(re);
   		Recover(input,re);
	retval.Tree = (object)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
    }
	finally 
   	{
        }
	return retval;
}


	// $ANTLR start "property"
	public acnParser.property_return property()
	{   
	    // Reads exactly one property by delegating to the matching property rule. It returns that
	    // rule's tree unchanged and adds no node of its own.
	    acnParser.property_return retval = new acnParser.property_return();
		retval.Start = input.LT(1);
		object root_0 = null;

		acnParser.encodingProp_return encodingProp16 = default(acnParser.encodingProp_return);

		acnParser.sizeProp_return sizeProp17 = default(acnParser.sizeProp_return);

		acnParser.alignToNextProp_return alignToNextProp18 = default(acnParser.alignToNextProp_return);

		acnParser.encodeValuesProp_return encodeValuesProp19 = default(acnParser.encodeValuesProp_return);

		acnParser.presentWhenProp_return presentWhenProp20 = default(acnParser.presentWhenProp_return);

		acnParser.trueValProp_return trueValProp21 = default(acnParser.trueValProp_return);

		acnParser.falseValProp_return falseValProp22 = default(acnParser.falseValProp_return);

		acnParser.patternProp_return patternProp23 = default(acnParser.patternProp_return);

		acnParser.determinantProp_return determinantProp24 = default(acnParser.determinantProp_return);

		acnParser.endiannessProp_return endiannessProp25 = default(acnParser.endiannessProp_return);

		acnParser.enumSetValue_return enumSetValue26 = default(acnParser.enumSetValue_return);

		acnParser.terminationPatternProp_return terminationPatternProp27 = default(acnParser.terminationPatternProp_return);

		acnParser.mappingFunctionProp_return mappingFunctionProp28 = default(acnParser.mappingFunctionProp_return);



		try 
    	{
   		int alt6 = 13;
   		// A single token decides which kind of property follows. Each token type maps to exactly
   		// one alternative, and INT and UID both lead to enumSetValue.
   		switch ( input.LA(1) ) 
   		{
   		case ENCODING:
   			{
   			alt6 = 1;
   			}
   			break;
   		case SIZE:
   			{
   			alt6 = 2;
   			}
   			break;
   		case ALIGNTONEXT:
   			{
   			alt6 = 3;
   			}
   			break;
   		case ENCODE_VALUES:
   			{
   			alt6 = 4;
   			}
   			break;
   		case PRESENT_WHEN:
   			{
   			alt6 = 5;
   			}
   			break;
   		case TRUE_VALUE:
   			{
   			alt6 = 6;
   			}
   			break;
   		case FALSE_VALUE:
   			{
   			alt6 = 7;
   			}
   			break;
   		case PATTERN:
   			{
   			alt6 = 8;
   			}
   			break;
   		case DETERMINANT:
   			{
   			alt6 = 9;
   			}
   			break;
   		case ENDIANNES:
   			{
   			alt6 = 10;
   			}
   			break;
   		case INT:
   		case UID:
   			{
   			alt6 = 11;
   			}
   			break;
   		case TERMINATION_PATTERN:
   			{
   			alt6 = 12;
   			}
   			break;
   		case MAPPING_FUNCTION:
   			{
   			alt6 = 13;
   			}
   			break;
   		default:
   		    // A token that cannot start any property raises NoViableAltException here; the numbers
   		    // 10 and 0 identify the decision and state in the report. The catch below reports the
   		    // error, recovers and returns an error node, so one bad property does not abort
   		    // propertyList.
   		    NoViableAltException nvae_d6s0 =
   		        new NoViableAltException("", 10, 0, input);

   		    throw nvae_d6s0;
   		}

   		switch (alt6) 
   		{
   		    case 1 :
   		        {
   		        	// Each alternative adds the sub-rule's tree to a nil root, which
   		        	// RulePostProcessing later collapses to that subtree.
   		        	root_0 = (object)adaptor.GetNilNode();

   		        	PushFollow(FOLLOW_encodingProp_in_property482);
   		        	encodingProp16 = encodingProp();
   		        	state.followingStackPointer--;
   		        	adaptor.AddChild(root_0, encodingProp16.Tree);

   		        }
   		        break;
   		    case 2 :
   		        {
   		        	root_0 = (object)adaptor.GetNilNode();

   		        	PushFollow(FOLLOW_sizeProp_in_property488);
   		        	sizeProp17 = sizeProp();
   		        	state.followingStackPointer--;
   		        	adaptor.AddChild(root_0, sizeProp17.Tree);

   		        }
   		        break;
   		    case 3 :
   		        {
   		        	root_0 = (object)adaptor.GetNilNode();

   		        	PushFollow(FOLLOW_alignToNextProp_in_property494);
   		        	alignToNextProp18 = alignToNextProp();
   		        	state.followingStackPointer--;
   		        	adaptor.AddChild(root_0, alignToNextProp18.Tree);

   		        }
   		        break;
   		    case 4 :
   		        {
   		        	root_0 = (object)adaptor.GetNilNode();

   		        	PushFollow(FOLLOW_encodeValuesProp_in_property500);
   		        	encodeValuesProp19 = encodeValuesProp();
   		        	state.followingStackPointer--;
   		        	adaptor.AddChild(root_0, encodeValuesProp19.Tree);

   		        }
   		        break;
   		    case 5 :
   		        {
   		        	root_0 = (object)adaptor.GetNilNode();

   		        	PushFollow(FOLLOW_presentWhenProp_in_property505);
   		        	presentWhenProp20 = presentWhenProp();
   		        	state.followingStackPointer--;
   		        	adaptor.AddChild(root_0, presentWhenProp20.Tree);

   		        }
   		        break;
   		    case 6 :
   		        {
   		        	root_0 = (object)adaptor.GetNilNode();

   		        	PushFollow(FOLLOW_trueValProp_in_property510);
   		        	trueValProp21 = trueValProp();
   		        	state.followingStackPointer--;
   		        	adaptor.AddChild(root_0, trueValProp21.Tree);

   		        }
   		        break;
   		    case 7 :
   		        {
   		        	root_0 = (object)adaptor.GetNilNode();

   		        	PushFollow(FOLLOW_falseValProp_in_property515);
   		        	falseValProp22 = falseValProp();
   		        	state.followingStackPointer--;
   		        	adaptor.AddChild(root_0, falseValProp22.Tree);

   		        }
   		        break;
   		    case 8 :
   		        {
   		        	root_0 = (object)adaptor.GetNilNode();

   		        	PushFollow(FOLLOW_patternProp_in_property520);
   		        	patternProp23 = patternProp();
   		        	state.followingStackPointer--;
   		        	adaptor.AddChild(root_0, patternProp23.Tree);

   		        }
   		        break;
   		    case 9 :
   		        {
   		        	root_0 = (object)adaptor.GetNilNode();

   		        	PushFollow(FOLLOW_determinantProp_in_property525);
   		        	determinantProp24 = determinantProp();
   		        	state.followingStackPointer--;
   		        	adaptor.AddChild(root_0, determinantProp24.Tree);

   		        }
   		        break;
   		    case 10 :
   		        {
   		        	root_0 = (object)adaptor.GetNilNode();

   		        	PushFollow(FOLLOW_endiannessProp_in_property530);
   		        	endiannessProp25 = endiannessProp();
   		        	state.followingStackPointer--;
   		        	adaptor.AddChild(root_0, endiannessProp25.Tree);

   		        }
   		        break;
   		    case 11 :
   		        {
   		        	root_0 = (object)adaptor.GetNilNode();

   		        	// Both INT and UID lead here, so any property starting with either token is
   		        	// read by enumSetValue.
   		        	PushFollow(FOLLOW_enumSetValue_in_property537);
   		        	enumSetValue26 = enumSetValue();
   		        	state.followingStackPointer--;
   		        	adaptor.AddChild(root_0, enumSetValue26.Tree);

   		        }
   		        break;
   		    case 12 :
   		        {
   		        	root_0 = (object)adaptor.GetNilNode();

   		        	PushFollow(FOLLOW_terminationPatternProp_in_property547);
   		        	terminationPatternProp27 = terminationPatternProp();
   		        	state.followingStackPointer--;
   		        	adaptor.AddChild(root_0, terminationPatternProp27.Tree);

   		        }
   		        break;
   		    case 13 :
   		        {
   		        	root_0 = (object)adaptor.GetNilNode();

   		        	PushFollow(FOLLOW_mappingFunctionProp_in_property557);
   		        	mappingFunctionProp28 = mappingFunctionProp();
   		        	state.followingStackPointer--;
   		        	adaptor.AddChild(root_0, mappingFunctionProp28.Tree);

   		        }
   		        break;
   		
   		}
   		retval.Stop = input.LT(-1);

   		retval.Tree = (object)adaptor.RulePostProcessing(root_0);
   		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
   	}
    catch (RecognitionException re) 
   	{
   		ReportError(re);
   		Recover(input,re);
	retval.Tree = (object)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
    }
	finally 
   	{
        }
	return retval;
}

	// $ANTLR start "endiannessProp"
	public acnParser.endiannessProp_return endiannessProp()
	{   
	    // Parses ENDIANNES followed by BIG or LITTLE into a tree rooted at the ENDIANNES node,
	    // with the BIG or LITTLE node as its only child.
	    acnParser.endiannessProp_return retval = new acnParser.endiannessProp_return();
		retval.Start = input.LT(1);
		object root_0 = null;

		IToken ENDIANNES29 = null;
		IToken BIG30 = null;
		IToken ENDIANNES31 = null;
		IToken LITTLE32 = null;

		object ENDIANNES29_tree=null;
		object BIG30_tree=null;
		object ENDIANNES31_tree=null;
		object LITTLE32_tree=null;
	try 
   	{
   		int alt7 = 2;
   		switch ( input.LA(1) ) 
   		{
   		case ENDIANNES:
   			{
   			// Two tokens are examined before anything is consumed. The second one picks the
   			// alternative, so ENDIANNES LITTLE sets alt7 to 2, and any other second token throws
   			// before ENDIANNES is matched.
   			switch ( input.LA(2) ) 
   			{
   			case BIG:
   				{
   				alt7 = 1;
   				}
   				break;
   			case LITTLE:
   				{
   				alt7 = 2;
   				}
   				break;
   				default:
   				    NoViableAltException nvae_d7s1 =
   				        new NoViableAltException("", 11, 1, input);

   				    throw nvae_d7s1;
   			}

   			}
   			break;
   			default:
   			    // property calls this rule only after seeing ENDIANNES, so this branch fires only
   			    // when the rule is entered directly on some other token.
   			    NoViableAltException nvae_d7s0 =
   			        new NoViableAltException("", 11, 0, input);

   			    throw nvae_d7s0;
   		}

   		switch (alt7) 
   		{
   		    case 1 :
   		        {
   		        	root_0 = (object)adaptor.GetNilNode();

   		        	ENDIANNES29=(IToken)Match(input,ENDIANNES,FOLLOW_ENDIANNES_in_endiannessProp571); 
   		        	ENDIANNES29_tree = (object)adaptor.Create(ENDIANNES29);
   		        	// BecomeRoot makes the ENDIANNES node the parent, so the BIG node added next
   		        	// becomes its child, giving ^(ENDIANNES BIG).
   		        	root_0 = (object)adaptor.BecomeRoot(ENDIANNES29_tree, root_0);

   		        	BIG30=(IToken)Match(input,BIG,FOLLOW_BIG_in_endiannessProp575); 
   		        	BIG30_tree = (object)adaptor.Create(BIG30);
   		        	adaptor.AddChild(root_0, BIG30_tree);

   		        }
   		        break;
   		    case 2 :
   		        {
   		        	root_0 = (object)adaptor.GetNilNode();

   		        	ENDIANNES31=(IToken)Match(input,ENDIANNES,FOLLOW_ENDIANNES_in_endiannessProp582); 
   		        	ENDIANNES31_tree = (object)adaptor.Create(ENDIANNES31);
   		        	root_0 = (object)adaptor.BecomeRoot(ENDIANNES31_tree, root_0);

   		        	// Same shape for the other byte order: LITTLE becomes the only child of
   		        	// ENDIANNES.
   		        	LITTLE32=(IToken)Match(input,LITTLE,FOLLOW_LITTLE_in_endiannessProp586); 
   		        	LITTLE32_tree = (object)adaptor.Create(LITTLE32);
   		        	adaptor.AddChild(root_0, LITTLE32_tree);

   		        }
   		        break;
   		
   		}
   		retval.Stop = input.LT(-1);

   		retval.Tree = (object)adaptor.RulePostProcessing(root_0);
   		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
   	}
    catch (RecognitionException re) 
   	{
   		ReportError(re);
   		Recover(input,re);
	retval.Tree = (object)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
    }
	finally 
   	{
        }
	return retval;
}


    public partial class singleParam_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Holds the tree that singleParam built, or an error node. Start and Stop come from
        /// ParserRuleReturnScope, and Tree is typed object so it fits whatever node type the
        /// adaptor produces.
        /// </summary>
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

    public partial class asn1Type_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Holds a REFERENCED_TYPE subtree, a single keyword leaf, or an error node.
        /// </summary>
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

    public partial class encodingSpec_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Holds the ENCODING_SPEC subtree with its optional property and children parts.
        /// </summary>
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

    public partial class propertyList_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Holds the ENCODING_PROPERTIES subtree, with one child per parsed property.
        /// </summary>
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

    public partial class property_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Holds whatever tree the chosen property rule produced, with no wrapper of its own.
        /// </summary>
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

    public partial class endiannessProp_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Holds the ENDIANNES subtree with BIG or LITTLE as its child.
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
