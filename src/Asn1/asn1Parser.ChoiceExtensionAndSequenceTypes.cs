/*
 * Parses ASN.1 CHOICE extension lists, extension-addition alternatives, and SEQUENCE and SET type
 * bodies, and reshapes each match into an AST through the tree adaptor. Each rule method records
 * its first token and matches terminals with Match. Sub-rule calls are bracketed by PushFollow and
 * a decrement of followingStackPointer. Matched pieces are collected in rewrite streams, and the
 * output tree is built from those streams. sequenceType and setType both hand the bracketed
 * content to sequenceOrSetBody, while choiceListExtension calls extensionAdditionAlternative
 * repeatedly. On a RecognitionException each rule reports the error, resynchronises and returns an
 * error node instead of a normal tree.
 */
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;

using Antlr.Runtime.Tree;



#pragma warning disable 168, 219
#pragma warning disable 162
namespace Antlr.Asn1 {
public partial class asn1Parser : Parser {
    /// <summary>
    /// Each FOLLOW set names the tokens that may come after one particular match point in a rule.
    /// It is passed to Match or PushFollow so that, on a mismatch, the runtime's recovery can skip
    /// input until it reaches a token that can legally continue the parse.
    /// </summary>
    public static readonly BitSet FOLLOW_COMMA_in_choiceListExtension2193 = new BitSet(new ulong[]{0x0000000000000000UL, 0x0000020000000000UL, 0x0002000000000000UL});
    public static readonly BitSet FOLLOW_extensionAdditionAlternative_in_choiceListExtension2195 = new BitSet(new ulong[]{0x0000000000000002UL, 0x0000002000000000UL});
    public static readonly BitSet FOLLOW_COMMA_in_choiceListExtension2198 = new BitSet(new ulong[]{0x0000000000000000UL, 0x0000020000000000UL, 0x0002000000000000UL});
    public static readonly BitSet FOLLOW_extensionAdditionAlternative_in_choiceListExtension2200 = new BitSet(new ulong[]{0x0000000000000002UL, 0x0000002000000000UL});
    public static readonly BitSet FOLLOW_177_in_extensionAdditionAlternative2223 = new BitSet(new ulong[]{0x0000000000000000UL, 0x0000020000800000UL});
    public static readonly BitSet FOLLOW_versionNumber_in_extensionAdditionAlternative2225 = new BitSet(new ulong[]{0x0000000000000000UL, 0x0000020000000000UL});
    public static readonly BitSet FOLLOW_choiceItemsList_in_extensionAdditionAlternative2228 = new BitSet(new ulong[]{0x0000000000000000UL, 0x0000000000000000UL, 0x0004000000000000UL});
    public static readonly BitSet FOLLOW_178_in_extensionAdditionAlternative2230 = new BitSet(new ulong[]{0x0000000000000002UL});
    public static readonly BitSet FOLLOW_choiceItem_in_extensionAdditionAlternative2248 = new BitSet(new ulong[]{0x0000000000000002UL});
    public static readonly BitSet FOLLOW_SEQUENCE_in_sequenceType2262 = new BitSet(new ulong[]{0x0000000000000000UL, 0x0000000000100000UL});
    public static readonly BitSet FOLLOW_L_BRACKET_in_sequenceType2264 = new BitSet(new ulong[]{0x0000000000000000UL, 0x1010020000200000UL});
    public static readonly BitSet FOLLOW_sequenceOrSetBody_in_sequenceType2266 = new BitSet(new ulong[]{0x0000000000000000UL, 0x0000000000200000UL});
    public static readonly BitSet FOLLOW_R_BRACKET_in_sequenceType2270 = new BitSet(new ulong[]{0x0000000000000002UL});
    public static readonly BitSet FOLLOW_SET_in_setType2293 = new BitSet(new ulong[]{0x0000000000000000UL, 0x0000000000100000UL});
    public static readonly BitSet FOLLOW_L_BRACKET_in_setType2295 = new BitSet(new ulong[]{0x0000000000000000UL, 0x1010020000200000UL});
    public static readonly BitSet FOLLOW_sequenceOrSetBody_in_setType2297 = new BitSet(new ulong[]{0x0000000000000000UL, 0x0000000000200000UL});
    public static readonly BitSet FOLLOW_R_BRACKET_in_setType2301 = new BitSet(new ulong[]{0x0000000000000002UL});
    public static readonly BitSet FOLLOW_componentTypeList_in_sequenceOrSetBody2327 = new BitSet(new ulong[]{0x0000000000000002UL, 0x0000002000000000UL});
    public static readonly BitSet FOLLOW_COMMA_in_sequenceOrSetBody2331 = new BitSet(new ulong[]{0x0000000000000000UL, 0x0010000000000000UL});
    public static readonly BitSet FOLLOW_seqOrSetExtBody_in_sequenceOrSetBody2333 = new BitSet(new ulong[]{0x0000000000000002UL});
    public static readonly BitSet FOLLOW_seqOrSetExtBody_in_sequenceOrSetBody2353 = new BitSet(new ulong[]{0x0000000000000002UL});

	
	
	// $ANTLR start "choiceListExtension"
	// src/asn1.g:195:1: choiceListExtension : COMMA extensionAdditionAlternative ( COMMA extensionAdditionAlternative )* -> ( extensionAdditionAlternative )+ ;
	public choiceListExtension_return choiceListExtension() // throws RecognitionException [1]
	{   
		// Matches a leading comma followed by one or more comma-separated extension alternatives.
		// The result is a flat list of the alternatives' subtrees, with every comma dropped. Start
		// is captured before anything is consumed, so the token boundaries and any error node
		// cover the whole span of the rule.
		choiceListExtension_return retval = new choiceListExtension_return();
		retval.Start = input.LT(1);

		object root_0 = null;

		IToken COMMA92 = null;
		IToken COMMA94 = null;
		extensionAdditionAlternative_return extensionAdditionAlternative93 = default(extensionAdditionAlternative_return);
		extensionAdditionAlternative_return extensionAdditionAlternative95 = default(extensionAdditionAlternative_return);

		object COMMA92_tree=null;
		object COMMA94_tree=null;
		// The rewrite streams collect each matched token or subtree in order. The rewrite step
		// below then pulls elements from them, which lets it drop or reorder pieces of the input.
		RewriteRuleTokenStream stream_COMMA = new RewriteRuleTokenStream(adaptor,"token COMMA");
		RewriteRuleSubtreeStream stream_extensionAdditionAlternative = new RewriteRuleSubtreeStream(adaptor,"rule extensionAdditionAlternative");
		try 
    	{
    	    	// src/asn1.g:196:5: COMMA extensionAdditionAlternative ( COMMA extensionAdditionAlternative )*
    	    	{
    	    		// The first comma is mandatory. If the next token is not COMMA, Match goes
    	    		// through the runtime's mismatch recovery, which can end in the catch block at
    	    		// the bottom.
    	    		COMMA92=(IToken)Match(input,COMMA,FOLLOW_COMMA_in_choiceListExtension2193);  
    	    		stream_COMMA.Add(COMMA92);

    	    		// PushFollow and the decrement after the call must stay paired. If a decrement
    	    		// were missing, the follow stack would keep a stale entry and later error
    	    		// recovery would resynchronise against the wrong token set.
    	    		PushFollow(FOLLOW_extensionAdditionAlternative_in_choiceListExtension2195);
    	    		extensionAdditionAlternative93 = extensionAdditionAlternative();
    	    		state.followingStackPointer--;

    	    		// The subtree is queued for the rewrite rather than attached directly, because
    	    		// the rewrite decides the final shape.
    	    		stream_extensionAdditionAlternative.Add(extensionAdditionAlternative93.Tree);

    	    		// ( COMMA extensionAdditionAlternative )*
    	    		while (true)
    	    		{
    	    			// The value 2 means leave the loop. It changes to 1 only when the
    	    			// two-token check below succeeds.
    	    			int alt47 = 2;
    	    			int LA47_0 = input.LA(1);
    	    			
    	    			// A COMMA alone does not continue the loop. The token after it must be LID
    	    			// or '[[', the only tokens that can start an
    	    			// extensionAdditionAlternative. Any other comma is left unconsumed for the
    	    			// caller.
    	    			if ((LA47_0 == COMMA))
    	    			{
    	    				int LA47_1 = input.LA(2);
    	    				
    	    				if ((LA47_1 == LID || LA47_1 == T__177))
    	    				{
    	    					alt47 = 1;
    	    				}
    	    				
    	    			}
    	    			
    	    			if (alt47 != 1)
    	    			{
    	    				break;
    	    			}

    	    			// By this point the check has already seen COMMA followed by LID or '[[',
    	    			// so this Match and the following rule call consume input that is known to
    	    			// start a valid alternative.
    	    			COMMA94=(IToken)Match(input,COMMA,FOLLOW_COMMA_in_choiceListExtension2198);  
    	    			stream_COMMA.Add(COMMA94);

    	    			PushFollow(FOLLOW_extensionAdditionAlternative_in_choiceListExtension2200);
    	    			extensionAdditionAlternative95 = extensionAdditionAlternative();
    	    			state.followingStackPointer--;

    	    			stream_extensionAdditionAlternative.Add(extensionAdditionAlternative95.Tree);
    	    		}

    			// AST REWRITE
    			// rule labels:       retval
    			retval.Tree = root_0;
    			RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    			// A nil root acts as a list holder. Children added to it become siblings, and none
    			// of them is a parent of the others.
    			root_0 = (object)adaptor.GetNilNode();
    			// -> ( extensionAdditionAlternative )+
    			{
    			    // The ( ... )+ rewrite needs at least one collected subtree. On the normal
    			    // path the mandatory first call has already added one, so the throw is reached
    			    // only if nothing was collected.
    			    if ( !(stream_extensionAdditionAlternative.HasNext) ) {
    			        throw new RewriteEarlyExitException();
    			    }
    			    // Every collected alternative becomes a sibling under the nil root. For
    			    // example, three alternatives produce a nil node with three children and no
    			    // COMMA nodes.
    			    while ( stream_extensionAdditionAlternative.HasNext )
    			    {
    			        adaptor.AddChild(root_0, stream_extensionAdditionAlternative.NextTree());

    			    }
    			    // Reset rewinds the stream so that it could be read again. The loop above has
    			    // already emptied it.
    			    stream_extensionAdditionAlternative.Reset();

    			}

    			retval.Tree = root_0;retval.Tree = root_0;

    	    }

    	    // LT(-1) is the last token consumed by this rule. It becomes the Stop boundary.
    	    retval.Stop = input.LT(-1);

    	    // RulePostProcessing collapses a nil root that has exactly one child into that child.
    	    // With several children the nil list stays, so the caller's AddChild splices the
    	    // siblings in directly.
    	    retval.Tree = (object)adaptor.RulePostProcessing(root_0);
    		// Records the start and stop token indexes on the resulting tree, which later
    		// processing can use to map nodes back to source text.
    		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
        }
        catch (RecognitionException e) 
    	{
    	    // ReportError reports the problem. Recover then consumes tokens until it reaches one
    	    // the enclosing rules can continue with. The returned tree is an error node rather
    	    // than null, so callers that do Add(x.Tree) still receive a value.
    	    ReportError(e);
    	    Recover(input,e);
    	    retval.Tree = (object)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), e);
        }
        finally 
    	{
        }
        return retval;
    }
	// $ANTLR end "choiceListExtension"

	// $ANTLR start "extensionAdditionAlternative"
	// src/asn1.g:199:1: extensionAdditionAlternative : ( '[[' ( versionNumber )? choiceItemsList ']]' -> ^( CHOICE_EXT_ITEM '[[' ( versionNumber )? choiceItemsList ) | choiceItem );
	public extensionAdditionAlternative_return extensionAdditionAlternative() // throws RecognitionException [1]
	{   
		// Parses one extension-addition alternative. It is either a '[['…']]' group, which is
		// rewritten to a CHOICE_EXT_ITEM node, or a single choiceItem, which is passed through
		// unchanged.
		extensionAdditionAlternative_return retval = new extensionAdditionAlternative_return();
		retval.Start = input.LT(1);

		object root_0 = null;

		IToken string_literal96 = null;
		IToken string_literal101 = null;
		versionNumber_return versionNumber97 = default(versionNumber_return);

		choiceItemsList_return choiceItemsList98 = default(choiceItemsList_return);

		choiceItem_return choiceItem102 = default(choiceItem_return);


		object string_literal96_tree=null;
		object string_literal101_tree=null;
		RewriteRuleTokenStream stream_177 = new RewriteRuleTokenStream(adaptor,"token 177");
		RewriteRuleTokenStream stream_178 = new RewriteRuleTokenStream(adaptor,"token 178");
		RewriteRuleSubtreeStream stream_choiceItemsList = new RewriteRuleSubtreeStream(adaptor,"rule choiceItemsList");
		RewriteRuleSubtreeStream stream_versionNumber = new RewriteRuleSubtreeStream(adaptor,"rule versionNumber");
		try 
    	{
    	    	// src/asn1.g:203:19: ( '[[' ( versionNumber )? choiceItemsList ']]' -> ^( CHOICE_EXT_ITEM '[[' ( versionNumber )? choiceItemsList ) | choiceItem )
    	    	int alt49 = 2;
    	    	int LA49_0 = input.LA(1);
    	    	
    	    	// One token decides the form. '[[' selects the bracketed group, and
    	    	// LID selects a single choiceItem. Anything else throws NoViableAltException,
    	    	// which the catch below turns into an error node.
    	    	if ((LA49_0 == T__177))
    	    	{
    	    	    alt49 = 1;
    	    	}
    	    	else if ((LA49_0 == LID))
    	    	{
    	    	    alt49 = 2;
    	    	}
    	    	else 
    	    	{
    	    	    NoViableAltException nvae_d62s0 =
    	    	        new NoViableAltException("", 62, 0, input);

    	    	    throw nvae_d62s0;
    	    	}
    	    	switch (alt49) 
    	    	{
    	    	    case 1 :
    	    	        // src/asn1.g:204:5: '[[' ( versionNumber )? choiceItemsList ']]'
    	    	        {
    	    	        	string_literal96=(IToken)Match(input,T__177,FOLLOW_177_in_extensionAdditionAlternative2223);  
    	    	        	stream_177.Add(string_literal96);

    	    	        	// src/asn1.g:204:22: ( versionNumber )?
    	    	        	int alt48 = 2;
    	    	        	// The version number is optional and is attempted only when the next
    	    	        	// token is INT. Any other token goes straight to choiceItemsList.
    	    	        	int LA48_0 = input.LA(1);
    	    	        	
    	    	        	if ((LA48_0 == INT))
    	    	        	{
    	    	        	    alt48 = 1;
    	    	        	}
    	    	        	switch (alt48) 
    	    	        	{
    	    	        	    case 1 :
    	    	        	        // src/asn1.g:0:0: versionNumber
    	    	        	        {
    	    	        	        	PushFollow(FOLLOW_versionNumber_in_extensionAdditionAlternative2225);
    	    	        	        	versionNumber97 = versionNumber();
    	    	        	        	state.followingStackPointer--;

    	    	        	        	stream_versionNumber.Add(versionNumber97.Tree);

    	    	        	        }
    	    	        	        break;

    	    	        	}


    	    	        	// choiceItemsList is required inside the brackets, so '[[' followed
    	    	        	// directly by ']]' fails here.
    	    	        	PushFollow(FOLLOW_choiceItemsList_in_extensionAdditionAlternative2228);
    	    	        	choiceItemsList98 = choiceItemsList();
    	    	        	state.followingStackPointer--;

    	    	        	stream_choiceItemsList.Add(choiceItemsList98.Tree);
    	    	        	// The closing ']]' must come right after the item list. It is recorded
    	    	        	// in stream_178, but the rewrite below never reads that stream.
    	    	        	string_literal101=(IToken)Match(input,T__178,FOLLOW_178_in_extensionAdditionAlternative2230);  
    	    	        	stream_178.Add(string_literal101);


    	    	        	// AST REWRITE
    	    	        	// elements:          versionNumber, choiceItemsList, 177
    	    	        	// rule labels:       retval
    	    	        	retval.Tree = root_0;
    	    	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    	    	        	root_0 = (object)adaptor.GetNilNode();
    	    	        	// 204:65: -> ^( CHOICE_EXT_ITEM '[[' ( versionNumber )? choiceItemsList )
    	    	        	{
    	    	        	    // src/asn1.g:205:13: ^( CHOICE_EXT_ITEM '[[' ( versionNumber )? choiceItemsList )
    	    	        	    {
    	    	        	    object root_1 = (object)adaptor.GetNilNode();
    	    	        	    // The CHOICE_EXT_ITEM root is created from the '[[' token, so it
    	    	        	    // takes that token's text and position. The '[[' is not added as a
    	    	        	    // separate child, and the closing ']]' is matched but
    	    	        	    // never placed in the tree. The resulting shape is
    	    	        	    // CHOICE_EXT_ITEM(versionNumber?, choiceItemsList).
    	    	        	    root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(CHOICE_EXT_ITEM, string_literal96), root_1);

    	    	        	    // src/asn1.g:205:36: ( versionNumber )?
    	    	        	    if ( stream_versionNumber.HasNext )
    	    	        	    {
    	    	        	        // When a version number is present it becomes the first child.
    	    	        	        // The resulting tree has two children, with the item list
    	    	        	        // second. Without a version it has one child, the item list,
    	    	        	        // so consumers cannot rely on a fixed index to find the list.
    	    	        	        adaptor.AddChild(root_1, stream_versionNumber.NextTree());

    	    	        	    }
    	    	        	    stream_versionNumber.Reset();
    	    	        	    // No HasNext check is made because choiceItemsList was collected
    	    	        	    // exactly once on this path.
    	    	        	    adaptor.AddChild(root_1, stream_choiceItemsList.NextTree());

    	    	        	    // The new subtree is attached under the nil root.
    	    	        	    // RulePostProcessing then collapses that root, so the caller
    	    	        	    // receives the CHOICE_EXT_ITEM node itself.
    	    	        	    adaptor.AddChild(root_0, root_1);
    	    	        	    }

    	    	        	}

    	    	        	retval.Tree = root_0;retval.Tree = root_0;
    	    	        }
    	    	        break;
    	    	    case 2 :
    	    	        // src/asn1.g:207:7: choiceItem
    	    	        {
    	    	        	// This path has no rewrite. The choiceItem tree is added as the only
    	    	        	// child of a nil root and is unwrapped by RulePostProcessing, so the
    	    	        	// caller gets exactly what choiceItem built.
    	    	        	root_0 = (object)adaptor.GetNilNode();

    	    	        	PushFollow(FOLLOW_choiceItem_in_extensionAdditionAlternative2248);
    	    	        	choiceItem102 = choiceItem();
    	    	        	state.followingStackPointer--;

    	    	        	adaptor.AddChild(root_0, choiceItem102.Tree);

    	    	        }
    	    	        break;
    	    	
    	    	}
    	    	// The Stop boundary and post-processing below are shared by both alternatives.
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
	// $ANTLR end "extensionAdditionAlternative"

	// $ANTLR start "sequenceType"
	// src/asn1.g:210:1: sequenceType : SEQUENCE L_BRACKET ( sequenceOrSetBody )? R_BRACKET -> ^( SEQUENCE_TYPE[$SEQUENCE] ( sequenceOrSetBody )? ) ;
	public sequenceType_return sequenceType() // throws RecognitionException [1]
	{   
		// Parses SEQUENCE followed by a bracketed, possibly empty body. It returns a SEQUENCE_TYPE
		// node whose only possible child is the SEQUENCE_BODY subtree.
		sequenceType_return retval = new sequenceType_return();
		retval.Start = input.LT(1);

		object root_0 = null;

		IToken SEQUENCE103 = null;
		IToken L_BRACKET104 = null;
		IToken R_BRACKET106 = null;
		sequenceOrSetBody_return sequenceOrSetBody105 = default(sequenceOrSetBody_return);


		object SEQUENCE103_tree=null;
		object L_BRACKET104_tree=null;
		object R_BRACKET106_tree=null;
		RewriteRuleTokenStream stream_SEQUENCE = new RewriteRuleTokenStream(adaptor,"token SEQUENCE");
		RewriteRuleTokenStream stream_L_BRACKET = new RewriteRuleTokenStream(adaptor,"token L_BRACKET");
		RewriteRuleTokenStream stream_R_BRACKET = new RewriteRuleTokenStream(adaptor,"token R_BRACKET");
		RewriteRuleSubtreeStream stream_sequenceOrSetBody = new RewriteRuleSubtreeStream(adaptor,"rule sequenceOrSetBody");
		try 
    	{
    	    	// src/asn1.g:211:19: ( SEQUENCE L_BRACKET ( sequenceOrSetBody )? R_BRACKET )
    	    	// src/asn1.g:213:19: SEQUENCE L_BRACKET ( sequenceOrSetBody )? R_BRACKET
    	    	{
    	    		SEQUENCE103=(IToken)Match(input,SEQUENCE,FOLLOW_SEQUENCE_in_sequenceType2262);  
    	    		stream_SEQUENCE.Add(SEQUENCE103);

    	    		L_BRACKET104=(IToken)Match(input,L_BRACKET,FOLLOW_L_BRACKET_in_sequenceType2264);  
    	    		stream_L_BRACKET.Add(L_BRACKET104);

    	    		// src/asn1.g:214:28: ( sequenceOrSetBody )?
    	    		int alt50 = 2;
    	    		// The body is parsed only when the next token is LID, EXT_MARK or COMPONENTS,
    	    		// which are exactly the tokens sequenceOrSetBody accepts first. For SEQUENCE {
    	    		// } the body is skipped, and any other token also skips it and then meets the
    	    		// R_BRACKET match.
    	    		int LA50_0 = input.LA(1);
    	    		
    	    		if ((LA50_0 == LID || LA50_0 == EXT_MARK || LA50_0 == COMPONENTS))
    	    		{
    	    		    alt50 = 1;
    	    		}
    	    		switch (alt50) 
    	    		{
    	    		    case 1 :
    	    		        // src/asn1.g:0:0: sequenceOrSetBody
    	    		        {
    	    		        	PushFollow(FOLLOW_sequenceOrSetBody_in_sequenceType2266);
    	    		        	sequenceOrSetBody105 = sequenceOrSetBody();
    	    		        	state.followingStackPointer--;

    	    		        	stream_sequenceOrSetBody.Add(sequenceOrSetBody105.Tree);

    	    		        }
    	    		        break;

    	    		}

    	    		// The closing bracket is required. A token left over from a body that did not
    	    		// finish makes this Match go through recovery.
    	    		R_BRACKET106=(IToken)Match(input,R_BRACKET,FOLLOW_R_BRACKET_in_sequenceType2270);  
    	    		stream_R_BRACKET.Add(R_BRACKET106);



    	    		// AST REWRITE
    	    		// elements:          sequenceOrSetBody, SEQUENCE
    	    		// rule labels:       retval
    	    		retval.Tree = root_0;
    	    		RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    	    		root_0 = (object)adaptor.GetNilNode();
    	    		// 214:48: -> ^( SEQUENCE_TYPE[$SEQUENCE] ( sequenceOrSetBody )? )
    	    		{
    	    		    // src/asn1.g:215:13: ^( SEQUENCE_TYPE[$SEQUENCE] ( sequenceOrSetBody )? )
    	    		    {
    	    		    object root_1 = (object)adaptor.GetNilNode();
    	    		    // The root is a SEQUENCE_TYPE node built from the SEQUENCE token, so it keeps
    	    		    // that token's text and position. Neither bracket is placed in the tree.
    	    		    root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(SEQUENCE_TYPE, SEQUENCE103), root_1);

    	    		    // src/asn1.g:215:38: ( sequenceOrSetBody )?
    	    		    if ( stream_sequenceOrSetBody.HasNext )
    	    		    {
    	    		        // For an empty SEQUENCE { } this branch is skipped, and the result is
    	    		        // a SEQUENCE_TYPE node with no children.
    	    		        adaptor.AddChild(root_1, stream_sequenceOrSetBody.NextTree());

    	    		    }
    	    		    stream_sequenceOrSetBody.Reset();

    	    		    // Attaching the node under a nil root lets RulePostProcessing return the
    	    		    // SEQUENCE_TYPE node itself.
    	    		    adaptor.AddChild(root_0, root_1);
    	    		    }

    	    		}

    	    		retval.Tree = root_0;retval.Tree = root_0;
    	    	}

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
	// $ANTLR end "sequenceType"

	// $ANTLR start "setType"
	// src/asn1.g:218:1: setType : SET L_BRACKET ( sequenceOrSetBody )? R_BRACKET -> ^( SET_TYPE[$SET] ( sequenceOrSetBody )? ) ;
	public setType_return setType() // throws RecognitionException [1]
	{   
		// Parses SET followed by a bracketed, possibly empty body, returning a SET_TYPE node. The
		// steps mirror sequenceType, and the body goes through the same sequenceOrSetBody rule, so
		// later code can tell a SET from a SEQUENCE only by the root's type.
		setType_return retval = new setType_return();
		retval.Start = input.LT(1);

		object root_0 = null;

		IToken SET107 = null;
		IToken L_BRACKET108 = null;
		IToken R_BRACKET110 = null;
		sequenceOrSetBody_return sequenceOrSetBody109 = default(sequenceOrSetBody_return);


		object SET107_tree=null;
		object L_BRACKET108_tree=null;
		object R_BRACKET110_tree=null;
		RewriteRuleTokenStream stream_SET = new RewriteRuleTokenStream(adaptor,"token SET");
		RewriteRuleTokenStream stream_L_BRACKET = new RewriteRuleTokenStream(adaptor,"token L_BRACKET");
		RewriteRuleTokenStream stream_R_BRACKET = new RewriteRuleTokenStream(adaptor,"token R_BRACKET");
		RewriteRuleSubtreeStream stream_sequenceOrSetBody = new RewriteRuleSubtreeStream(adaptor,"rule sequenceOrSetBody");
		try 
    	{
    	    	// src/asn1.g:219:19: ( SET L_BRACKET ( sequenceOrSetBody )? R_BRACKET )
    	    	// src/asn1.g:221:19: SET L_BRACKET ( sequenceOrSetBody )? R_BRACKET
    	    	{
    	    		SET107=(IToken)Match(input,SET,FOLLOW_SET_in_setType2293);  
    	    		stream_SET.Add(SET107);

    	    		L_BRACKET108=(IToken)Match(input,L_BRACKET,FOLLOW_L_BRACKET_in_setType2295);  
    	    		stream_L_BRACKET.Add(L_BRACKET108);

    	    		// src/asn1.g:222:28: ( sequenceOrSetBody )?
    	    		int alt51 = 2;
    	    		// The same three start tokens as in sequenceType decide whether a body is
    	    		// parsed. An empty SET { } goes straight to the closing bracket.
    	    		int LA51_0 = input.LA(1);
    	    		
    	    		if ((LA51_0 == LID || LA51_0 == EXT_MARK || LA51_0 == COMPONENTS))
    	    		{
    	    		    alt51 = 1;
    	    		}
    	    		switch (alt51) 
    	    		{
    	    		    case 1 :
    	    		        // src/asn1.g:0:0: sequenceOrSetBody
    	    		        {
    	    		        	PushFollow(FOLLOW_sequenceOrSetBody_in_setType2297);
    	    		        	sequenceOrSetBody109 = sequenceOrSetBody();
    	    		        	state.followingStackPointer--;

    	    		        	stream_sequenceOrSetBody.Add(sequenceOrSetBody109.Tree);

    	    		        }
    	    		        break;

    	    		}

    	    		R_BRACKET110=(IToken)Match(input,R_BRACKET,FOLLOW_R_BRACKET_in_setType2301);  
    	    		stream_R_BRACKET.Add(R_BRACKET110);



    	    		// AST REWRITE
    	    		// elements:          sequenceOrSetBody, SET
    	    		// rule labels:       retval
    	    		retval.Tree = root_0;
    	    		RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    	    		root_0 = (object)adaptor.GetNilNode();
    	    		// 222:48: -> ^( SET_TYPE[$SET] ( sequenceOrSetBody )? )
    	    		{
    	    		    // src/asn1.g:223:13: ^( SET_TYPE[$SET] ( sequenceOrSetBody )? )
    	    		    {
    	    		    object root_1 = (object)adaptor.GetNilNode();
    	    		    // SET_TYPE is created from the SET token, so the node carries that token's
    	    		    // text and position. Neither bracket is kept in the tree.
    	    		    root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(SET_TYPE, SET107), root_1);

    	    		    // src/asn1.g:223:28: ( sequenceOrSetBody )?
    	    		    if ( stream_sequenceOrSetBody.HasNext )
    	    		    {
    	    		        // If no body was parsed, SET_TYPE stays a leaf.
    	    		        adaptor.AddChild(root_1, stream_sequenceOrSetBody.NextTree());

    	    		    }
    	    		    stream_sequenceOrSetBody.Reset();

    	    		    adaptor.AddChild(root_0, root_1);
    	    		    }

    	    		}

    	    		retval.Tree = root_0;retval.Tree = root_0;
    	    	}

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
	// $ANTLR end "setType"

	// $ANTLR start "sequenceOrSetBody"
	// src/asn1.g:227:1: sequenceOrSetBody : ( componentTypeList ( COMMA seqOrSetExtBody )? -> ^( SEQUENCE_BODY componentTypeList ( seqOrSetExtBody )? ) | seqOrSetExtBody -> ^( SEQUENCE_BODY seqOrSetExtBody ) );
	public sequenceOrSetBody_return sequenceOrSetBody() // throws RecognitionException [1]
	{   
		// Parses the content between the brackets of a SEQUENCE or SET and always wraps it in a
		// single SEQUENCE_BODY node. The body is either a component list optionally followed by a
		// comma and an extension part, or an extension part on its own.
		sequenceOrSetBody_return retval = new sequenceOrSetBody_return();
		retval.Start = input.LT(1);

		object root_0 = null;

		IToken COMMA112 = null;
		componentTypeList_return componentTypeList111 = default(componentTypeList_return);

		seqOrSetExtBody_return seqOrSetExtBody113 = default(seqOrSetExtBody_return);

		seqOrSetExtBody_return seqOrSetExtBody114 = default(seqOrSetExtBody_return);


		object COMMA112_tree=null;
		RewriteRuleTokenStream stream_COMMA = new RewriteRuleTokenStream(adaptor,"token COMMA");
		RewriteRuleSubtreeStream stream_seqOrSetExtBody = new RewriteRuleSubtreeStream(adaptor,"rule seqOrSetExtBody");
		RewriteRuleSubtreeStream stream_componentTypeList = new RewriteRuleSubtreeStream(adaptor,"rule componentTypeList");
		try 
    	{
    	    	// src/asn1.g:227:19: ( componentTypeList ( COMMA seqOrSetExtBody )? -> ^( SEQUENCE_BODY componentTypeList ( seqOrSetExtBody )? ) | seqOrSetExtBody -> ^( SEQUENCE_BODY seqOrSetExtBody ) )
    	    	int alt53 = 2;
    	    	// One token chooses the form. LID or COMPONENTS starts a component list, and
    	    	// EXT_MARK starts the extension-only form. Any other token raises
    	    	// NoViableAltException, although sequenceType and setType call this rule only
    	    	// after checking the same tokens.
    	    	int LA53_0 = input.LA(1);
    	    	
    	    	if ((LA53_0 == LID || LA53_0 == COMPONENTS))
    	    	{
    	    	    alt53 = 1;
    	    	}
    	    	else if ((LA53_0 == EXT_MARK))
    	    	{
    	    	    alt53 = 2;
    	    	}
    	    	else 
    	    	{
    	    	    NoViableAltException nvae_d66s0 =
    	    	        new NoViableAltException("", 66, 0, input);

    	    	    throw nvae_d66s0;
    	    	}
    	    	switch (alt53) 
    	    	{
    	    	    case 1 :
    	    	        // src/asn1.g:228:5: componentTypeList ( COMMA seqOrSetExtBody )?
    	    	        {
    	    	        	PushFollow(FOLLOW_componentTypeList_in_sequenceOrSetBody2327);
    	    	        	componentTypeList111 = componentTypeList();
    	    	        	state.followingStackPointer--;

    	    	        	stream_componentTypeList.Add(componentTypeList111.Tree);
    	    	        	// src/asn1.g:229:7: ( COMMA seqOrSetExtBody )?
    	    	        	int alt52 = 2;
    	    	        	int LA52_0 = input.LA(1);
    	    	        	
    	    	        	// One token of lookahead decides here. Any COMMA after the component
    	    	        	// list commits the parse to seqOrSetExtBody, with no check of the
    	    	        	// token that follows the comma.
    	    	        	if ((LA52_0 == COMMA))
    	    	        	{
    	    	        	    alt52 = 1;
    	    	        	}
    	    	        	switch (alt52) 
    	    	        	{
    	    	        	    case 1 :
    	    	        	        // src/asn1.g:229:8: COMMA seqOrSetExtBody
    	    	        	        {
    	    	        	        	COMMA112=(IToken)Match(input,COMMA,FOLLOW_COMMA_in_sequenceOrSetBody2331);  
    	    	        	        	stream_COMMA.Add(COMMA112);

    	    	        	        	PushFollow(FOLLOW_seqOrSetExtBody_in_sequenceOrSetBody2333);
    	    	        	        	seqOrSetExtBody113 = seqOrSetExtBody();
    	    	        	        	state.followingStackPointer--;

    	    	        	        	stream_seqOrSetExtBody.Add(seqOrSetExtBody113.Tree);

    	    	        	        }
    	    	        	        break;

    	    	        	}



    	    	        	// AST REWRITE
    	    	        	// elements:          componentTypeList, seqOrSetExtBody
    	    	        	// rule labels:       retval
    	    	        	retval.Tree = root_0;
    	    	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    	    	        	root_0 = (object)adaptor.GetNilNode();
    	    	        	// 231:3: -> ^( SEQUENCE_BODY componentTypeList ( seqOrSetExtBody )? )
    	    	        	{
    	    	        	    // src/asn1.g:232:7: ^( SEQUENCE_BODY componentTypeList ( seqOrSetExtBody )? )
    	    	        	    {
    	    	        	    object root_1 = (object)adaptor.GetNilNode();
    	    	        	    // SEQUENCE_BODY is an imaginary node built from a fixed text
    	    	        	    // rather than a source token. Its source span comes only from the
    	    	        	    // token boundaries set at the end of the rule.
    	    	        	    root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(SEQUENCE_BODY, "SEQUENCE_BODY"), root_1);

    	    	        	    // The component list is always the first child here. The extension
    	    	        	    // part, if any, is the second. For example, a list followed by a
    	    	        	    // comma and an extension gives two children, and a list alone
    	    	        	    // gives one.
    	    	        	    adaptor.AddChild(root_1, stream_componentTypeList.NextTree());
    	    	        	    // src/asn1.g:233:11: ( seqOrSetExtBody )?
    	    	        	    if ( stream_seqOrSetExtBody.HasNext )
    	    	        	    {
    	    	        	        adaptor.AddChild(root_1, stream_seqOrSetExtBody.NextTree());

    	    	        	    }
    	    	        	    stream_seqOrSetExtBody.Reset();

    	    	        	    adaptor.AddChild(root_0, root_1);
    	    	        	    }

    	    	        	}

    	    	        	retval.Tree = root_0;retval.Tree = root_0;
    	    	        }
    	    	        break;
    	    	    case 2 :
    	    	        // src/asn1.g:234:7: seqOrSetExtBody
    	    	        {
    	    	        	PushFollow(FOLLOW_seqOrSetExtBody_in_sequenceOrSetBody2353);
    	    	        	seqOrSetExtBody114 = seqOrSetExtBody();
    	    	        	state.followingStackPointer--;

    	    	        	stream_seqOrSetExtBody.Add(seqOrSetExtBody114.Tree);


    	    	        	// AST REWRITE
    	    	        	// elements:          seqOrSetExtBody
    	    	        	// rule labels:       retval
    	    	        	retval.Tree = root_0;
    	    	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

    	    	        	root_0 = (object)adaptor.GetNilNode();
    	    	        	// 235:7: -> ^( SEQUENCE_BODY seqOrSetExtBody )
    	    	        	{
    	    	        	    // src/asn1.g:236:7: ^( SEQUENCE_BODY seqOrSetExtBody )
    	    	        	    {
    	    	        	    object root_1 = (object)adaptor.GetNilNode();
    	    	        	    // In the extension-only form, SEQUENCE_BODY has exactly one child,
    	    	        	    // the extension part. Child 0 of SEQUENCE_BODY is therefore a
    	    	        	    // component list or an extension part depending on which form
    	    	        	    // matched.
    	    	        	    root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(SEQUENCE_BODY, "SEQUENCE_BODY"), root_1);

    	    	        	    adaptor.AddChild(root_1, stream_seqOrSetExtBody.NextTree());

    	    	        	    adaptor.AddChild(root_0, root_1);
    	    	        	    }

    	    	        	}

    	    	        	retval.Tree = root_0;retval.Tree = root_0;
    	    	        }
    	    	        break;
    	    	
    	    	}
    	    	// Both alternatives reach this point with a nil root holding one SEQUENCE_BODY,
    	    	// which post-processing unwraps.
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
	// $ANTLR end "sequenceOrSetBody"


    public partial class choiceListExtension_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Holds the flat list or single subtree built by choiceListExtension. The Start and Stop
        /// tokens come from the ParserRuleReturnScope base class.
        /// </summary>
        private object tree;
        /// <summary>
        /// The rule assigns Tree several times. Callers see the last value, which is either the
        /// post-processed tree or the error node from the catch block.
        /// </summary>
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

    public partial class extensionAdditionAlternative_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Holds either a CHOICE_EXT_ITEM subtree or the unchanged choiceItem tree, depending on
        /// which form matched.
        /// </summary>
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

    public partial class sequenceType_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Holds the SEQUENCE_TYPE subtree, or an error node if parsing failed.
        /// </summary>
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

    public partial class setType_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Holds the SET_TYPE subtree, or an error node if parsing failed.
        /// </summary>
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

    public partial class sequenceOrSetBody_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Holds the SEQUENCE_BODY subtree that sequenceType and setType attach beneath their own
        /// root node.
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
