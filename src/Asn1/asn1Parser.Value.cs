/*
 * Parses one value from the token stream and builds its AST node through ANTLR's tree adaptor. The
 * prediction DFA dfa90 picks one of 17 alternatives. Literal tokens become plain nodes under a nil
 * root. References, bracket forms, the mantissa/base/exponent triple and object-identifier lists
 * are rewritten under imaginary roots: VALUE_REFERENCE, EMPTY_LIST, NUMERIC_VALUE2,
 * NAMED_VALUE_LIST, VALUE_LIST or OBJECT_ID_VALUE. Nested values recurse into value itself, while
 * named values, choice values, references and components come from sibling rules of this partial
 * parser. On success the tree gets token boundaries from Start to the last consumed token; a
 * recognition failure is reported, recovered from and turned into an error node.
 */
namespace  Antlr.Asn1 
{
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;
using IDictionary 	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;
using Antlr.Runtime.Tree;

public partial class asn1Parser : Parser 
{

#region Rules
    // $ANTLR start "value"
    public value_return value() // throws RecognitionException [1]
    {   
        // retval carries Start, Stop and Tree. Start is taken before anything is consumed, so both
        // the token boundaries and an error node can span from the first token of this value.
        value_return retval = new value_return();
        retval.Start = input.LT(1);
        // root_0 is the nil root each alternative builds under. RulePostProcessing later collapses
        // a nil root with a single child into that child, so callers get, for example, one
        // StringLiteral node rather than a one-element list.
        object root_0 = null;

        // These locals hold each matched token for the alternatives. Rewrite alternatives build
        // their output from the rewrite streams instead, so many of these are only recorded.
        IToken L_BRACKET112 = null;
        IToken R_BRACKET114 = null;
        IToken L_BRACKET115 = null;
        IToken MANTISSA116 = null;
        IToken mant = null;
        IToken COMMA118 = null;
        IToken BASE119 = null;
        IToken bas = null;
        IToken COMMA121 = null;
        IToken EXPONENT122 = null;
        IToken exp = null;
        IToken R_BRACKET124 = null;
        IToken L_BRACKET127 = null;
        IToken COMMA129 = null;
        IToken R_BRACKET131 = null;
        IToken L_BRACKET132 = null;
        IToken COMMA134 = null;
        IToken R_BRACKET136 = null;
        IToken L_BRACKET137 = null;
        IToken R_BRACKET138 = null;
        IToken BitStringLiteral100 = null;
        IToken OctectStringLiteral101 = null;
        IToken TRUE102 = null;
        IToken FALSE103 = null;
        IToken StringLiteral104 = null;
        IToken NULL105 = null;
        IToken PLUS_INFINITY106 = null;
        IToken MINUS_INFINITY107 = null;
        IToken INT109 = null;
        IToken FloatingPointLiteral110 = null;
        valuereference_return val = default(valuereference_return);

        choiceValue_return choiceValue125 = default(choiceValue_return);

        namedValue_return namedValue126 = default(namedValue_return);

        namedValue_return namedValue128 = default(namedValue_return);

        value_return value136 = default(value_return);

        value_return value133 = default(value_return);

        objectIdentifierComponent_return objectIdentifierComponent135 = default(objectIdentifierComponent_return);

        // Node counterparts of the matched tokens; only the literal alternatives add theirs
        // directly to root_0.
        object BitStringLiteral100_tree = null;
        object OctectStringLiteral101_tree = null;
        object TRUE102_tree = null;
        object FALSE103_tree = null;
        object StringLiteral104_tree = null;
        object NULL105_tree = null;
        object PLUS_INFINITY106_tree = null;
        object MINUS_INFINITY107_tree = null;
        object INT109_tree = null;
        object FloatingPointLiteral110_tree = null;
        object L_BRACKET112_tree = null;
        object R_BRACKET114_tree = null;
        object L_BRACKET115_tree = null;
        object MANTISSA116_tree = null;
        object mant_tree = null;
        object COMMA118_tree = null;
        object BASE119_tree = null;
        object bas_tree = null;
        object COMMA121_tree = null;
        object EXPONENT122_tree = null;
        object exp_tree = null;
        object R_BRACKET124_tree = null;
        object L_BRACKET127_tree = null;
        object COMMA129_tree = null;
        object R_BRACKET131_tree = null;
        object L_BRACKET132_tree = null;
        object COMMA134_tree = null;
        object R_BRACKET136_tree = null;
        object L_BRACKET137_tree = null;
        object R_BRACKET138_tree = null;
        // Rewrite streams collect matched tokens and subtrees so that each AST rewrite can pull
        // them back out in the order it needs, regardless of their order in the input.
        RewriteRuleTokenStream stream_COMMA = new RewriteRuleTokenStream(adaptor,"token COMMA");
        RewriteRuleTokenStream stream_L_BRACKET = new RewriteRuleTokenStream(adaptor,"token L_BRACKET");
        RewriteRuleTokenStream stream_MANTISSA = new RewriteRuleTokenStream(adaptor,"token MANTISSA");
        RewriteRuleTokenStream stream_EXPONENT = new RewriteRuleTokenStream(adaptor,"token EXPONENT");
        RewriteRuleTokenStream stream_R_BRACKET = new RewriteRuleTokenStream(adaptor,"token R_BRACKET");
        RewriteRuleTokenStream stream_INT = new RewriteRuleTokenStream(adaptor,"token INT");
        RewriteRuleTokenStream stream_BASE = new RewriteRuleTokenStream(adaptor,"token BASE");
        RewriteRuleSubtreeStream stream_valuereference = new RewriteRuleSubtreeStream(adaptor,"rule valuereference");
        RewriteRuleSubtreeStream stream_namedValue = new RewriteRuleSubtreeStream(adaptor,"rule namedValue");
        RewriteRuleSubtreeStream stream_value = new RewriteRuleSubtreeStream(adaptor,"rule value");
        RewriteRuleSubtreeStream stream_objectIdentifierComponent = new RewriteRuleSubtreeStream(adaptor,"rule objectIdentifierComponent");
        		
        try 
    	{
            int alt90 = 17;
            // Several alternatives begin with the same L_BRACKET token, so one token of lookahead
            // cannot separate cases 12, 13, 15, 16 and 17. The DFA looks further ahead, and a
            // failed prediction surfaces as a RecognitionException handled by the catch below.
            alt90 = dfa90.Predict(input);
            switch (alt90) 
            {
                case 1 :
        	    {
        	    // Cases 1 to 8, 10 and 11 share this shape: a nil root holding a node created
        	    // straight from the matched token. The consumer tells these literals apart by
        	    // token type alone.
        	    root_0 = (object)adaptor.GetNilNode();
        	
        	    // Match consumes the token only if it has the expected type, otherwise it raises a
        	    // RecognitionException. The FOLLOW set argument guides error recovery.
        	    BitStringLiteral100 = (IToken)Match(input,BitStringLiteral,FOLLOW_BitStringLiteral_in_value3045); 
        	    BitStringLiteral100_tree = (object)adaptor.Create(BitStringLiteral100);
        	    adaptor.AddChild(root_0, BitStringLiteral100_tree);
        	    

        	    }
        	    break;
                case 2 :
        	    {
        	    root_0 = (object)adaptor.GetNilNode();
        	
        	    OctectStringLiteral101 = (IToken)Match(input,OctectStringLiteral,FOLLOW_OctectStringLiteral_in_value3050); 
        	    OctectStringLiteral101_tree = (object)adaptor.Create(OctectStringLiteral101);
        	    adaptor.AddChild(root_0, OctectStringLiteral101_tree);
        	    

        	    }
        	    break;
                case 3 :
        	    {
        	    root_0 = (object)adaptor.GetNilNode();
        	
        	    TRUE102 = (IToken)Match(input,TRUE,FOLLOW_TRUE_in_value3055); 
        	    TRUE102_tree = (object)adaptor.Create(TRUE102);
        	    adaptor.AddChild(root_0, TRUE102_tree);
        	    

        	    }
        	    break;
                case 4 :
        	    {
        	    root_0 = (object)adaptor.GetNilNode();
        	
        	    FALSE103 = (IToken)Match(input,FALSE,FOLLOW_FALSE_in_value3060); 
        	    FALSE103_tree = (object)adaptor.Create(FALSE103);
        	    adaptor.AddChild(root_0, FALSE103_tree);
        	    

        	    }
        	    break;
                case 5 :
        	    {
        	    root_0 = (object)adaptor.GetNilNode();
        	
        	    StringLiteral104 = (IToken)Match(input,StringLiteral,FOLLOW_StringLiteral_in_value3065); 
        	    StringLiteral104_tree = (object)adaptor.Create(StringLiteral104);
        	    adaptor.AddChild(root_0, StringLiteral104_tree);
        	    

        	    }
        	    break;
                case 6 :
        	    {
        	    root_0 = (object)adaptor.GetNilNode();
        	
        	    NULL105 = (IToken)Match(input,NULL,FOLLOW_NULL_in_value3070); 
        	    NULL105_tree = (object)adaptor.Create(NULL105);
        	    adaptor.AddChild(root_0, NULL105_tree);
        	    

        	    }
        	    break;
                case 7 :
        	    {
        	    root_0 = (object)adaptor.GetNilNode();
        	
        	    PLUS_INFINITY106 = (IToken)Match(input,PLUS_INFINITY,FOLLOW_PLUS_INFINITY_in_value3075); 
        	    PLUS_INFINITY106_tree = (object)adaptor.Create(PLUS_INFINITY106);
        	    adaptor.AddChild(root_0, PLUS_INFINITY106_tree);
        	    

        	    }
        	    break;
                case 8 :
        	    {
        	    root_0 = (object)adaptor.GetNilNode();
        	
        	    MINUS_INFINITY107 = (IToken)Match(input,MINUS_INFINITY,FOLLOW_MINUS_INFINITY_in_value3082); 
        	    MINUS_INFINITY107_tree = (object)adaptor.Create(MINUS_INFINITY107);
        	    adaptor.AddChild(root_0, MINUS_INFINITY107_tree);
        	    

        	    }
        	    break;
                case 9 :
        	    {
        	    	// PushFollow records what may follow valuereference so that recovery inside it
        	    	// can resynchronise. The decrement right after the call pops that entry again;
        	    	// without it the follow stack would keep growing with stale sets.
        	    	PushFollow(FOLLOW_valuereference_in_value3089);
        	    	val = valuereference();
        	    	state.followingStackPointer--;

        	    	stream_valuereference.Add(val.Tree);


        	    // AST REWRITE
        	    // elements:          valuereference
        	    // rule labels:       retval, val
        	    retval.Tree = root_0;
        	    // The label stream takes the subtree returned by valuereference.
        	    RewriteRuleSubtreeStream stream_val = new RewriteRuleSubtreeStream(adaptor, "rule val", val!=null ? val.Tree : null);
        	    RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

        	    // The rewrite discards the old root and starts a fresh nil root. The result is a
        	    // VALUE_REFERENCE node whose only child is the subtree valuereference returned.
        	    root_0 = (object)adaptor.GetNilNode();
        	    {
        	        {
        	        object root_1 = (object)adaptor.GetNilNode();
        	        // BecomeRoot makes the new imaginary node the parent of the empty nil root_1,
        	        // so root_1 becomes the VALUE_REFERENCE node itself. Creating it from
        	        // val.Start gives it that token's text and position.
        	        root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(VALUE_REFERENCE, (IToken)val.Start), root_1);

        	        adaptor.AddChild(root_1, stream_val.NextTree());

        	        adaptor.AddChild(root_0, root_1);
        	        }

        	    }

        	    retval.Tree = root_0;retval.Tree = root_0;}
        	    break;
                case 10 :
        	    {
        	    	root_0 = (object)adaptor.GetNilNode();
        	    	
        	    	INT109 = (IToken)Match(input,INT,FOLLOW_INT_in_value3114); 
        	    	INT109_tree = (object)adaptor.Create(INT109);
        	    	adaptor.AddChild(root_0, INT109_tree);
        	    	

        	    }
        	    break;
                case 11 :
        	    {
        	    	root_0 = (object)adaptor.GetNilNode();
        	    	
        	    	FloatingPointLiteral110 = (IToken)Match(input,FloatingPointLiteral,FOLLOW_FloatingPointLiteral_in_value3120); 
        	    	FloatingPointLiteral110_tree = (object)adaptor.Create(FloatingPointLiteral110);
        	    	adaptor.AddChild(root_0, FloatingPointLiteral110_tree);
        	    	

        	    }
        	    break;
                case 12 :
        	    {
        	    	// An opening bracket followed directly by a closing one. Neither bracket
        	    	// reaches the output.
        	    	L_BRACKET112 = (IToken)Match(input,L_BRACKET,FOLLOW_L_BRACKET_in_value3127); 
        	    	stream_L_BRACKET.Add(L_BRACKET112);

        	    	R_BRACKET114 = (IToken)Match(input,R_BRACKET,FOLLOW_R_BRACKET_in_value3129); 
        	    	stream_R_BRACKET.Add(R_BRACKET114);



        	    	// AST REWRITE
        	    	// rule labels:       retval
        	    	retval.Tree = root_0;
        	    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

        	    	root_0 = (object)adaptor.GetNilNode();
        	    	{
        	    	    {
        	    	    object root_1 = (object)adaptor.GetNilNode();
        	    	    // The only output is a childless EMPTY_LIST node built from the opening
        	    	    // bracket token, which keeps its source position.
        	    	    root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(EMPTY_LIST, L_BRACKET112), root_1);

        	    	    adaptor.AddChild(root_0, root_1);
        	    	    }

        	    	}

        	    	retval.Tree = root_0;retval.Tree = root_0;}
        	    break;
                case 13 :
        	    {
        	    	// A fixed sequence: L_BRACKET MANTISSA INT COMMA BASE INT COMMA EXPONENT INT
        	    	// R_BRACKET. Any token out of place makes Match throw, and nothing is optional
        	    	// or repeatable here.
        	    	L_BRACKET115 = (IToken)Match(input,L_BRACKET,FOLLOW_L_BRACKET_in_value3153); 
        	    	stream_L_BRACKET.Add(L_BRACKET115);

        	    	MANTISSA116 = (IToken)Match(input,MANTISSA,FOLLOW_MANTISSA_in_value3155); 
        	    	stream_MANTISSA.Add(MANTISSA116);

        	    	// The three INT tokens are labelled mant, bas and exp. They also go into the
        	    	// shared stream_INT, but the rewrite reads them from the label streams.
        	    	mant = (IToken)Match(input,INT,FOLLOW_INT_in_value3159); 
        	    	stream_INT.Add(mant);

        	    	COMMA118 = (IToken)Match(input,COMMA,FOLLOW_COMMA_in_value3161); 
        	    	stream_COMMA.Add(COMMA118);

        	    	BASE119 = (IToken)Match(input,BASE,FOLLOW_BASE_in_value3163); 
        	    	stream_BASE.Add(BASE119);

        	    	bas = (IToken)Match(input,INT,FOLLOW_INT_in_value3167); 
        	    	stream_INT.Add(bas);

        	    	COMMA121 = (IToken)Match(input,COMMA,FOLLOW_COMMA_in_value3169); 
        	    	stream_COMMA.Add(COMMA121);

        	    	EXPONENT122 = (IToken)Match(input,EXPONENT,FOLLOW_EXPONENT_in_value3171); 
        	    	stream_EXPONENT.Add(EXPONENT122);

        	    	exp = (IToken)Match(input,INT,FOLLOW_INT_in_value3175); 
        	    	stream_INT.Add(exp);

        	    	R_BRACKET124 = (IToken)Match(input,R_BRACKET,FOLLOW_R_BRACKET_in_value3177); 
        	    	stream_R_BRACKET.Add(R_BRACKET124);



        	    	// AST REWRITE
        	    	// elements:          mant, bas, exp
        	    	// token labels:      bas, mant, exp
        	    	// rule labels:       retval
        	    	retval.Tree = root_0;
        	    	// Each label stream wraps exactly one token, so each NextNode call below
        	    	// yields one fresh node for it.
        	    	RewriteRuleTokenStream stream_bas = new RewriteRuleTokenStream(adaptor, "token bas", bas);
        	    	RewriteRuleTokenStream stream_mant = new RewriteRuleTokenStream(adaptor, "token mant", mant);
        	    	RewriteRuleTokenStream stream_exp = new RewriteRuleTokenStream(adaptor, "token exp", exp);
        	    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

        	    	root_0 = (object)adaptor.GetNilNode();
        	    	{
        	    	    {
        	    	    object root_1 = (object)adaptor.GetNilNode();
        	    	    root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(NUMERIC_VALUE2, L_BRACKET115), root_1);

        	    	    // The order of these AddChild calls fixes the child positions that
        	    	    // consumers index on. For input mantissa 314, base 10, exponent 2,
        	    	    // NUMERIC_VALUE2 gets children 314, 10 and 2 in that order.
        	    	    adaptor.AddChild(root_1, stream_mant.NextNode());
        	    	    adaptor.AddChild(root_1, stream_bas.NextNode());
        	    	    adaptor.AddChild(root_1, stream_exp.NextNode());

        	    	    adaptor.AddChild(root_0, root_1);
        	    	    }

        	    	}

        	    	retval.Tree = root_0;retval.Tree = root_0;}
        	    break;
                case 14 :
        	    {
        	    	// choiceValue's subtree is added unchanged. Post-processing then returns it as
        	    	// this rule's tree.
        	    	root_0 = (object)adaptor.GetNilNode();
        	    	
        	    	PushFollow(FOLLOW_choiceValue_in_value3200);
        	    	choiceValue125 = choiceValue();
        	    	state.followingStackPointer--;

        	    	adaptor.AddChild(root_0, choiceValue125.Tree);

        	    }
        	    break;
                case 15 :
        	    {
        	    	// One or more namedValues between brackets, separated by COMMA. The first
        	    	// namedValue is matched before the loop, so the list is never empty.
        	    	L_BRACKET127 = (IToken)Match(input,L_BRACKET,FOLLOW_L_BRACKET_in_value3207); 
        	    	stream_L_BRACKET.Add(L_BRACKET127);

        	    	PushFollow(FOLLOW_namedValue_in_value3209);
        	    	namedValue126 = namedValue();
        	    	state.followingStackPointer--;

        	    	stream_namedValue.Add(namedValue126.Tree);
        	    	// Each pass checks only whether the next token is COMMA. For three named
        	    	// values, the loop runs twice (comma plus value each time), then sees the
        	    	// closing bracket and exits.
        	    	do 
        	    	{
        	    	    int alt91 = 2;
        	    	    int LA91_0 = input.LA(1);
        	    	    
        	    	    if ( (LA91_0 == COMMA) )
        	    	    {
        	    	        alt91 = 1;
        	    	    }
        	    	    
        	    	
        	    	    switch (alt91) 
        			{
        				case 1 :
        				    {
        				    	// A comma directly before the closing bracket makes the following
        				    	// namedValue call fail on R_BRACKET.
        				    	COMMA129 = (IToken)Match(input,COMMA,FOLLOW_COMMA_in_value3212); 
        				    	stream_COMMA.Add(COMMA129);

        				    	PushFollow(FOLLOW_namedValue_in_value3214);
        				    	namedValue128 = namedValue();
        				    	state.followingStackPointer--;

        				    	stream_namedValue.Add(namedValue128.Tree);

        				    }
        				    break;

        				default:
        				    goto loop91;
        	    	    }
        	    	} while (true);

        	    	loop91:
        	    		;	// Stops C# compiler whinging that label 'loop91' has no statements

        	    	R_BRACKET131 = (IToken)Match(input,R_BRACKET,FOLLOW_R_BRACKET_in_value3218); 
        	    	stream_R_BRACKET.Add(R_BRACKET131);



        	    	// AST REWRITE
        	    	// elements:          namedValue
        	    	// rule labels:       retval
        	    	retval.Tree = root_0;
        	    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

        	    	root_0 = (object)adaptor.GetNilNode();
        	    	{
        	    	    {
        	    	    object root_1 = (object)adaptor.GetNilNode();
        	    	    // The NAMED_VALUE_LIST node takes its position from the opening bracket
        	    	    // token. Its children are the collected namedValue subtrees in input
        	    	    // order.
        	    	    root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(NAMED_VALUE_LIST, L_BRACKET127), root_1);

        	    	    // The stream already holds at least one subtree here, because namedValue
        	    	    // was matched before the loop.
        	    	    if ( !(stream_namedValue.HasNext) ) {
        	    	        throw new RewriteEarlyExitException();
        	    	    }
        	    	    while ( stream_namedValue.HasNext )
        	    	    {
        	    	        adaptor.AddChild(root_1, stream_namedValue.NextTree());

        	    	    }
        	    	    // Reset rewinds the stream cursor after every element has been added.
        	    	    stream_namedValue.Reset();

        	    	    adaptor.AddChild(root_0, root_1);
        	    	    }

        	    	}

        	    	retval.Tree = root_0;retval.Tree = root_0;}
        	    break;
                case 16 :
        	    {
        	    	// Same shape as case 15, but each element is a full value parsed by calling
        	    	// this method recursively. Nested bracket lists therefore recurse once per
        	    	// nesting level.
        	    	L_BRACKET132 = (IToken)Match(input,L_BRACKET,FOLLOW_L_BRACKET_in_value3235); 
        	    	stream_L_BRACKET.Add(L_BRACKET132);

        	    	PushFollow(FOLLOW_value_in_value3237);
        	    	value133 = value();
        	    	state.followingStackPointer--;

        	    	// Each element's subtree may itself be a VALUE_LIST or any other form this
        	    	// rule returns. The rewrite below adds them unchanged.
        	    	stream_value.Add(value133.Tree);
        	    	do 
        	    	{
        	    	    int alt92 = 2;
        	    	    int LA92_0 = input.LA(1);
        	    	    
        	    	    if ( (LA92_0 == COMMA) )
        	    	    {
        	    	        alt92 = 1;
        	    	    }
        	    	    
        	    	
        	    	    switch (alt92) 
        			{
        				case 1 :
        				    {
        				    	COMMA134 = (IToken)Match(input,COMMA,FOLLOW_COMMA_in_value3240); 
        				    	stream_COMMA.Add(COMMA134);

        				    	PushFollow(FOLLOW_value_in_value3242);
        				    	value136 = value();
        				    	state.followingStackPointer--;

        				    	stream_value.Add(value136.Tree);

        				    }
        				    break;

        				default:
        				    goto loop92;
        	    	    }
        	    	} while (true);

        	    	loop92:
        	    		;	// Stops C# compiler whinging that label 'loop92' has no statements

        	    	R_BRACKET136 = (IToken)Match(input,R_BRACKET,FOLLOW_R_BRACKET_in_value3246); 
        	    	stream_R_BRACKET.Add(R_BRACKET136);



        	    	// AST REWRITE
        	    	// elements:          value
        	    	// rule labels:       retval
        	    	retval.Tree = root_0;
        	    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

        	    	root_0 = (object)adaptor.GetNilNode();
        	    	{
        	    	    {
        	    	    object root_1 = (object)adaptor.GetNilNode();
        	    	    // VALUE_LIST takes its position from the opening bracket and gets one
        	    	    // child per element, in input order.
        	    	    root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(VALUE_LIST, L_BRACKET132), root_1);

        	    	    if ( !(stream_value.HasNext) ) {
        	    	        throw new RewriteEarlyExitException();
        	    	    }
        	    	    while ( stream_value.HasNext )
        	    	    {
        	    	        adaptor.AddChild(root_1, stream_value.NextTree());

        	    	    }
        	    	    // Reset rewinds the stream cursor after every element has been added.
        	    	    stream_value.Reset();

        	    	    adaptor.AddChild(root_0, root_1);
        	    	    }

        	    	}

        	    	retval.Tree = root_0;retval.Tree = root_0;}
        	    break;
                case 17 :
        	    {
        	    	// Object identifier components sit inside the brackets with no separators
        	    	// between them. Collection stops at the first token that cannot start a
        	    	// component.
        	    	L_BRACKET137 = (IToken)Match(input,L_BRACKET,FOLLOW_L_BRACKET_in_value3264); 
        	    	stream_L_BRACKET.Add(L_BRACKET137);

        	    	// cnt93 counts the components matched so far. The default branch uses it to
        	    	// tell a finished list from one that never started.
        	    	int cnt93 = 0;
        	    	do 
        	    	{
        	    	    int alt93 = 2;
        	    	    int LA93_0 = input.LA(1);
        	    	    
        	    	    // A component starts with an INT, a UID or a LID.
        	    	    if ( (LA93_0 == INT || (LA93_0 >= UID && LA93_0 <= LID)) )
        	    	    {
        	    	        alt93 = 1;
        	    	    }
        	    	    
        	    	
        	    	    switch (alt93) 
        			{
        				case 1 :
        				    {
        				    	PushFollow(FOLLOW_objectIdentifierComponent_in_value3266);
        				    	objectIdentifierComponent135 = objectIdentifierComponent();
        				    	state.followingStackPointer--;

        				    	stream_objectIdentifierComponent.Add(objectIdentifierComponent135.Tree);

        				    }
        				    break;

        				default:
        				    // At least one component is required: a bracket with no components here
        				    // raises EarlyExitException, while case 12 is the form that accepts an
        				    // empty bracket pair.
        				    if (cnt93 >= 1) goto loop93;
        		            EarlyExitException eee93 =
        		                new EarlyExitException(89, input);
        		            throw eee93;
        	    	    }
        	    	    // The count is raised only after a component has been parsed. The first
        	    	    // pass that finds no component therefore still has cnt93 at zero.
        	    	    cnt93++;
        	    	} while (true);

        	    	loop93:
        	    		;	// Stops C# compiler whinging that label 'loop93' has no statements

        	    	// The token that ended the component loop must be the closing bracket, or
        	    	// Match throws.
        	    	R_BRACKET138 = (IToken)Match(input,R_BRACKET,FOLLOW_R_BRACKET_in_value3269); 
        	    	stream_R_BRACKET.Add(R_BRACKET138);



        	    	// AST REWRITE
        	    	// elements:          objectIdentifierComponent
        	    	// rule labels:       retval
        	    	retval.Tree = root_0;
        	    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

        	    	root_0 = (object)adaptor.GetNilNode();
        	    	{
        	    	    {
        	    	    object root_1 = (object)adaptor.GetNilNode();
        	    	    // OBJECT_ID_VALUE takes its position from the opening bracket. Its
        	    	    // children are the component subtrees in the order they appeared.
        	    	    root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(OBJECT_ID_VALUE, L_BRACKET137), root_1);

        	    	    // The early-exit check in the loop already guarantees at least one
        	    	    // component in the stream.
        	    	    if ( !(stream_objectIdentifierComponent.HasNext) ) {
        	    	        throw new RewriteEarlyExitException();
        	    	    }
        	    	    while ( stream_objectIdentifierComponent.HasNext )
        	    	    {
        	    	        adaptor.AddChild(root_1, stream_objectIdentifierComponent.NextTree());

        	    	    }
        	    	    stream_objectIdentifierComponent.Reset();

        	    	    adaptor.AddChild(root_0, root_1);
        	    	    }

        	    	}

        	    	retval.Tree = root_0;retval.Tree = root_0;}
        	    break;

            }
            				// LT(-1) is the last token consumed by whichever alternative ran. Stop
            				// is assigned only on this success path.
            				retval.Stop = input.LT(-1);
            			
            	// A nil root with one child becomes that child here, which is how the literal and
            	// choice alternatives return a single node.
            	retval.Tree = (object)adaptor.RulePostProcessing(root_0);
            	// Records the Start and Stop token range on the finished tree, so later stages can
            	// map nodes back to their source span.
            	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
        			
        }
    	
   		catch (RecognitionException re) 
    	{
            // The exception does not propagate. It is reported, and Recover consumes tokens until
            // one fits the current follow set.
            ReportError(re);
            Recover(input,re);
    	// The caller receives an error node covering Start through the last consumed token in
    	// place of a value tree. retval.Stop stays unset on this path.
    	retval.Tree = (object)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
        		
        }
    	finally 
    	{
        }
        // Always returns retval: a real tree on success, an error node after a recognition
        // failure.
        return retval;
    }
    // $ANTLR end "value"

#endregion Rules

    public partial class value_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Backing field for Tree, which the adaptor-built AST is stored in and read from. The cast
        /// in the setter leaves the value unchanged.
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
