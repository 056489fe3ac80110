/*
 * Recognizes the extension part of a sequence or set body and the component lists inside it,
 * building an AST with the ANTLR 3 runtime. seqOrSetExtBody reads a leading marker, an optional
 * exception spec, an optional addition list and an optional second marker with trailing
 * components. extensionAdditionList repeats extensionAddition, which dispatches to componentType
 * or to extensionAdditionGroup, and the group and the trailing part both reuse componentTypeList.
 * All rules share the token stream, the tree adaptor and the follow stack in state: every sub-rule
 * call is bracketed by PushFollow and a pointer decrement, and commas are split between lists by
 * peeking at the token after each comma. Each rule returns a scope with Start, Stop and Tree, and
 * on a RecognitionException it reports, recovers and returns an error node instead of throwing.
 */
using System.Collections.Generic;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;

using Antlr.Runtime.Tree;

namespace Antlr.Asn1 {
public partial class asn1Parser : Parser {

    /// <summary>
    /// Follow sets, one for each call site, named after the element matched and the rule it appears
    /// in. Each is passed to exactly one Match or PushFollow call, and the error recovery combines
    /// the sets on the follow stack to choose which tokens to resynchronize on, so a change to a
    /// rule's structure needs the matching set changed with it.
    /// </summary>
    public static readonly BitSet FOLLOW_EXT_MARK_in_seqOrSetExtBody2382  = new BitSet(new ulong[]{0x2UL, 0x2000000000UL, 0x8000000000000UL});
    public static readonly BitSet FOLLOW_exceptionSpec_in_seqOrSetExtBody2384  = new BitSet(new ulong[]{0x2UL, 0x2000000000UL});
    public static readonly BitSet FOLLOW_COMMA_in_seqOrSetExtBody2388  = new BitSet(new ulong[]{0x0UL, 0x1000020000000000UL, 0x2000000000000UL});
    public static readonly BitSet FOLLOW_extensionAdditionList_in_seqOrSetExtBody2390  = new BitSet(new ulong[]{0x2UL, 0x2000000000UL});
    public static readonly BitSet FOLLOW_COMMA_in_seqOrSetExtBody2395  = new BitSet(new ulong[]{0x0UL, 0x10000000000000UL});
    public static readonly BitSet FOLLOW_EXT_MARK_in_seqOrSetExtBody2399  = new BitSet(new ulong[]{0x2UL, 0x2000000000UL});
    public static readonly BitSet FOLLOW_COMMA_in_seqOrSetExtBody2404  = new BitSet(new ulong[]{0x0UL, 0x1000020000000000UL});
    public static readonly BitSet FOLLOW_componentTypeList_in_seqOrSetExtBody2406  = new BitSet(new ulong[]{0x2UL});
    public static readonly BitSet FOLLOW_extensionAddition_in_extensionAdditionList2446  = new BitSet(new ulong[]{0x2UL, 0x2000000000UL});
    public static readonly BitSet FOLLOW_COMMA_in_extensionAdditionList2449  = new BitSet(new ulong[]{0x0UL, 0x1000020000000000UL, 0x2000000000000UL});
    public static readonly BitSet FOLLOW_extensionAddition_in_extensionAdditionList2451  = new BitSet(new ulong[]{0x2UL, 0x2000000000UL});
    public static readonly BitSet FOLLOW_componentType_in_extensionAddition2471  = new BitSet(new ulong[]{0x2UL});
    public static readonly BitSet FOLLOW_extensionAdditionGroup_in_extensionAddition2482  = new BitSet(new ulong[]{0x2UL});
    public static readonly BitSet FOLLOW_177_in_extensionAdditionGroup2494  = new BitSet(new ulong[]{0x0UL, 0x1000020000800000UL});
    public static readonly BitSet FOLLOW_versionNumber_in_extensionAdditionGroup2496  = new BitSet(new ulong[]{0x0UL, 0x1000020000000000UL});
    public static readonly BitSet FOLLOW_componentTypeList_in_extensionAdditionGroup2499  = new BitSet(new ulong[]{0x0UL, 0x0UL, 0x4000000000000UL});
    public static readonly BitSet FOLLOW_178_in_extensionAdditionGroup2501  = new BitSet(new ulong[]{0x2UL});
    public static readonly BitSet FOLLOW_componentType_in_componentTypeList2525  = new BitSet(new ulong[]{0x2UL, 0x2000000000UL});
    public static readonly BitSet FOLLOW_COMMA_in_componentTypeList2529  = new BitSet(new ulong[]{0x0UL, 0x1000020000000000UL});
    public static readonly BitSet FOLLOW_componentType_in_componentTypeList2531  = new BitSet(new ulong[]{0x2UL, 0x2000000000UL});





	// $ANTLR start "seqOrSetExtBody"
	// asn1.g:651:1: seqOrSetExtBody : EXT_MARK ( exceptionSpec )? ( COMMA extensionAdditionList )? ( COMMA extMark2= EXT_MARK ( COMMA componentTypeList )? )? ;
	public asn1Parser.seqOrSetExtBody_return seqOrSetExtBody() {
		// Start is taken from the first lookahead token before anything is consumed, and Stop is
		// set at the end from the last consumed token, so together they bound the rule's token
		// span.
		asn1Parser.seqOrSetExtBody_return retval = new asn1Parser.seqOrSetExtBody_return();
		retval.Start = input.LT(1);
		// root_0 stays null during matching, because no tree is built until the rewrite section
		// below creates a fresh root.
		object root_0 = null;

		IToken EXT_MARK210 = null;
		IToken COMMA212 = null;
		IToken COMMA214 = null;
		IToken extMark2 = null;
		IToken COMMA217 = null;
		asn1Parser.exceptionSpec_return exceptionSpec211 = default(asn1Parser.exceptionSpec_return);

		asn1Parser.extensionAdditionList_return extensionAdditionList213 = default(asn1Parser.extensionAdditionList_return);

		asn1Parser.componentTypeList_return componentTypeList216 = default(asn1Parser.componentTypeList_return);


		object EXT_MARK210_tree=null;
		object COMMA212_tree=null;
		object COMMA214_tree=null;
		object extMark2_tree=null;
		object COMMA217_tree=null;
		// During matching, tokens and subtrees are only collected into these streams, and the
		// rewrite reads them back afterwards. The EXT_MARK and COMMA streams are filled but never
		// read by the rewrite, so commas never reach the tree and the first marker appears only as
		// the root's token.
		RewriteRuleTokenStream stream_EXT_MARK = new RewriteRuleTokenStream(adaptor,"token EXT_MARK");
		RewriteRuleTokenStream stream_COMMA = new RewriteRuleTokenStream(adaptor,"token COMMA");
		RewriteRuleSubtreeStream stream_exceptionSpec = new RewriteRuleSubtreeStream(adaptor,"rule exceptionSpec");
		RewriteRuleSubtreeStream stream_extensionAdditionList = new RewriteRuleSubtreeStream(adaptor,"rule extensionAdditionList");
		RewriteRuleSubtreeStream stream_componentTypeList = new RewriteRuleSubtreeStream(adaptor,"rule componentTypeList");

		try 
    	{
	        // asn1.g:673:2: ( EXT_MARK ( exceptionSpec )? ( COMMA extensionAdditionList )? ( COMMA extMark2= EXT_MARK ( COMMA componentTypeList )? )? )
	        // asn1.g:673:4: EXT_MARK ( exceptionSpec )? ( COMMA extensionAdditionList )? ( COMMA extMark2= EXT_MARK ( COMMA componentTypeList )? )?
	        {
	        	// The rule requires a leading marker; a mismatch goes through the runtime's Match
	        	// error handling, and a thrown RecognitionException lands in the catch at the end
	        	// of the method.
	        	EXT_MARK210=(IToken)Match(input,EXT_MARK,FOLLOW_EXT_MARK_in_seqOrSetExtBody2382); 
	        	stream_EXT_MARK.Add(EXT_MARK210);

	        	// asn1.g:673:13: ( exceptionSpec )?
	        	int alt84 = 2;
	        	// LA only peeks at a token type and consumes nothing, so the choice costs no input
	        	// if the spec is absent.
	        	int LA84_0 = input.LA(1);

	        	// The exception spec is tried only when the very next token is '!'. Any other
	        	// token skips it without error.
	        	if ( (LA84_0 == T__179) )
	        	{
	        	    alt84 = 1;
	        	}
	        	switch (alt84) 
	        	{
	        	    case 1 :
	        	        // asn1.g:673:14: exceptionSpec
	        	        {
	        	        	// PushFollow records what may follow this sub-rule for recovery, and
	        	        	// the decrement right after the call pops it. Every sub-rule call in
	        	        	// these rules keeps this push, call, pop order, so the follow stack
	        	        	// has the same depth when a rule returns as when it began.
	        	        	PushFollow(FOLLOW_exceptionSpec_in_seqOrSetExtBody2384);
	        	        	exceptionSpec211 = exceptionSpec();
	        	        	state.followingStackPointer--;
	        	        	// Only the subtree is kept. If the sub-rule failed, its error node is
	        	        	// collected the same way and ends up inside this rule's tree.
	        	        	stream_exceptionSpec.Add(exceptionSpec211.Tree);

	        	        }
	        	        break;

	        	}

	        	// asn1.g:673:30: ( COMMA extensionAdditionList )?
	        	int alt85 = 2;
	        	// Example: for EXT_MARK COMMA LID, LA(1) is COMMA and LA(2) is LID, so alt85
	        	// becomes 1. For EXT_MARK COMMA EXT_MARK, LA(2) fails the test, alt85 stays 2 and
	        	// the comma is left for the next block.
	        	int LA85_0 = input.LA(1);

	        	if ( (LA85_0 == COMMA) )
	        	{
	        	    // A comma alone is ambiguous here: it may start the addition list or the
	        	    // trailing ", EXT_MARK" part. A second token of LID, COMPONENTS or '[[' selects
	        	    // the addition list. These are the same start tokens that extensionAddition
	        	    // accepts, and the two sets must stay in step.
	        	    int LA85_1 = input.LA(2);

	        	    if ( (LA85_1 == LID || LA85_1 == COMPONENTS || LA85_1 == T__177) )
	        	    {
	        	        alt85 = 1;
	        	    }
	        	}
	        	switch (alt85) 
	        	{
	        	    case 1 :
	        	        // asn1.g:673:31: COMMA extensionAdditionList
	        	        {
	        	        	// The comma is consumed only after the two-token check has shown that
	        	        	// an addition follows it.
	        	        	COMMA212=(IToken)Match(input,COMMA,FOLLOW_COMMA_in_seqOrSetExtBody2388); 
	        	        	stream_COMMA.Add(COMMA212);

	        	        	PushFollow(FOLLOW_extensionAdditionList_in_seqOrSetExtBody2390);
	        	        	// The list stops before any comma not followed by an addition start
	        	        	// token, which leaves a comma and marker tail for the block below.
	        	        	extensionAdditionList213 = extensionAdditionList();
	        	        	state.followingStackPointer--;
	        	        	stream_extensionAdditionList.Add(extensionAdditionList213.Tree);

	        	        }
	        	        break;

	        	}

	        	// asn1.g:673:61: ( COMMA extMark2= EXT_MARK ( COMMA componentTypeList )? )?
	        	int alt86 = 2;
	        	// By this point the optional spec and addition list are behind, so a comma here
	        	// can only be the one before the second marker.
	        	int LA86_0 = input.LA(1);

	        	// Any comma now commits to the trailing-marker branch. If no EXT_MARK follows it,
	        	// the Match below reports the error.
	        	if ( (LA86_0 == COMMA) )
	        	{
	        	    alt86 = 1;
	        	}
	        	switch (alt86) 
	        	{
	        	    case 1 :
	        	        // asn1.g:673:62: COMMA extMark2= EXT_MARK ( COMMA componentTypeList )?
	        	        {
	        	        	COMMA214=(IToken)Match(input,COMMA,FOLLOW_COMMA_in_seqOrSetExtBody2395); 
	        	        	stream_COMMA.Add(COMMA214);

	        	        	// The second marker is kept under its own label so that the rewrite
	        	        	// can emit it as a separate child, while EXT_MARK210 stays reserved
	        	        	// for the root.
	        	        	extMark2=(IToken)Match(input,EXT_MARK,FOLLOW_EXT_MARK_in_seqOrSetExtBody2399); 
	        	        	stream_EXT_MARK.Add(extMark2);

	        	        	// asn1.g:673:79: ( COMMA componentTypeList )?
	        	        	int alt87 = 2;
	        	        	// Example: EXT_MARK COMMA EXT_MARK COMMA LID sets alt87 to 1 and
	        	        	// parses the trailing components, while EXT_MARK COMMA EXT_MARK
	        	        	// followed by anything else leaves alt87 at 2 and the rule ends.
	        	        	int LA87_0 = input.LA(1);

	        	        	if ( (LA87_0 == COMMA) )
	        	        	{
	        	        	    alt87 = 1;
	        	        	}
	        	        	switch (alt87) 
	        	        	{
	        	        	    case 1 :
	        	        	        // asn1.g:673:80: COMMA componentTypeList
	        	        	        {
	        	        	        	COMMA217=(IToken)Match(input,COMMA,FOLLOW_COMMA_in_seqOrSetExtBody2404); 
	        	        	        	stream_COMMA.Add(COMMA217);

	        	        	        	PushFollow(FOLLOW_componentTypeList_in_seqOrSetExtBody2406);
	        	        	        	// The trailing list consumes components until it meets a
	        	        	        	// comma not followed by LID or COMPONENTS, so any such
	        	        	        	// comma is left for the rule that called seqOrSetExtBody.
	        	        	        	componentTypeList216 = componentTypeList();
	        	        	        	state.followingStackPointer--;
	        	        	        	stream_componentTypeList.Add(componentTypeList216.Tree);

	        	        	        }
	        	        	        break;

	        	        	}

	        	        }
	        	        break;

	        	}



	        	// AST REWRITE
	        	// elements:          exceptionSpec, extensionAdditionList, extMark2, componentTypeList
	        	// token labels:      extMark2
	        	// rule labels:       retval
	        	// token list labels: 
	        	// rule list labels:  
	        	// wildcard labels: 
	        	{
	        	retval.Tree = root_0;
	        	// extMark2 stays null unless the trailing-marker branch ran. The HasNext check
	        	// below then decides whether the second marker becomes a child.
	        	RewriteRuleTokenStream stream_extMark2 = new RewriteRuleTokenStream(adaptor, "token extMark2", extMark2);
	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

	        	// The rewrite starts from a fresh nil root. Nothing is lost, because matching only
	        	// filled the streams and never built a tree.
	        	root_0 = (object)adaptor.GetNilNode();
	        	// 674:4: -> ^( SEQUENCE_EXT_BODY[$EXT_MARK] ( exceptionSpec )? ( extensionAdditionList )? ( $extMark2)? ( componentTypeList )? )
	        	{
	        	    // asn1.g:674:20: ^( SEQUENCE_EXT_BODY[$EXT_MARK] ( exceptionSpec )? ( extensionAdditionList )? ( $extMark2)? ( componentTypeList )? )
	        	    {
	        	    object root_1 = (object)adaptor.GetNilNode();
	        	    // The SEQUENCE_EXT_BODY node is created from the first marker token, so it
	        	    // keeps that token's text and position while its type marks it as the
	        	    // extension body.
	        	    root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(SEQUENCE_EXT_BODY, EXT_MARK210), root_1);

	        	    // asn1.g:674:53: ( exceptionSpec )?
	        	    if ( stream_exceptionSpec.HasNext )
	        	    {
	        	        adaptor.AddChild(root_1, stream_exceptionSpec.NextTree());

	        	    }
	        	    // Each stream is reset after use; in this rule none of them can hold more than
	        	    // one element, because each optional block runs at most once.
	        	    stream_exceptionSpec.Reset();
	        	    // asn1.g:674:68: ( extensionAdditionList )?
	        	    if ( stream_extensionAdditionList.HasNext )
	        	    {
	        	        // The addition list has no node of its own. Its items, or its single item,
	        	        // become direct children of SEQUENCE_EXT_BODY.
	        	        adaptor.AddChild(root_1, stream_extensionAdditionList.NextTree());

	        	    }
	        	    stream_extensionAdditionList.Reset();
	        	    // ( $extMark2)?
	        	    if ( stream_extMark2.HasNext )
	        	    {
	        	        // A token stream yields a leaf node through NextNode, so the second marker
	        	        // appears as a plain child, and a consumer detects the two-marker form by
	        	        // its presence.
	        	        adaptor.AddChild(root_1, stream_extMark2.NextNode());

	        	    }
	        	    stream_extMark2.Reset();
	        	    // asn1.g:674:92: ( componentTypeList )?
	        	    if ( stream_componentTypeList.HasNext )
	        	    {
	        	        // Trailing components are flattened in the same way as the additions.
	        	        // Since they only exist when the second marker does, a consumer tells them
	        	        // apart by their position after that marker.
	        	        adaptor.AddChild(root_1, stream_componentTypeList.NextTree());

	        	    }
	        	    stream_componentTypeList.Reset();

	        	    // root_1 becomes the only child of the nil root_0, so RulePostProcessing
	        	    // returns the SEQUENCE_EXT_BODY node itself as the rule's result.
	        	    adaptor.AddChild(root_0, root_1);
	        	    }

	        	}

	        	retval.Tree = root_0;retval.Tree = root_0;}
	        }

	        // LT(-1) is the last consumed token, which closes the span that began at Start.
	        retval.Stop = input.LT(-1);

		    retval.Tree = (object)adaptor.RulePostProcessing(root_0);
		    // Token boundaries are stored on the tree so that later passes can map its nodes back
		    // to source tokens.
		    adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
		}

		catch (RecognitionException e)
	  	{
			  // On a recognition error the error is reported, Recover skips tokens using the
			  // follow stack, and the tree becomes an error node spanning from Start to the last
			  // consumed token. The method still returns normally, so the caller always receives a
			  // result.
			  ReportError(e);
			  Recover(input,e);
			retval.Tree = (object)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), e);
	    	}
		return retval;
	}

	// $ANTLR ^ javaRuleCatchStart: 651:1: seqOrSetExtBody : EXT_MARK ( exceptionSpec )? ( COMMA extensionAdditionList )? ( COMMA extMark2= EXT_MARK ( COMMA componentTypeList )? )? ;


	// $ANTLR start "extensionAdditionList"
	// asn1.g:679:1: extensionAdditionList : extensionAddition ( COMMA extensionAddition )* ;
	public asn1Parser.extensionAdditionList_return extensionAdditionList() {
		asn1Parser.extensionAdditionList_return retval = new asn1Parser.extensionAdditionList_return();
		retval.Start = input.LT(1);
		object root_0 = null;

		IToken COMMA219 = null;
		asn1Parser.extensionAddition_return extensionAddition218 = default(asn1Parser.extensionAddition_return);

		asn1Parser.extensionAddition_return extensionAddition220 = default(asn1Parser.extensionAddition_return);


		object COMMA219_tree=null;
		RewriteRuleTokenStream stream_COMMA = new RewriteRuleTokenStream(adaptor,"token COMMA");
		RewriteRuleSubtreeStream stream_extensionAddition = new RewriteRuleSubtreeStream(adaptor,"rule extensionAddition");
		try 
    	{
	        // asn1.g:683:2: ( extensionAddition ( COMMA extensionAddition )* )
	        // asn1.g:683:4: extensionAddition ( COMMA extensionAddition )*
	        {
	        	// The first addition is required, so it is parsed without a lookahead check; a bad
	        	// start token is handled inside extensionAddition, which returns an error node.
	        	PushFollow(FOLLOW_extensionAddition_in_extensionAdditionList2446);
	        	extensionAddition218 = extensionAddition();
	        	state.followingStackPointer--;
	        	stream_extensionAddition.Add(extensionAddition218.Tree);
	        	// asn1.g:683:22: ( COMMA extensionAddition )*
	        	do 
	        	{
	        	    // Each pass looks two tokens ahead, and the loop continues only for a comma
	        	    // followed by an addition start token. Example: for LID COMMA T__177 ... COMMA
	        	    // EXT_MARK, the first comma passes and a group is parsed, then the second
	        	    // fails and the loop exits without consuming it.
	        	    int alt88 = 2;
	        	    int LA88_0 = input.LA(1);

	        	    if ( (LA88_0 == COMMA) )
	        	    {
	        	        int LA88_1 = input.LA(2);

	        	        if ( (LA88_1 == LID || LA88_1 == COMPONENTS || LA88_1 == T__177) )
	        	        {
	        	            alt88 = 1;
	        	        }


	        	    }


	        	    switch (alt88) 
		    	    {
			    	case 1 :
			    	    // asn1.g:683:23: COMMA extensionAddition
			    	    {
			    	    	COMMA219=(IToken)Match(input,COMMA,FOLLOW_COMMA_in_extensionAdditionList2449); 
			    	    	stream_COMMA.Add(COMMA219);

			    	    	PushFollow(FOLLOW_extensionAddition_in_extensionAdditionList2451);
			    	    	extensionAddition220 = extensionAddition();
			    	    	state.followingStackPointer--;
			    	    	stream_extensionAddition.Add(extensionAddition220.Tree);

			    	    }
			    	    break;

			    		default:
			    	    // The goto is the only way out of the otherwise endless do-while.
			    	    goto loop88;
	        	    }
	        	} while (true);

	        	loop88:
	        		;	// Stops C# compiler whinging that label 'loop88' has no statements



	        	// AST REWRITE
	        	// elements:          extensionAddition
	        	// token labels:      
	        	// rule labels:       retval
	        	// token list labels: 
	        	// rule list labels:  
	        	// wildcard labels: 
	        	{
	        	retval.Tree = root_0;
	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

	        	root_0 = (object)adaptor.GetNilNode();
	        	// 685:4: -> ( extensionAddition )+
	        	{
	        	    // The guard enforces the one-or-more form of this rewrite before the collected
	        	    // additions are emitted.
	        	    if ( !(stream_extensionAddition.HasNext) ) {
	        	        throw new RewriteEarlyExitException();
	        	    }
	        	    while ( stream_extensionAddition.HasNext )
	        	    {
	        	        // Every addition goes directly under the nil root, with no list node
	        	        // around them.
	        	        adaptor.AddChild(root_0, stream_extensionAddition.NextTree());

	        	    }
	        	    stream_extensionAddition.Reset();

	        	}

	        	retval.Tree = root_0;retval.Tree = root_0;}
	        }

	        retval.Stop = input.LT(-1);

		    // With one addition, post-processing returns that addition alone as the tree. With
		    // several, the nil root holding them all is returned, and the caller's AddChild
		    // flattens it.
		    retval.Tree = (object)adaptor.RulePostProcessing(root_0);
		    adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
		}

		catch (RecognitionException e)
	  	{
			  // Same recovery as in the other rules: report, resynchronize and return an error
			  // node spanning the consumed tokens.
			  ReportError(e);
			  Recover(input,e);
			retval.Tree = (object)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), e);
	    	}
		return retval;
	}

	// $ANTLR ^ javaRuleCatchStart: 679:1: extensionAdditionList : extensionAddition ( COMMA extensionAddition )* ;


	// $ANTLR start "extensionAddition"
	// asn1.g:689:1: extensionAddition : ( componentType | extensionAdditionGroup );
	public asn1Parser.extensionAddition_return extensionAddition() {
		asn1Parser.extensionAddition_return retval = new asn1Parser.extensionAddition_return();
		retval.Start = input.LT(1);
		object root_0 = null;

		asn1Parser.componentType_return componentType221 = default(asn1Parser.componentType_return);

		asn1Parser.extensionAdditionGroup_return extensionAdditionGroup222 = default(asn1Parser.extensionAdditionGroup_return);



		try 
    	{
	        // asn1.g:708:2: ( componentType | extensionAdditionGroup )
	        int alt89 = 2;
	        // A single token of lookahead is enough, because LID, COMPONENTS and T__177 start
	        // different alternatives.
	        int LA89_0 = input.LA(1);

	        // A single token decides the alternative. LID or COMPONENTS selects a component type,
	        // and '[[' selects a group. Any other token raises NoViableAltException, which the
	        // catch turns into an error node. These start tokens must match the lookahead checks
	        // in seqOrSetExtBody and extensionAdditionList.
	        if ( (LA89_0 == LID || LA89_0 == COMPONENTS) )
	        {
	            alt89 = 1;
	        }
	        else if ( (LA89_0 == T__177) )
	        {
	            alt89 = 2;
	        }
	        else 
	        {
	            NoViableAltException nvae_d89s0 =
	                new NoViableAltException("", 72, 0, input);

	            throw nvae_d89s0;
	        }
	        switch (alt89) 
	        {
	            case 1 :
	                // asn1.g:708:4: componentType
	                {
	                	// This rule has no rewrite. The chosen alternative's tree is added under a
	                	// nil root, and post-processing unwraps it so that the result is the
	                	// component or group tree itself.
	                	root_0 = (object)adaptor.GetNilNode();

	                	PushFollow(FOLLOW_componentType_in_extensionAddition2471);
	                	componentType221 = componentType();
	                	state.followingStackPointer--;
	                	adaptor.AddChild(root_0, componentType221.Tree);
	                }
	                break;
	            case 2 :
	                // asn1.g:711:4: extensionAdditionGroup
	                {
	                	// The group branch follows the same pattern, so the caller receives the
	                	// SEQUENCE_EXT_GROUP node directly.
	                	root_0 = (object)adaptor.GetNilNode();

	                	PushFollow(FOLLOW_extensionAdditionGroup_in_extensionAddition2482);
	                	extensionAdditionGroup222 = extensionAdditionGroup();
	                	state.followingStackPointer--;
	                	adaptor.AddChild(root_0, extensionAdditionGroup222.Tree);

	                }
	                break;

	        }
	        retval.Stop = input.LT(-1);

		    // Stop and the boundaries are set only when an alternative completed. The
		    // no-viable-alternative path skips this and goes straight to the catch.
		    retval.Tree = (object)adaptor.RulePostProcessing(root_0);
		    adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
		}

		catch (RecognitionException e)
	  	{
			  ReportError(e);
			  Recover(input,e);
			retval.Tree = (object)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), e);
	    	}
		return retval;
	}

	// $ANTLR ^ javaRuleCatchStart: 689:1: extensionAddition : ( componentType | extensionAdditionGroup );


	// $ANTLR start "extensionAdditionGroup"
	// asn1.g:716:1: extensionAdditionGroup : '[[' ( versionNumber )? componentTypeList ']]' ;
	public asn1Parser.extensionAdditionGroup_return extensionAdditionGroup() {
		// Like the other rules, the group keeps its tokens and subtrees in streams until the
		// rewrite builds the node.
		asn1Parser.extensionAdditionGroup_return retval = new asn1Parser.extensionAdditionGroup_return();
		retval.Start = input.LT(1);
		object root_0 = null;

		IToken string_literal223 = null;
		IToken string_literal226 = null;
		asn1Parser.versionNumber_return versionNumber224 = default(asn1Parser.versionNumber_return);

		asn1Parser.componentTypeList_return componentTypeList225 = default(asn1Parser.componentTypeList_return);


		object string_literal223_tree=null;
		object string_literal226_tree=null;
		RewriteRuleTokenStream stream_177 = new RewriteRuleTokenStream(adaptor,"token 177");
		RewriteRuleTokenStream stream_178 = new RewriteRuleTokenStream(adaptor,"token 178");
		RewriteRuleSubtreeStream stream_versionNumber = new RewriteRuleSubtreeStream(adaptor,"rule versionNumber");
		RewriteRuleSubtreeStream stream_componentTypeList = new RewriteRuleSubtreeStream(adaptor,"rule componentTypeList");
		try 
    	{
	        // asn1.g:729:2: ( '[[' ( versionNumber )? componentTypeList ']]' )
	        // asn1.g:729:4: '[[' ( versionNumber )? componentTypeList ']]'
	        {
	        	// The opening T__177 is matched here, although extensionAddition has already
	        	// checked it before calling.
	        	string_literal223=(IToken)Match(input,T__177,FOLLOW_177_in_extensionAdditionGroup2494); 
	        	stream_177.Add(string_literal223);

	        	// asn1.g:729:13: ( versionNumber )?
	        	int alt90 = 2;
	        	// A leading INT token is parsed as the version number; otherwise parsing goes
	        	// straight to the list. Example: T__177 INT LID reads the version first, while
	        	// T__177 LID skips it.
	        	int LA90_0 = input.LA(1);

	        	if ( (LA90_0 == INT) )
	        	{
	        	    alt90 = 1;
	        	}
	        	switch (alt90) 
	        	{
	        	    case 1 :
	        	        // asn1.g:729:14: versionNumber
	        	        {
	        	        	PushFollow(FOLLOW_versionNumber_in_extensionAdditionGroup2496);
	        	        	versionNumber224 = versionNumber();
	        	        	state.followingStackPointer--;
	        	        	stream_versionNumber.Add(versionNumber224.Tree);

	        	        }
	        	        break;

	        	}

	        	// The component list is required and stops at the first comma not followed by LID
	        	// or COMPONENTS, so the closing T__178 is expected next.
	        	PushFollow(FOLLOW_componentTypeList_in_extensionAdditionGroup2499);
	        	componentTypeList225 = componentTypeList();
	        	state.followingStackPointer--;
	        	stream_componentTypeList.Add(componentTypeList225.Tree);
	        	// A missing closing token goes through Match's mismatch handling, and if a
	        	// RecognitionException results, the whole group becomes an error node in the catch
	        	// below.
	        	string_literal226=(IToken)Match(input,T__178,FOLLOW_178_in_extensionAdditionGroup2501); 
	        	stream_178.Add(string_literal226);




	        	// AST REWRITE
	        	// elements:          componentTypeList, versionNumber
	        	// token labels:      
	        	// rule labels:       retval
	        	// token list labels: 
	        	// rule list labels:  
	        	// wildcard labels: 
	        	{
	        	retval.Tree = root_0;
	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

	        	root_0 = (object)adaptor.GetNilNode();
	        	// 730:10: -> ^( SEQUENCE_EXT_GROUP '[[' ( versionNumber )? componentTypeList )
	        	{
	        	    // asn1.g:731:11: ^( SEQUENCE_EXT_GROUP '[[' ( versionNumber )? componentTypeList )
	        	    {
	        	    object root_1 = (object)adaptor.GetNilNode();
	        	    // The group node takes its position from the opening '[[' token. For
	        	    // example, "[[ 2 a, b ]]" yields SEQUENCE_EXT_GROUP(version, a,
	        	    // b), with the list's items flattened in as siblings of the version.
	        	    root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(SEQUENCE_EXT_GROUP, string_literal223), root_1);

	        	    // asn1.g:731:45: ( versionNumber )?
	        	    if ( stream_versionNumber.HasNext )
	        	    {
	        	        // The version subtree, when present, is added before the components so
	        	        // that it is always the group's first child.
	        	        adaptor.AddChild(root_1, stream_versionNumber.NextTree());

	        	    }
	        	    stream_versionNumber.Reset();
	        	    // The list is mandatory in the rewrite, so NextTree is called without a
	        	    // HasNext check.
	        	    adaptor.AddChild(root_1, stream_componentTypeList.NextTree());

	        	    adaptor.AddChild(root_0, root_1);
	        	    }

	        	}

	        	retval.Tree = root_0;retval.Tree = root_0;}
	        }

	        retval.Stop = input.LT(-1);

		    // The group node is the only child of root_0, so post-processing returns
		    // SEQUENCE_EXT_GROUP as the rule's tree.
		    retval.Tree = (object)adaptor.RulePostProcessing(root_0);
		    adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
		}

		catch (RecognitionException e)
	  	{
			  // An error anywhere in the group, including a failed closing match, replaces the
			  // whole group with one error node from Start to the last consumed token.
			  ReportError(e);
			  Recover(input,e);
			retval.Tree = (object)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), e);
	    	}
		return retval;
	}

	// $ANTLR ^ javaRuleCatchStart: 716:1: extensionAdditionGroup : '[[' ( versionNumber )? componentTypeList ']]' ;


	// $ANTLR start "componentTypeList"
	// asn1.g:747:1: componentTypeList : componentType ( COMMA componentType )* ;
	public asn1Parser.componentTypeList_return componentTypeList() {
		asn1Parser.componentTypeList_return retval = new asn1Parser.componentTypeList_return();
		retval.Start = input.LT(1);
		object root_0 = null;

		IToken COMMA228 = null;
		asn1Parser.componentType_return componentType227 = default(asn1Parser.componentType_return);

		asn1Parser.componentType_return componentType229 = default(asn1Parser.componentType_return);


		object COMMA228_tree=null;
		RewriteRuleTokenStream stream_COMMA = new RewriteRuleTokenStream(adaptor,"token COMMA");
		RewriteRuleSubtreeStream stream_componentType = new RewriteRuleSubtreeStream(adaptor,"rule componentType");
		try 
    	{
	        // asn1.g:750:2: ( componentType ( COMMA componentType )* )
	        // asn1.g:750:4: componentType ( COMMA componentType )*
	        {
	        	// At least one component is required, so the first call needs no lookahead check.
	        	PushFollow(FOLLOW_componentType_in_componentTypeList2525);
	        	componentType227 = componentType();
	        	state.followingStackPointer--;
	        	stream_componentType.Add(componentType227.Tree);
	        	// asn1.g:750:18: ( COMMA componentType )*
	        	do 
	        	{
	        	    int alt91 = 2;
	        	    // Example: for LID COMMA COMPONENTS ... COMMA EXT_MARK, the first comma
	        	    // continues the loop, while the second is followed by EXT_MARK, so the loop
	        	    // exits and that comma stays unconsumed.
	        	    int LA91_0 = input.LA(1);

	        	    if ( (LA91_0 == COMMA) )
	        	    {
	        	        int LA91_1 = input.LA(2);

	        	        // Unlike the addition list, a component type list does not accept '[['
	        	        // after a comma, so groups cannot appear inside it. Any other comma is
	        	        // left to the caller, such as a comma before a trailing EXT_MARK.
	        	        if ( (LA91_1 == LID || LA91_1 == COMPONENTS) )
	        	        {
	        	            alt91 = 1;
	        	        }


	        	    }


	        	    switch (alt91) 
		    	    {
			    	case 1 :
			    	    // asn1.g:750:19: COMMA componentType
			    	    {
			    	    	COMMA228=(IToken)Match(input,COMMA,FOLLOW_COMMA_in_componentTypeList2529); 
			    	    	stream_COMMA.Add(COMMA228);

			    	    	PushFollow(FOLLOW_componentType_in_componentTypeList2531);
			    	    	componentType229 = componentType();
			    	    	state.followingStackPointer--;
			    	    	stream_componentType.Add(componentType229.Tree);

			    	    }
			    	    break;

			    		default:
			    	    // The goto ends the loop once the two-token check fails, leaving the input
			    	    // at the unconsumed comma or at whatever token ended the list.
			    	    goto loop91;
	        	    }
	        	} while (true);

	        	loop91:
	        		;	// Stops C# compiler whinging that label 'loop91' has no statements



	        	// AST REWRITE
	        	// elements:          componentType
	        	// token labels:      
	        	// rule labels:       retval
	        	// token list labels: 
	        	// rule list labels:  
	        	// wildcard labels: 
	        	{
	        	retval.Tree = root_0;
	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

	        	root_0 = (object)adaptor.GetNilNode();
	        	// 750:40: -> ( componentType )+
	        	{
	        	    // The guard enforces the one-or-more form before the components are emitted.
	        	    if ( !(stream_componentType.HasNext) ) {
	        	        throw new RewriteEarlyExitException();
	        	    }
	        	    while ( stream_componentType.HasNext )
	        	    {
	        	        // Each component goes directly under the nil root, so the caller gets the
	        	        // components flattened, or the single component alone after
	        	        // post-processing.
	        	        adaptor.AddChild(root_0, stream_componentType.NextTree());

	        	    }
	        	    stream_componentType.Reset();

	        	}

	        	retval.Tree = root_0;retval.Tree = root_0;}
	        }

	        retval.Stop = input.LT(-1);

		    retval.Tree = (object)adaptor.RulePostProcessing(root_0);
		    adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
		}

		catch (RecognitionException e)
	  	{
			  // Errors are reported and recovered here as in the other rules, so an enclosing
			  // group or extension body still receives a tree for the failed list.
			  ReportError(e);
			  Recover(input,e);
			retval.Tree = (object)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), e);
	    	}
		return retval;
	}

	// $ANTLR ^ javaRuleCatchStart: 747:1: componentTypeList : componentType ( COMMA componentType )* ;


    public partial class seqOrSetExtBody_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Holds the tree built by seqOrSetExtBody, which is either the SEQUENCE_EXT_BODY node or
        /// an error node from the catch. Start and Stop come from the base scope.
        /// </summary>
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

    public partial class extensionAdditionList_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Holds the addition list's result, which is a single addition or a nil root holding
        /// several, or an error node.
        /// </summary>
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

    public partial class extensionAddition_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Holds the chosen alternative's tree, unwrapped from its nil root, or an error node.
        /// </summary>
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

    public partial class extensionAdditionGroup_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Holds the SEQUENCE_EXT_GROUP node, or an error node when the group failed.
        /// </summary>
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

    public partial class componentTypeList_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Holds the component list's result, which is a single component or a nil root of several
        /// that callers flatten into their own nodes.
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
