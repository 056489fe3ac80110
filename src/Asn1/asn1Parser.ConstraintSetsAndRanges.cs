/*
 * Parses ASN.1 constraint expressions into an AST, from the outermost union form down to single
 * value ranges and their end points. Precedence comes from the call chain: unionConstraint calls
 * intersectionConstraint, which calls exceptConstraint, which calls constraintExpression. EXCEPT
 * therefore binds tightest and UnionMark loosest. constraintExpression either hands off to one
 * leaf form or, on L_PAREN, recurses back into unionConstraint for a grouped sub-expression. Every
 * rule reads the shared token stream, builds nodes through the shared tree adaptor, and pushes and
 * pops the shared follow stack around each sub-rule call. When recognition fails, a rule returns
 * an error node in place of throwing.
 */
namespace Antlr.Asn1 {
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


public partial class asn1Parser : Parser {
	// $ANTLR start "unionConstraint"
	// unionConstraint : intersectionConstraint ( UnionMark^ intersectionConstraint )* | ALL EXCEPT constraintExpression -> ^( ALL_EXCEPT constraintExpression ) ;
	public asn1Parser.unionConstraint_return unionConstraint() // throws RecognitionException [1]
	{   
	    // The returned scope carries the start and stop tokens and the finished tree. It is
	    // returned even when parsing fails, in which case its Tree is an error node.
	    asn1Parser.unionConstraint_return retval = new asn1Parser.unionConstraint_return();
	    // Start is taken before anything is consumed. SetTokenBoundaries and ErrorNode both use
	    // it, so it must stay ahead of the first Match or sub-rule call.
	    retval.Start = input.LT(1);
	    object root_0 = null;

	    IToken UnionMark259 = null;
	    IToken ALL262 = null;
	    IToken EXCEPT263 = null;
	    asn1Parser.intersectionConstraint_return intersectionConstraint258 = default(asn1Parser.intersectionConstraint_return);

	    asn1Parser.intersectionConstraint_return intersectionConstraint260 = default(asn1Parser.intersectionConstraint_return);

	    asn1Parser.constraintExpression_return constraintExpression264 = default(asn1Parser.constraintExpression_return);


	    object UnionMark259_tree=null;
	    object ALL262_tree=null;
	    object EXCEPT263_tree=null;
	    // These rewrite streams are filled only by the ALL EXCEPT branch, which rearranges its
	    // parts into a new node. The intersection branch builds its tree directly and leaves them
	    // empty.
	    RewriteRuleTokenStream stream_ALL = new RewriteRuleTokenStream(adaptor,"token ALL");
	    RewriteRuleTokenStream stream_EXCEPT = new RewriteRuleTokenStream(adaptor,"token EXCEPT");
	    RewriteRuleSubtreeStream stream_constraintExpression = new RewriteRuleSubtreeStream(adaptor,"rule constraintExpression");
	    try 
    	{
    	    int alt48 = 2;
    	    int LA48_0 = input.LA(1);
    	    
    	    // Any token that can start a value, a type reference, MIN, SIZE, FROM, WITH, PATTERN,
    	    // INCLUDES, a bracket or a parenthesis selects the intersection branch, and
    	    // constraintExpression then picks among its forms. Only ALL selects the ALL EXCEPT branch, so a
    	    // new constraint keyword must be added to this test as well as to
    	    // constraintExpression's switch.
    	    if ( (LA48_0 == L_BRACKET || (LA48_0 >= L_PAREN && LA48_0 <= INT) || (LA48_0 >= FROM && LA48_0 <= LID) || (LA48_0 >= SIZE && LA48_0 <= NULL) || (LA48_0 >= BitStringLiteral && LA48_0 <= FloatingPointLiteral) || LA48_0 == MIN || (LA48_0 >= INCLUDES && LA48_0 <= WITH) || LA48_0 == PATTERN) ) {
    	        alt48 = 1;
    	    }
    	    else if ( (LA48_0 == ALL) ) {
    	        alt48 = 2;
    	    }
    	    else 
    	    {
    	        // This exception is caught at the bottom of the method and turned into an error
    	        // node, so a caller never sees it propagate.
    	        NoViableAltException nvae_d48s0 =
    	            new NoViableAltException("", 100, 0, input);
    	
    	        throw nvae_d48s0;
    	    }
    	    switch (alt48) 
    	    {
    	        case 1 :
    	            // intersectionConstraint ( UnionMark intersectionConstraint )*
    	            {
    	            	// A nil root works as a temporary list holder. When a UnionMark arrives it
    	            	// is made the real root, and if none arrives RulePostProcessing unwraps
    	            	// the single child.
    	            	root_0 = (object)adaptor.GetNilNode();

    	            	// PushFollow records what may follow this call, for use by error recovery
    	            	// inside the sub-rule. The decrement after the call pops it, so every push
    	            	// needs exactly one matching pop, or recovery in later rules reads stale
    	            	// follow sets.
    	            	PushFollow(FOLLOW_intersectionConstraint_in_unionConstraint3609);
    	            	intersectionConstraint258 = intersectionConstraint();
    	            	state.followingStackPointer--;

    	            	adaptor.AddChild(root_0, intersectionConstraint258.Tree);
    	            	// ( UnionMark intersectionConstraint )*
    	            	bool more47 = true;
    	            	// Each pass handles one UnionMark and its right operand, giving
    	            	// left-nested trees. Example: A | B | C first builds UnionMark(A, B), and
    	            	// the second mark then becomes root over that, giving
    	            	// UnionMark(UnionMark(A, B), C).
    	            	do 
    	            	{
    	            	    int alt47 = 2;
    	            	    int LA47_0 = input.LA(1);
    	            	    
    	            	    // Any token other than UnionMark ends the loop without being consumed.
    	            	    // Whether that token is acceptable, such as an R_PAREN closing a
    	            	    // group, is left to the caller.
    	            	    if ( (LA47_0 == UnionMark) ) {
    	            	        alt47 = 1;
    	            	    }
    	            	    
    	
    	            	    switch (alt47) 
    	            		{
    	            			case 1 :
    	            			    // UnionMark intersectionConstraint
    	            			    {
    	            			    	// The lookahead test has already seen UnionMark here, so
    	            			    	// this Match consumes it directly.
    	            			    	UnionMark259=(IToken)Match(input,UnionMark,FOLLOW_UnionMark_in_unionConstraint3612); 
    	            			    		UnionMark259_tree = (object)adaptor.Create(UnionMark259);
    	            			    		// BecomeRoot makes the mark the parent of everything
    	            			    		// gathered so far. On the first pass that is the nil
    	            			    		// list holding the left operand, and later it is the
    	            			    		// previous UnionMark subtree.
    	            			    		root_0 = (object)adaptor.BecomeRoot(UnionMark259_tree, root_0);

    	            			    	// The right operand is a full intersectionConstraint. In A
    	            			    	// | B ^ C, the B ^ C part becomes a single child of
    	            			    	// UnionMark.
    	            			    	PushFollow(FOLLOW_intersectionConstraint_in_unionConstraint3615);
    	            			    	intersectionConstraint260 = intersectionConstraint();
    	            			    	state.followingStackPointer--;

    	            			    	adaptor.AddChild(root_0, intersectionConstraint260.Tree);

    	            			    }
    	            			    break;

    	            			default:
    	            			    more47 = false;
    	            			    break;
    	            	    }
    	            	} while (more47);


    	            }
    	            break;
    	        case 2 :
    	            // ALL EXCEPT constraintExpression
    	            {
    	            	// ALL must be followed directly by EXCEPT. If some other token comes next,
    	            	// the Match call for EXCEPT goes through the runtime's mismatch handling.
    	            	ALL262=(IToken)Match(input,ALL,FOLLOW_ALL_in_unionConstraint3625);  
    	            	stream_ALL.Add(ALL262);

    	            	EXCEPT263=(IToken)Match(input,EXCEPT,FOLLOW_EXCEPT_in_unionConstraint3627);  
    	            	stream_EXCEPT.Add(EXCEPT263);

    	            	// Only one constraintExpression follows. For input ALL EXCEPT A | B, this
    	            	// branch stops after A and leaves the UnionMark for the caller, because
    	            	// this branch has no union loop.
    	            	PushFollow(FOLLOW_constraintExpression_in_unionConstraint3629);
    	            	constraintExpression264 = constraintExpression();
    	            	state.followingStackPointer--;

    	            	stream_constraintExpression.Add(constraintExpression264.Tree);


    	            							
    	            							
    	            	// AST REWRITE
    	            	// elements:          constraintExpression
    	            	// rule labels:       retval
    	            	{
    	            	// root_0 is still null on this branch because nothing was added directly.
    	            	// The fresh nil root below becomes the holder for the rewritten tree.
    	            	retval.Tree = root_0;
    	            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    	            	root_0 = (object)adaptor.GetNilNode();
    	            	// -> ^( ALL_EXCEPT constraintExpression )
    	            	{
    	            	    {
    	            	    object root_1 = (object)adaptor.GetNilNode();
    	            	    // An ALL_EXCEPT node replaces the two source keywords. The ALL and
    	            	    // EXCEPT tokens are collected but never put into the tree, so the
    	            	    // result is ^(ALL_EXCEPT expr).
    	            	    root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(ALL_EXCEPT, "ALL_EXCEPT"), root_1);

    	            	    // The stream holds exactly the one subtree added above, so a single
    	            	    // NextTree call takes it.
    	            	    adaptor.AddChild(root_1, stream_constraintExpression.NextTree());

    	            	    adaptor.AddChild(root_0, root_1);
    	            	    }

    	            	}

    	            	retval.Tree = root_0;retval.Tree = root_0;}
    	            }
    	            break;

    	    }
    	    // LT(-1) is the last token consumed by this rule, which closes the span that began at
    	    // Start.
    	    retval.Stop = input.LT(-1);

    		// RulePostProcessing unwraps a nil root that has exactly one child. A lone operand
    		// therefore comes back as itself rather than wrapped in a nil list.
    		retval.Tree = (object)adaptor.RulePostProcessing(root_0);
    		// Recording the start and stop tokens on the tree lets later stages map each node back
    		// to the source tokens it covers.
    		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

        }
    	
        catch (RecognitionException re) 
    	{
    	    // ReportError emits the diagnostic, and Recover then skips input to resynchronise. The
    	    // error node covers the span from Start to the last token consumed, so the caller
    	    // still receives a Tree and keeps parsing.
    	    ReportError(re);
    	    Recover(input,re);
    	retval.Tree = (object)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
        }
        return retval;
    }

    // $ANTLR start "intersectionConstraint"
    // intersectionConstraint : exceptConstraint ( IntersectionMark^ exceptConstraint )* ;
    public asn1Parser.intersectionConstraint_return intersectionConstraint() // throws RecognitionException [1]
    {   
        // intersectionConstraint follows the same shape as the union rule but one level tighter.
        // Its operands are exceptConstraint results and its operator is IntersectionMark.
        asn1Parser.intersectionConstraint_return retval = new asn1Parser.intersectionConstraint_return();
        retval.Start = input.LT(1);
        object root_0 = null;

        IToken IntersectionMark266 = null;
        asn1Parser.exceptConstraint_return exceptConstraint265 = default(asn1Parser.exceptConstraint_return);

        asn1Parser.exceptConstraint_return exceptConstraint267 = default(asn1Parser.exceptConstraint_return);


        object IntersectionMark266_tree=null;

        try 
    	{
    	    // exceptConstraint ( IntersectionMark exceptConstraint )*
    	    {
    	    	// The left operand sits in a nil holder until an IntersectionMark takes it as a
    	    	// child.
    	    	root_0 = (object)adaptor.GetNilNode();

    	    	PushFollow(FOLLOW_exceptConstraint_in_intersectionConstraint3659);
    	    	exceptConstraint265 = exceptConstraint();
    	    	state.followingStackPointer--;

    	    	adaptor.AddChild(root_0, exceptConstraint265.Tree);
    	    	// ( IntersectionMark exceptConstraint )*
    	    	bool more49 = true;
    	    	// The loop runs once per IntersectionMark and nests left. A ^ B ^ C yields
    	    	// IntersectionMark(IntersectionMark(A, B), C).
    	    	do 
    	    	{
    	    	    int alt49 = 2;
    	    	    int LA49_0 = input.LA(1);
    	    	    
    	    	    // A UnionMark or any other token ends the loop unconsumed, so the union level
    	    	    // above can still see it.
    	    	    if ( (LA49_0 == IntersectionMark) ) {
    	    	        alt49 = 1;
    	    	    }
    	    	    
    	
    	    	    switch (alt49) 
    	    		{
    	    			case 1 :
    	    			    // IntersectionMark exceptConstraint
    	    			    {
    	    			    	IntersectionMark266=(IToken)Match(input,IntersectionMark,FOLLOW_IntersectionMark_in_intersectionConstraint3662); 
    	    			    		IntersectionMark266_tree = (object)adaptor.Create(IntersectionMark266);
    	    			    		// The mark becomes parent of the current tree. In A ^ B EXCEPT
    	    			    		// C, the right child is the EXCEPT(B, C) subtree built by
    	    			    		// exceptConstraint.
    	    			    		root_0 = (object)adaptor.BecomeRoot(IntersectionMark266_tree, root_0);

    	    			    	PushFollow(FOLLOW_exceptConstraint_in_intersectionConstraint3665);
    	    			    	exceptConstraint267 = exceptConstraint();
    	    			    	state.followingStackPointer--;

    	    			    	adaptor.AddChild(root_0, exceptConstraint267.Tree);

    	    			    }
    	    			    break;

    	    			default:
    	    			    more49 = false;
    	    			    break;
    	    	    }
    	    	} while (more49);


    	    }
    	    // The stop token marks the end of the last operand consumed, or of the first one if no
    	    // mark followed.
    	    retval.Stop = input.LT(-1);

    		retval.Tree = (object)adaptor.RulePostProcessing(root_0);
    		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

        }
    	
        catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	// On failure, callers receive an error node spanning from the rule's start to the last
    	// consumed token, and they go on to add it like any operand.
    	retval.Tree = (object)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
        }
        return retval;
    }

    // $ANTLR start "exceptConstraint"
    // exceptConstraint : constraintExpression ( EXCEPT^ constraintExpression )? ;
    public asn1Parser.exceptConstraint_return exceptConstraint() // throws RecognitionException [1]
    {   
        // exceptConstraint takes at most one EXCEPT, because the optional part below is tested
        // once and does not loop.
        asn1Parser.exceptConstraint_return retval = new asn1Parser.exceptConstraint_return();
        retval.Start = input.LT(1);
        object root_0 = null;

        IToken EXCEPT269 = null;
        asn1Parser.constraintExpression_return constraintExpression268 = default(asn1Parser.constraintExpression_return);

        asn1Parser.constraintExpression_return constraintExpression270 = default(asn1Parser.constraintExpression_return);


        object EXCEPT269_tree=null;

        try 
    	{
    	    // constraintExpression ( EXCEPT constraintExpression )?
    	    {
    	    	// The nil holder keeps the left operand until EXCEPT, if present, takes it as a
    	    	// child.
    	    	root_0 = (object)adaptor.GetNilNode();

    	    	PushFollow(FOLLOW_constraintExpression_in_exceptConstraint3684);
    	    	constraintExpression268 = constraintExpression();
    	    	state.followingStackPointer--;

    	    	adaptor.AddChild(root_0, constraintExpression268.Tree);
    	    	// ( EXCEPT constraintExpression )?
    	    	int alt50 = 2;
    	    	int LA50_0 = input.LA(1);
    	    	
    	    	// Only a directly following EXCEPT is taken. In A EXCEPT B EXCEPT C, the second
    	    	// EXCEPT is left unconsumed. Neither intersectionConstraint nor unionConstraint
    	    	// loops on EXCEPT, so that token ends up with whoever called unionConstraint.
    	    	if ( (LA50_0 == EXCEPT) ) {
    	    	    alt50 = 1;
    	    	}
    	    	switch (alt50) 
    	    	{
    	    	    case 1 :
    	    	        // EXCEPT constraintExpression
    	    	        {
    	    	        	EXCEPT269=(IToken)Match(input,EXCEPT,FOLLOW_EXCEPT_in_exceptConstraint3687); 
    	    	        		EXCEPT269_tree = (object)adaptor.Create(EXCEPT269);
    	    	        		// EXCEPT becomes the root with the left operand as its first
    	    	        		// child, and the next line's operand becomes the second. For A
    	    	        		// EXCEPT B the result is EXCEPT(A, B).
    	    	        		root_0 = (object)adaptor.BecomeRoot(EXCEPT269_tree, root_0);

    	    	        	// The right operand is a single constraintExpression. A union or
    	    	        	// intersection on the right therefore has to be wrapped in parentheses
    	    	        	// to bind under EXCEPT.
    	    	        	PushFollow(FOLLOW_constraintExpression_in_exceptConstraint3692);
    	    	        	constraintExpression270 = constraintExpression();
    	    	        	state.followingStackPointer--;

    	    	        	adaptor.AddChild(root_0, constraintExpression270.Tree);

    	    	        }
    	    	        break;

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
        return retval;
    }

    // $ANTLR start "constraintExpression"
    // constraintExpression : ( valueRangeExpression | subtypeExpression | sizeExpression | permittedAlphabetExpression | innerTypeExpression | patternExpression | L_PAREN unionConstraint R_PAREN -> unionConstraint );
    public asn1Parser.constraintExpression_return constraintExpression() // throws RecognitionException [1]
    {   
        // constraintExpression picks one leaf form from a single lookahead token. The exception is
        // the parenthesised case, which re-enters the top of the chain at unionConstraint.
        asn1Parser.constraintExpression_return retval = new asn1Parser.constraintExpression_return();
        retval.Start = input.LT(1);
        object root_0 = null;

        IToken L_PAREN280 = null;
        IToken R_PAREN282 = null;
        asn1Parser.valueRangeExpression_return valueRangeExpression271 = default(asn1Parser.valueRangeExpression_return);

        asn1Parser.subtypeExpression_return subtypeExpression272 = default(asn1Parser.subtypeExpression_return);

        asn1Parser.sizeExpression_return sizeExpression273 = default(asn1Parser.sizeExpression_return);

        asn1Parser.permittedAlphabetExpression_return permittedAlphabetExpression274 = default(asn1Parser.permittedAlphabetExpression_return);

        asn1Parser.innerTypeExpression_return innerTypeExpression275 = default(asn1Parser.innerTypeExpression_return);

        asn1Parser.patternExpression_return patternExpression276 = default(asn1Parser.patternExpression_return);

        asn1Parser.unionConstraint_return unionConstraint281 = default(asn1Parser.unionConstraint_return);


        object L_PAREN280_tree=null;
        object R_PAREN282_tree=null;
        // Only the parenthesised alternative uses these rewrite streams, to rebuild its tree
        // without the bracket tokens.
        RewriteRuleTokenStream stream_L_PAREN = new RewriteRuleTokenStream(adaptor,"token L_PAREN");
        RewriteRuleTokenStream stream_R_PAREN = new RewriteRuleTokenStream(adaptor,"token R_PAREN");
        RewriteRuleSubtreeStream stream_unionConstraint = new RewriteRuleSubtreeStream(adaptor,"rule unionConstraint");
        try 
    	{
    	    int alt51 = 7;
    	    // This is a single-token decision. Every alternative must begin with a distinct token,
    	    // so valueRangeExpression and subtypeExpression must never share a first token.
    	    switch ( input.LA(1) ) 
    	    {
    	    // These tokens can start a value or MIN, and they all go to valueRangeExpression. That
    	    // rule also accepts a single value without a range tail, so these tokens do not by
    	    // themselves imply a range.
    	    case BitStringLiteral:
    	    case OctectStringLiteral:
    	    case TRUE:
    	    case FALSE:
    	    case StringLiteral:
    	    case PLUS_INFINITY:
    	    case MINUS_INFINITY:
    	    case FloatingPointLiteral:
    	    case MIN:
    	    case LID:
    	    case NULL:
    	    case L_BRACKET:
    	    case INT:
    	        {
    	        alt51 = 1;
    	        }
    	        break;
    	    // INCLUDES and UID both route to subtypeExpression. Keeping UID here means the other
    	    // alternatives must not begin with that token either.
    	    case INCLUDES:
    	    case UID:
    	        {
    	        alt51 = 2;
    	        }
    	        break;
    	    case SIZE:
    	        {
    	        alt51 = 3;
    	        }
    	        break;
    	    case FROM:
    	        {
    	        alt51 = 4;
    	        }
    	        break;
    	    case WITH:
    	        {
    	        alt51 = 5;
    	        }
    	        break;
    	    case PATTERN:
    	        {
    	        alt51 = 6;
    	        }
    	        break;
    	    case L_PAREN:
    	        {
    	        alt51 = 7;
    	        }
    	        break;
    	    // Any token outside the listed sets falls through to this exception. It is caught
    	    // below, reported, and turned into an error node.
    	    default:
    	        NoViableAltException nvae_d51s0 =
    	            new NoViableAltException("", 103, 0, input);
    	
    	        throw nvae_d51s0;
    	    }
    	
    	    switch (alt51) 
    	    {
    	        case 1 :
    	            // valueRangeExpression
    	            {
    	            	// Each single-rule alternative adds the sub-rule's tree to a nil holder.
    	            	// RulePostProcessing later unwraps it, so the sub-rule's tree is returned
    	            	// unchanged.
    	            	root_0 = (object)adaptor.GetNilNode();

    	            	PushFollow(FOLLOW_valueRangeExpression_in_constraintExpression3711);
    	            	valueRangeExpression271 = valueRangeExpression();
    	            	state.followingStackPointer--;

    	            	adaptor.AddChild(root_0, valueRangeExpression271.Tree);

    	            }
    	            break;
    	        case 2 :
    	            // subtypeExpression
    	            {
    	            	root_0 = (object)adaptor.GetNilNode();

    	            	PushFollow(FOLLOW_subtypeExpression_in_constraintExpression3727);
    	            	subtypeExpression272 = subtypeExpression();
    	            	state.followingStackPointer--;

    	            	adaptor.AddChild(root_0, subtypeExpression272.Tree);

    	            }
    	            break;
    	        case 3 :
    	            // sizeExpression
    	            {
    	            	root_0 = (object)adaptor.GetNilNode();

    	            	PushFollow(FOLLOW_sizeExpression_in_constraintExpression3739);
    	            	sizeExpression273 = sizeExpression();
    	            	state.followingStackPointer--;

    	            	adaptor.AddChild(root_0, sizeExpression273.Tree);

    	            }
    	            break;
    	        case 4 :
    	            // permittedAlphabetExpression
    	            {
    	            	root_0 = (object)adaptor.GetNilNode();

    	            	PushFollow(FOLLOW_permittedAlphabetExpression_in_constraintExpression3765);
    	            	permittedAlphabetExpression274 = permittedAlphabetExpression();
    	            	state.followingStackPointer--;

    	            	adaptor.AddChild(root_0, permittedAlphabetExpression274.Tree);

    	            }
    	            break;
    	        case 5 :
    	            // innerTypeExpression
    	            {
    	            	root_0 = (object)adaptor.GetNilNode();

    	            	PushFollow(FOLLOW_innerTypeExpression_in_constraintExpression3770);
    	            	innerTypeExpression275 = innerTypeExpression();
    	            	state.followingStackPointer--;

    	            	adaptor.AddChild(root_0, innerTypeExpression275.Tree);

    	            }
    	            break;
    	        case 6 :
    	            // patternExpression
    	            {
    	            	root_0 = (object)adaptor.GetNilNode();

    	            	PushFollow(FOLLOW_patternExpression_in_constraintExpression3775);
    	            	patternExpression276 = patternExpression();
    	            	state.followingStackPointer--;

    	            	adaptor.AddChild(root_0, patternExpression276.Tree);

    	            }
    	            break;
    	        case 7 :
    	            // L_PAREN unionConstraint R_PAREN
    	            {
    	            	// The parenthesised group recurses into unionConstraint. Grouping depth is
    	            	// limited only by how deep the call stack can go.
    	            	L_PAREN280=(IToken)Match(input,L_PAREN,FOLLOW_L_PAREN_in_constraintExpression3780);  
    	            	stream_L_PAREN.Add(L_PAREN280);

    	            	PushFollow(FOLLOW_unionConstraint_in_constraintExpression3782);
    	            	// Inside the parentheses the full precedence chain starts again. (A | B) ^
    	            	// C therefore yields IntersectionMark(UnionMark(A, B), C).
    	            	unionConstraint281 = unionConstraint();
    	            	state.followingStackPointer--;

    	            	stream_unionConstraint.Add(unionConstraint281.Tree);
    	            	// unionConstraint's loops stop at the first token they do not handle.
    	            	// R_PAREN must be that token, or this Match goes into mismatch handling.
    	            	R_PAREN282=(IToken)Match(input,R_PAREN,FOLLOW_R_PAREN_in_constraintExpression3784);  
    	            	stream_R_PAREN.Add(R_PAREN282);



    	            	// AST REWRITE
    	            	// elements:          unionConstraint
    	            	// rule labels:       retval
    	            	{
    	            	// root_0 is null on this path because the bracket tokens were only
    	            	// collected into streams.
    	            	retval.Tree = root_0;
    	            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    	            	root_0 = (object)adaptor.GetNilNode();
    	            	// -> unionConstraint
    	            	{
    	            	    // The output is the inner union tree alone. Both bracket tokens are
    	            	    // dropped, so the grouping survives only in the tree's shape.
    	            	    adaptor.AddChild(root_0, stream_unionConstraint.NextTree());

    	            	}

    	            	retval.Tree = root_0;retval.Tree = root_0;}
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
        return retval;
    }

    // $ANTLR start "valueRangeExpression"
    // valueRangeExpression : minVal=lowerEndValue ( (minIncl=LESS_THAN)? DOUBLE_DOT (maxIncl=LESS_THAN)? maxVal=upperEndValue )? -> ^( VALUE_RANGE_EXPR $minVal ( ^( MAX_VAL_PRESENT $maxVal) )? ( ^( MIN_VAL_INCLUDED $minIncl) )? ( ^( MAX_VAL_INCLUDED $maxIncl) )? ) ;
    public asn1Parser.valueRangeExpression_return valueRangeExpression() // throws RecognitionException [1]
    {   
        // valueRangeExpression always wraps its result in a VALUE_RANGE_EXPR node, whether the
        // input is a single value or a full range.
        asn1Parser.valueRangeExpression_return retval = new asn1Parser.valueRangeExpression_return();
        retval.Start = input.LT(1);
        object root_0 = null;

        IToken minIncl = null;
        IToken maxIncl = null;
        IToken DOUBLE_DOT285 = null;
        asn1Parser.lowerEndValue_return minVal = default(asn1Parser.lowerEndValue_return);

        asn1Parser.upperEndValue_return maxVal = default(asn1Parser.upperEndValue_return);


        object minIncl_tree=null;
        object maxIncl_tree=null;
        object DOUBLE_DOT285_tree=null;
        RewriteRuleTokenStream stream_DOUBLE_DOT = new RewriteRuleTokenStream(adaptor,"token DOUBLE_DOT");
        RewriteRuleTokenStream stream_LESS_THAN = new RewriteRuleTokenStream(adaptor,"token LESS_THAN");
        RewriteRuleSubtreeStream stream_upperEndValue = new RewriteRuleSubtreeStream(adaptor,"rule upperEndValue");
        RewriteRuleSubtreeStream stream_lowerEndValue = new RewriteRuleSubtreeStream(adaptor,"rule lowerEndValue");
        try 
    	{
    	    // lowerEndValue ( ( LESS_THAN )? DOUBLE_DOT ( LESS_THAN )? upperEndValue )?
    	    {
    	    	// The lower end is always parsed first. If no range tail follows, it is the only
    	    	// child, as in ^(VALUE_RANGE_EXPR 5) for input 5.
    	    	PushFollow(FOLLOW_lowerEndValue_in_valueRangeExpression3803);
    	    	minVal = lowerEndValue();
    	    	state.followingStackPointer--;

    	    	stream_lowerEndValue.Add(minVal.Tree);
    	    	// ( ( LESS_THAN )? DOUBLE_DOT ( LESS_THAN )? upperEndValue )?
    	    	int alt54 = 2;
    	    	int LA54_0 = input.LA(1);
    	    	
    	    	// A tail begins only with LESS_THAN or DOUBLE_DOT. With any other token, the tail
    	    	// is skipped and maxVal, minIncl and maxIncl all stay null.
    	    	if ( (LA54_0 == LESS_THAN || LA54_0 == DOUBLE_DOT) ) {
    	    	    alt54 = 1;
    	    	}
    	    	switch (alt54) 
    	    	{
    	    	    case 1 :
    	    	        // ( LESS_THAN )? DOUBLE_DOT ( LESS_THAN )? upperEndValue
    	    	        {
    	    	        	// ( LESS_THAN )?
    	    	        	int alt52 = 2;
    	    	        	int LA52_0 = input.LA(1);
    	    	        	
    	    	        	// A LESS_THAN before DOUBLE_DOT is labelled minIncl. When the tail
    	    	        	// began with LESS_THAN, the DOUBLE_DOT Match that follows is still
    	    	        	// required.
    	    	        	if ( (LA52_0 == LESS_THAN) ) {
    	    	        	    alt52 = 1;
    	    	        	}
    	    	        	switch (alt52) 
    	    	        	{
    	    	        	    case 1 :
    	    	        	        // LESS_THAN
    	    	        	        {
    	    	        	        	minIncl=(IToken)Match(input,LESS_THAN,FOLLOW_LESS_THAN_in_valueRangeExpression3810);  
    	    	        	        	// Both LESS_THAN tokens go into the shared stream, but the
    	    	        	        	// rewrite reads the separate minIncl and maxIncl label
    	    	        	        	// streams. This is what keeps track of which side each
    	    	        	        	// marker came from.
    	    	        	        	stream_LESS_THAN.Add(minIncl);


    	    	        	        }
    	    	        	        break;

    	    	        	}

    	    	        	DOUBLE_DOT285=(IToken)Match(input,DOUBLE_DOT,FOLLOW_DOUBLE_DOT_in_valueRangeExpression3814);  
    	    	        	stream_DOUBLE_DOT.Add(DOUBLE_DOT285);

    	    	        	// ( LESS_THAN )?
    	    	        	int alt53 = 2;
    	    	        	int LA53_0 = input.LA(1);
    	    	        	
    	    	        	if ( (LA53_0 == LESS_THAN) ) {
    	    	        	    alt53 = 1;
    	    	        	}
    	    	        	switch (alt53) 
    	    	        	{
    	    	        	    case 1 :
    	    	        	        // LESS_THAN
    	    	        	        {
    	    	        	        	// A LESS_THAN right after DOUBLE_DOT is labelled maxIncl.
    	    	        	        	// For input 1..<10, minIncl is null and maxIncl holds this
    	    	        	        	// token.
    	    	        	        	maxIncl=(IToken)Match(input,LESS_THAN,FOLLOW_LESS_THAN_in_valueRangeExpression3819);  
    	    	        	        	stream_LESS_THAN.Add(maxIncl);


    	    	        	        }
    	    	        	        break;

    	    	        	}

    	    	        	PushFollow(FOLLOW_upperEndValue_in_valueRangeExpression3825);
    	    	        	// The upper end accepts MAX where the lower end accepts MIN. Neither
    	    	        	// keyword is allowed on the opposite side.
    	    	        	maxVal = upperEndValue();
    	    	        	state.followingStackPointer--;

    	    	        	stream_upperEndValue.Add(maxVal.Tree);

    	    	        }
    	    	        break;

    	    	}



    	    	// AST REWRITE
    	    	// elements:          minVal, maxVal, minIncl, maxIncl
    	    	// token labels:      maxIncl, minIncl
    	    	// rule labels:       maxVal, minVal, retval
    	    	{
    	    	retval.Tree = root_0;
    	    	// Label token streams built from a null token start empty. This is how an absent
    	    	// LESS_THAN ends up producing no marker node.
    	    	RewriteRuleTokenStream stream_maxIncl = new RewriteRuleTokenStream(adaptor, "token maxIncl", maxIncl);
    	    	RewriteRuleTokenStream stream_minIncl = new RewriteRuleTokenStream(adaptor, "token minIncl", minIncl);
    	    	// maxVal is still null when no range tail was parsed. The null check
    	    	// makes stream_maxVal empty instead of throwing.
    	    	RewriteRuleSubtreeStream stream_maxVal = new RewriteRuleSubtreeStream(adaptor, "rule maxVal", maxVal!=null ? maxVal.Tree : null);
    	    	RewriteRuleSubtreeStream stream_minVal = new RewriteRuleSubtreeStream(adaptor, "rule minVal", minVal!=null ? minVal.Tree : null);
    	    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    	    	root_0 = (object)adaptor.GetNilNode();
    	    	// -> ^( VALUE_RANGE_EXPR $minVal ( ^( MAX_VAL_PRESENT $maxVal) )? ( ^( MIN_VAL_INCLUDED $minIncl) )? ( ^( MAX_VAL_INCLUDED $maxIncl) )? )
    	    	{
    	    	    {
    	    	    object root_1 = (object)adaptor.GetNilNode();
    	    	    // The children are always in a fixed order: minVal, then MAX_VAL_PRESENT,
    	    	    // MIN_VAL_INCLUDED and MAX_VAL_INCLUDED, each only when present. Consumers
    	    	    // should tell the optional children apart by node type, not by position. For
    	    	    // 1..<10 the tree is ^(VALUE_RANGE_EXPR 1 ^(MAX_VAL_PRESENT 10)
    	    	    // ^(MAX_VAL_INCLUDED <)).
    	    	    root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(VALUE_RANGE_EXPR, "VALUE_RANGE_EXPR"), root_1);

    	    	    // The minVal stream always holds exactly one tree, because lowerEndValue is
    	    	    // called unconditionally above.
    	    	    adaptor.AddChild(root_1, stream_minVal.NextTree());
    	    	    // ( ^( MAX_VAL_PRESENT $maxVal) )?
    	    	    if ( stream_maxVal.HasNext )
    	    	    {
    	    	        {
    	    	        object root_2 = (object)adaptor.GetNilNode();
    	    	        root_2 = (object)adaptor.BecomeRoot((object)adaptor.Create(MAX_VAL_PRESENT, "MAX_VAL_PRESENT"), root_2);

    	    	        adaptor.AddChild(root_2, stream_maxVal.NextTree());

    	    	        adaptor.AddChild(root_1, root_2);
    	    	        }

    	    	    }
    	    	    stream_maxVal.Reset();
    	    	    // ( ^( MIN_VAL_INCLUDED $minIncl) )?
    	    	    if ( stream_minIncl.HasNext )
    	    	    {
    	    	        {
    	    	        object root_2 = (object)adaptor.GetNilNode();
    	    	        root_2 = (object)adaptor.BecomeRoot((object)adaptor.Create(MIN_VAL_INCLUDED, "MIN_VAL_INCLUDED"), root_2);

    	    	        // NextNode builds a fresh node from the stored LESS_THAN token, so the
    	    	        // marker node's child is that token itself.
    	    	        adaptor.AddChild(root_2, stream_minIncl.NextNode());

    	    	        adaptor.AddChild(root_1, root_2);
    	    	        }

    	    	    }
    	    	    stream_minIncl.Reset();
    	    	    // ( ^( MAX_VAL_INCLUDED $maxIncl) )?
    	    	    if ( stream_maxIncl.HasNext )
    	    	    {
    	    	        {
    	    	        object root_2 = (object)adaptor.GetNilNode();
    	    	        root_2 = (object)adaptor.BecomeRoot((object)adaptor.Create(MAX_VAL_INCLUDED, "MAX_VAL_INCLUDED"), root_2);

    	    	        // As with the lower marker, the only child is a node for the LESS_THAN
    	    	        // found after DOUBLE_DOT.
    	    	        adaptor.AddChild(root_2, stream_maxIncl.NextNode());

    	    	        adaptor.AddChild(root_1, root_2);
    	    	        }

    	    	    }
    	    	    stream_maxIncl.Reset();

    	    	    adaptor.AddChild(root_0, root_1);
    	    	    }

    	    	}

    	    	retval.Tree = root_0;retval.Tree = root_0;}
    	    }

    	    // Stop is the last token of the upper end when a tail was parsed, or of the lower end
    	    // otherwise.
    	    retval.Stop = input.LT(-1);

    		retval.Tree = (object)adaptor.RulePostProcessing(root_0);
    		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

        }
    	
        catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	// On failure the error node replaces the whole VALUE_RANGE_EXPR, so callers may receive a
    	// node of a different type here.
    	retval.Tree = (object)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
        }
        return retval;
    }

    // $ANTLR start "lowerEndValue"
    // lowerEndValue : ( value | MIN );
    public asn1Parser.lowerEndValue_return lowerEndValue() // throws RecognitionException [1]
    {   
        // lowerEndValue returns either the value rule's tree or a leaf node for the MIN token.
        asn1Parser.lowerEndValue_return retval = new asn1Parser.lowerEndValue_return();
        retval.Start = input.LT(1);
        object root_0 = null;

        IToken MIN291 = null;
        asn1Parser.value_return value289 = default(asn1Parser.value_return);


        object MIN291_tree=null;

        try 
    	{
    	    // ( value | MIN )
    	    int alt55 = 2;
    	    int LA55_0 = input.LA(1);
    	    
    	    // This test must accept every token that constraintExpression sends to its range
    	    // alternative, apart from MIN, which has its own branch. Any token left out would
    	    // raise NoViableAltException here.
    	    if ( (LA55_0 == L_BRACKET || LA55_0 == INT || LA55_0 == LID || LA55_0 == NULL || (LA55_0 >= BitStringLiteral && LA55_0 <= FloatingPointLiteral)) ) {
    	        alt55 = 1;
    	    }
    	    else if ( (LA55_0 == MIN) ) {
    	        alt55 = 2;
    	    }
    	    else 
    	    {
    	        // A token such as MAX at the lower end reaches this exception, is caught below,
    	        // and becomes an error node.
    	        NoViableAltException nvae_d55s0 =
    	            new NoViableAltException("", 107, 0, input);
    	
    	        throw nvae_d55s0;
    	    }
    	    switch (alt55) 
    	    {
    	        case 1 :
    	            // value
    	            {
    	            	root_0 = (object)adaptor.GetNilNode();

    	            	PushFollow(FOLLOW_value_in_lowerEndValue3881);
    	            	value289 = value();
    	            	state.followingStackPointer--;

    	            	adaptor.AddChild(root_0, value289.Tree);

    	            }
    	            break;
    	        case 2 :
    	            // MIN
    	            {
    	            	root_0 = (object)adaptor.GetNilNode();

    	            	// MIN becomes a plain leaf node with no wrapper, so consumers identify it
    	            	// by its token type.
    	            	MIN291=(IToken)Match(input,MIN,FOLLOW_MIN_in_lowerEndValue3886); 
    	            		MIN291_tree = (object)adaptor.Create(MIN291);
    	            		adaptor.AddChild(root_0, MIN291_tree);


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
        return retval;
    }

    // $ANTLR start "upperEndValue"
    // upperEndValue : ( value | MAX );
    public asn1Parser.upperEndValue_return upperEndValue() // throws RecognitionException [1]
    {   
        // upperEndValue mirrors lowerEndValue, with MAX taking the place of MIN.
        asn1Parser.upperEndValue_return retval = new asn1Parser.upperEndValue_return();
        retval.Start = input.LT(1);
        object root_0 = null;

        IToken MAX293 = null;
        asn1Parser.value_return value292 = default(asn1Parser.value_return);


        object MAX293_tree=null;

        try 
    	{
    	    // ( value | MAX )
    	    int alt56 = 2;
    	    int LA56_0 = input.LA(1);
    	    
    	    // This value-start test matches lowerEndValue's. Extending one of them without the
    	    // other makes a token valid on only one end of a range.
    	    if ( (LA56_0 == L_BRACKET || LA56_0 == INT || LA56_0 == LID || LA56_0 == NULL || (LA56_0 >= BitStringLiteral && LA56_0 <= FloatingPointLiteral)) ) {
    	        alt56 = 1;
    	    }
    	    else if ( (LA56_0 == MAX) ) {
    	        alt56 = 2;
    	    }
    	    else 
    	    {
    	        // MIN, or any other token outside the set, at the upper end ends up here and then
    	        // as an error node.
    	        NoViableAltException nvae_d56s0 =
    	            new NoViableAltException("", 108, 0, input);
    	
    	        throw nvae_d56s0;
    	    }
    	    switch (alt56) 
    	    {
    	        case 1 :
    	            // value
    	            {
    	            	root_0 = (object)adaptor.GetNilNode();

    	            	PushFollow(FOLLOW_value_in_upperEndValue3898);
    	            	value292 = value();
    	            	state.followingStackPointer--;

    	            	adaptor.AddChild(root_0, value292.Tree);

    	            }
    	            break;
    	        case 2 :
    	            // MAX
    	            {
    	            	root_0 = (object)adaptor.GetNilNode();

    	            	// MAX becomes a leaf node directly under the nil holder, which
    	            	// RulePostProcessing then unwraps.
    	            	MAX293=(IToken)Match(input,MAX,FOLLOW_MAX_in_upperEndValue3903); 
    	            		MAX293_tree = (object)adaptor.Create(MAX293);
    	            		adaptor.AddChild(root_0, MAX293_tree);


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
    	// The error node covers everything from the upper end's start token to the last token
    	// consumed during recovery.
    	retval.Tree = (object)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
        }
        return retval;
    }


    public partial class unionConstraint_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Holds unionConstraint's finished tree: a UnionMark-rooted tree, a single intersection
        /// subtree, an ALL_EXCEPT node, or an error node.
        /// </summary>
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

    public partial class intersectionConstraint_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Holds intersectionConstraint's tree after post-processing: IntersectionMark-rooted when
        /// a mark was seen, otherwise the lone operand.
        /// </summary>
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

    public partial class exceptConstraint_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Holds exceptConstraint's tree: EXCEPT(left, right) when EXCEPT followed, otherwise the
        /// single constraintExpression tree.
        /// </summary>
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

    public partial class constraintExpression_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Holds the chosen leaf form's tree, or the inner union tree with its brackets removed.
        /// </summary>
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

    public partial class valueRangeExpression_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Holds the VALUE_RANGE_EXPR tree, or an error node when recognition failed.
        /// </summary>
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

    public partial class lowerEndValue_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Holds either the value rule's tree or a MIN leaf node.
        /// </summary>
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

    public partial class upperEndValue_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Holds either the value rule's tree or a MAX leaf node.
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
