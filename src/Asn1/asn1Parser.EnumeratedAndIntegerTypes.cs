/*
 * Turns a token stream into tree nodes for ENUMERATED and INTEGER type bodies, using the ANTLR 3
 * runtime. enumeratedType calls enumeratedTypeItems, which calls enumeratedLstItem once per item;
 * integerType calls integerTypeListItem once per item. Each rule matches tokens and gathers what
 * it matched into rewrite streams. It then builds a new tree through the shared adaptor, records
 * its Start and Stop tokens, and returns them in a *_return object. The rules share the parser's
 * input, adaptor and follow stack: every PushFollow must be matched by a decrement of
 * state.followingStackPointer after the nested call returns. A RecognitionException is reported
 * and recovered from inside the rule, which then returns an error node instead of throwing.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;

namespace  Antlr.Asn1 
{
public partial class asn1Parser : Parser
{
    /// <summary>
    /// Accepts ENUMERATED L_BRACKET items, then an optional extension COMMA EXT_MARK
    /// [exceptionSpec] [COMMA items], then R_BRACKET. It builds an ENUMERATED_TYPE node whose
    /// children are the first items, then EXT_MARK, exceptionSpec and the second items when
    /// present. For example, ENUMERATED L_BRACKET a COMMA b COMMA EXT_MARK COMMA c R_BRACKET gives
    /// ENUMERATED_TYPE with children a, b, EXT_MARK, c.
    /// </summary>
    public enumeratedType_return enumeratedType()
    {   
        enumeratedType_return retval = new enumeratedType_return();
        // The first token of the rule; together with Stop it bounds the finished tree, and the
        // error node in the catch block uses it too.
        retval.Start = input.LT(1);

        object root_0 = null;

        IToken ENUMERATED71 = null;
        IToken L_BRACKET72 = null;
        IToken COMMA74 = null;
        IToken ext = null;
        IToken COMMA77 = null;
        IToken R_BRACKET78 = null;
        enumeratedTypeItems_return en1 = default(enumeratedTypeItems_return);

        enumeratedTypeItems_return en2 = default(enumeratedTypeItems_return);

        exceptionSpec_return exceptionSpec79 = default(exceptionSpec_return);


        object ENUMERATED71_tree=null;
        object L_BRACKET72_tree=null;
        object COMMA74_tree=null;
        object ext_tree=null;
        object COMMA77_tree=null;
        object R_BRACKET78_tree=null;
        // Tokens and subtrees are queued here in match order, so the rewrite below can read them
        // back with NextNode and NextTree.
        RewriteRuleTokenStream stream_COMMA = new RewriteRuleTokenStream(adaptor,"token COMMA");
        RewriteRuleTokenStream stream_EXT_MARK = new RewriteRuleTokenStream(adaptor,"token EXT_MARK");
        RewriteRuleTokenStream stream_ENUMERATED = new RewriteRuleTokenStream(adaptor,"token ENUMERATED");
        RewriteRuleTokenStream stream_L_BRACKET = new RewriteRuleTokenStream(adaptor,"token L_BRACKET");
        RewriteRuleTokenStream stream_R_BRACKET = new RewriteRuleTokenStream(adaptor,"token R_BRACKET");
        RewriteRuleSubtreeStream stream_exceptionSpec = new RewriteRuleSubtreeStream(adaptor,"rule exceptionSpec");
        RewriteRuleSubtreeStream stream_enumeratedTypeItems = new RewriteRuleSubtreeStream(adaptor,"rule enumeratedTypeItems");
        try 
    	{
            {
            	// Match consumes the token if its type is ENUMERATED. Otherwise the runtime's
            	// mismatch handling runs, and that can throw the RecognitionException caught at
            	// the end of the rule.
            	ENUMERATED71=(IToken)Match(input,ENUMERATED,FOLLOW_ENUMERATED_in_enumeratedType1796);  
            	stream_ENUMERATED.Add(ENUMERATED71);



            	L_BRACKET72=(IToken)Match(input,L_BRACKET,FOLLOW_L_BRACKET_in_enumeratedType1798);  
            	stream_L_BRACKET.Add(L_BRACKET72);



            	// Pushes the follow set so that error recovery inside the nested rule knows which
            	// tokens may come after it. The decrement after the call pops it again.
            	PushFollow(FOLLOW_enumeratedTypeItems_in_enumeratedType1802);
            	en1 = enumeratedTypeItems();
            	state.followingStackPointer--;

            	// Both item lists go into this one stream, but the rewrite uses the separate en1
            	// and en2 streams built from the labels to tell them apart.
            	stream_enumeratedTypeItems.Add(en1.Tree);
            	// Value 2 means "skip the optional part". Only the lookahead check below switches
            	// it to 1.
            	int alt31 = 2;
            	// A single token of lookahead is enough here. enumeratedTypeItems stops in front
            	// of any COMMA that is not followed by LID, so a COMMA at this point can only
            	// begin the extension.
            	int LA31_0 = input.LA(1);

            	if ( (LA31_0 == COMMA) )
            	{
            	    alt31 = 1;
            	}
            	switch (alt31) 
            	{
            	    case 1 :
            	        {
            	        	COMMA74=(IToken)Match(input,COMMA,FOLLOW_COMMA_in_enumeratedType1807);  
            	        	stream_COMMA.Add(COMMA74);



            	        	// After the comma, EXT_MARK is required. A COMMA followed by LID would
            	        	// already have been consumed by enumeratedTypeItems, so anything else
            	        	// here is a mismatch.
            	        	ext=(IToken)Match(input,EXT_MARK,FOLLOW_EXT_MARK_in_enumeratedType1811);  
            	        	stream_EXT_MARK.Add(ext);


            	        	int alt29 = 2;
            	        	int LA29_0 = input.LA(1);

            	        	// exceptionSpec is parsed only when the next token has type T__179;
            	        	// otherwise it is skipped.
            	        	if ( (LA29_0 == T__179) )
            	        	{
            	        	    alt29 = 1;
            	        	}
            	        	switch (alt29) 
            	        	{
            	        	    case 1 :
            	        	        {
            	        	        	PushFollow(FOLLOW_exceptionSpec_in_enumeratedType1813);
            	        	        	exceptionSpec79 = exceptionSpec();
            	        	        	state.followingStackPointer--;

            	        	        	stream_exceptionSpec.Add(exceptionSpec79.Tree);

            	        	        }
            	        	        break;

            	        	}


            	        	int alt30 = 2;
            	        	int LA30_0 = input.LA(1);

            	        	// A second COMMA after the extension marker introduces the extra items
            	        	// list en2. Without it, the rule goes straight to R_BRACKET.
            	        	if ( (LA30_0 == COMMA) )
            	        	{
            	        	    alt30 = 1;
            	        	}
            	        	switch (alt30) 
            	        	{
            	        	    case 1 :
            	        	        {
            	        	        	COMMA77=(IToken)Match(input,COMMA,FOLLOW_COMMA_in_enumeratedType1817);  
            	        	        	stream_COMMA.Add(COMMA77);



            	        	        	PushFollow(FOLLOW_enumeratedTypeItems_in_enumeratedType1821);
            	        	        	en2 = enumeratedTypeItems();
            	        	        	state.followingStackPointer--;

            	        	        	stream_enumeratedTypeItems.Add(en2.Tree);

            	        	        }
            	        	        break;

            	        	}


            	        }
            	        break;

            	}


            	R_BRACKET78=(IToken)Match(input,R_BRACKET,FOLLOW_R_BRACKET_in_enumeratedType1828);  
            	stream_R_BRACKET.Add(R_BRACKET78);



            	// AST REWRITE
            	retval.Tree = root_0;
            	// These streams each wrap a single saved value. When the extension branch was not
            	// taken, ext and en2 are still null and their streams are empty, so HasNext is
            	// false below.
            	RewriteRuleTokenStream stream_ext = new RewriteRuleTokenStream(adaptor, "token ext", ext);
            	RewriteRuleSubtreeStream stream_en2 = new RewriteRuleSubtreeStream(adaptor, "rule en2", en2 != null ? en2.Tree : null);
            	RewriteRuleSubtreeStream stream_en1 = new RewriteRuleSubtreeStream(adaptor, "rule en1", en1 != null ? en1.Tree : null);
            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval != null ? retval.Tree : null);

            	root_0 = (object)adaptor.GetNilNode();
            	{
            	    {
            	    object root_1 = (object)adaptor.GetNilNode();
            	    // The new root is made from the ENUMERATED token, so it keeps that token's
            	    // text and position but gets the type ENUMERATED_TYPE.
            	    root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(ENUMERATED_TYPE, ENUMERATED71), root_1);

            	    // en1 comes back as a list of items with a nil root, so the adaptor attaches
            	    // its items as direct children here rather than the list node itself.
            	    adaptor.AddChild(root_1, stream_en1.NextTree());
            	    // The extension group is written out if any part of it was parsed.
            	    // exceptionSpec and en2 are matched only after EXT_MARK, so ext is present
            	    // whenever this branch is taken, and NextNode finds a token.
            	    if ( stream_en2.HasNext || stream_ext.HasNext || stream_exceptionSpec.HasNext )
            	    {
            	        adaptor.AddChild(root_1, stream_ext.NextNode());
            	        if ( stream_exceptionSpec.HasNext )
            	        {
            	            adaptor.AddChild(root_1, stream_exceptionSpec.NextTree());

            	        }
            	        stream_exceptionSpec.Reset();
            	        if ( stream_en2.HasNext )
            	        {
            	            adaptor.AddChild(root_1, stream_en2.NextTree());

            	        }
            	        stream_en2.Reset();

            	    }
            	    // Rewinds the streams so they are back at their start after the rewrite.
            	    stream_en2.Reset();
            	    stream_ext.Reset();
            	    stream_exceptionSpec.Reset();

            	    adaptor.AddChild(root_0, root_1);
            	    }

            	}

            	// LT(-1) is the last token consumed, which here is R_BRACKET.
            	retval.Tree = root_0;retval.Tree = root_0;retval.Stop = input.LT(-1);
            	// RulePostProcessing turns a nil root with a single child into that child, so the
            	// caller gets the ENUMERATED_TYPE node itself.
            	retval.Tree = (object)adaptor.RulePostProcessing(root_0);
            	// Stores the token range on the tree so later stages can map the node back to the
            	// source tokens.
            	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
            }

        }

            catch (RecognitionException e)
            {
            	ReportError(e);
            	// skip tokens up to one the enclosing rule can resume at
            	Recover(input, e);
            	// The caller still gets a tree. It is an error node that covers the tokens from
            	// Start up to the last token consumed during recovery.
            	retval.Tree = (object)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), e);
            }

        finally 
    	{
        }
        return retval;
    }

    /// <summary>
    /// Parses one or more enumeratedLstItem entries separated by COMMA. It returns them under a nil
    /// root with no wrapping node, so the enclosing rule can take them over as its own children.
    /// </summary>
    public enumeratedTypeItems_return enumeratedTypeItems()
    {   
        enumeratedTypeItems_return retval = new enumeratedTypeItems_return();
        retval.Start = input.LT(1);

        object root_0 = null;

        IToken COMMA81 = null;
        enumeratedLstItem_return enumeratedLstItem80 = default(enumeratedLstItem_return);

        enumeratedLstItem_return enumeratedLstItem82 = default(enumeratedLstItem_return);


        object COMMA81_tree=null;
        RewriteRuleTokenStream stream_COMMA = new RewriteRuleTokenStream(adaptor,"token COMMA");
        RewriteRuleSubtreeStream stream_enumeratedLstItem = new RewriteRuleSubtreeStream(adaptor,"rule enumeratedLstItem");
        try 
    	{
            {
            	PushFollow(FOLLOW_enumeratedLstItem_in_enumeratedTypeItems1868);
            	enumeratedLstItem80 = enumeratedLstItem();
            	state.followingStackPointer--;

            	stream_enumeratedLstItem.Add(enumeratedLstItem80.Tree);
            	while (true) 
            	{
            	    int alt32 = 2;
            	    int LA32_0 = input.LA(1);

            	    // Uses two tokens of lookahead: the loop goes on only for COMMA followed by
            	    // LID. In a COMMA b COMMA EXT_MARK, the loop takes b, then stops at COMMA
            	    // EXT_MARK and leaves that comma for enumeratedType.
            	    if ( (LA32_0 == COMMA) )
            	    {
            	        int LA32_2 = input.LA(2);

            	        if ( (LA32_2 == LID) )
            	        {
            	            alt32 = 1;
            	        }


            	    }


            	    if ( alt32 != 1 )
            	    {
            	        break;
            	    }

            	    COMMA81=(IToken)Match(input,COMMA,FOLLOW_COMMA_in_enumeratedTypeItems1871);  
            	    stream_COMMA.Add(COMMA81);



            	    PushFollow(FOLLOW_enumeratedLstItem_in_enumeratedTypeItems1873);
            	    enumeratedLstItem82 = enumeratedLstItem();
            	    state.followingStackPointer--;

            	    stream_enumeratedLstItem.Add(enumeratedLstItem82.Tree);
            	}



            	// AST REWRITE
            	retval.Tree = root_0;
            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval != null ? retval.Tree : null);

            	root_0 = (object)adaptor.GetNilNode();
            	{
            	    // The rewrite needs at least one queued item; if none is queued,
            	    // RewriteEarlyExitException is thrown.
            	    if ( !(stream_enumeratedLstItem.HasNext) ) {
            	        throw new RewriteEarlyExitException();
            	    }
            	    while ( stream_enumeratedLstItem.HasNext )
            	    {
            	        // Each item tree is added in source order. One item gives a nil root with
            	        // one child, which RulePostProcessing collapses to that item; two or more
            	        // stay as a list.
            	        adaptor.AddChild(root_0, stream_enumeratedLstItem.NextTree());

            	    }
            	    stream_enumeratedLstItem.Reset();

            	}

            	retval.Tree = root_0;retval.Tree = root_0;retval.Stop = input.LT(-1);
            	retval.Tree = (object)adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
            }

        }

            catch (RecognitionException e)
            {
            	ReportError(e);
            	// skip tokens up to one the enclosing rule can resume at
            	Recover(input, e);
            	retval.Tree = (object)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), e);
            }

        finally 
    	{
        }
        return retval;
    }

    /// <summary>
    /// Parses an identifier, optionally followed by L_PAREN, then either INT or a valuereference,
    /// then R_PAREN. It builds NUMBER_LST_ITEM with the identifier as its first child, then the INT
    /// or a VALUE_REFERENCE subtree if one was given.
    /// </summary>
    public enumeratedLstItem_return enumeratedLstItem()
    {   
        enumeratedLstItem_return retval = new enumeratedLstItem_return();
        retval.Start = input.LT(1);

        object root_0 = null;

        IToken L_PAREN84 = null;
        IToken INT85 = null;
        IToken R_PAREN87 = null;
        identifier_return identifier83 = default(identifier_return);

        valuereference_return val = default(valuereference_return);


        object L_PAREN84_tree=null;
        object INT85_tree=null;
        object R_PAREN87_tree=null;
        RewriteRuleTokenStream stream_L_PAREN = new RewriteRuleTokenStream(adaptor,"token L_PAREN");
        RewriteRuleTokenStream stream_R_PAREN = new RewriteRuleTokenStream(adaptor,"token R_PAREN");
        RewriteRuleTokenStream stream_INT = new RewriteRuleTokenStream(adaptor,"token INT");
        RewriteRuleSubtreeStream stream_identifier = new RewriteRuleSubtreeStream(adaptor,"rule identifier");
        RewriteRuleSubtreeStream stream_valuereference = new RewriteRuleSubtreeStream(adaptor,"rule valuereference");
        try 
    	{
            {
            	PushFollow(FOLLOW_identifier_in_enumeratedLstItem1894);
            	identifier83 = identifier();
            	state.followingStackPointer--;

            	stream_identifier.Add(identifier83.Tree);
            	// The parenthesised value is optional and is entered only when the very next token
            	// is L_PAREN.
            	int alt34 = 2;
            	int LA34_0 = input.LA(1);

            	if ( (LA34_0 == L_PAREN) )
            	{
            	    alt34 = 1;
            	}
            	switch (alt34) 
            	{
            	    case 1 :
            	        {
            	        	L_PAREN84=(IToken)Match(input,L_PAREN,FOLLOW_L_PAREN_in_enumeratedLstItem1898);  
            	        	stream_L_PAREN.Add(L_PAREN84);


            	        	int alt33 = 2;
            	        	int LA33_0 = input.LA(1);

            	        	// Inside the parentheses only INT or LID can start a value. Any other
            	        	// token throws NoViableAltException, which the catch block at the end
            	        	// of the rule handles.
            	        	if ( (LA33_0 == INT) )
            	        	{
            	        	    alt33 = 1;
            	        	}
            	        	else if ( (LA33_0 == LID) )
            	        	{
            	        	    alt33 = 2;
            	        	}
            	        	else 
            	        	{
            	        	    NoViableAltException nvae_d33s0 =
            	        	        new NoViableAltException("", 49, 0, input);

            	        	    throw nvae_d33s0;
            	        	}
            	        	switch (alt33) 
            	        	{
            	        	    case 1 :
            	        	        {
            	        	        	INT85=(IToken)Match(input,INT,FOLLOW_INT_in_enumeratedLstItem1901);  
            	        	        	stream_INT.Add(INT85);


            	        	        }
            	        	        break;
            	        	    case 2 :
            	        	        {
            	        	        	PushFollow(FOLLOW_valuereference_in_enumeratedLstItem1905);
            	        	        	val = valuereference();
            	        	        	state.followingStackPointer--;

            	        	        	stream_valuereference.Add(val.Tree);

            	        	        }
            	        	        break;

            	        	}


            	        	R_PAREN87=(IToken)Match(input,R_PAREN,FOLLOW_R_PAREN_in_enumeratedLstItem1908);  
            	        	stream_R_PAREN.Add(R_PAREN87);


            	        }
            	        break;

            	}



            	// AST REWRITE
            	retval.Tree = root_0;
            	// Holds the valuereference tree, or nothing when the INT branch was taken or there
            	// were no parentheses.
            	RewriteRuleSubtreeStream stream_val = new RewriteRuleSubtreeStream(adaptor, "rule val", val != null ? val.Tree : null);
            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval != null ? retval.Tree : null);

            	root_0 = (object)adaptor.GetNilNode();
            	{
            	    {
            	    object root_1 = (object)adaptor.GetNilNode();
            	    // NUMBER_LST_ITEM is made from a text rather than a token. The token range set
            	    // at the end of the rule is what ties it to the source.
            	    root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(NUMBER_LST_ITEM, "NUMBER_LST_ITEM"), root_1);

            	    adaptor.AddChild(root_1, stream_identifier.NextTree());
            	    // The INT and valuereference branches exclude each other, so at most one of
            	    // these two children is added. For example, a L_PAREN 1 R_PAREN gives
            	    // NUMBER_LST_ITEM(a, 1), and a alone gives NUMBER_LST_ITEM(a).
            	    if ( stream_INT.HasNext )
            	    {
            	        adaptor.AddChild(root_1, stream_INT.NextNode());

            	    }
            	    stream_INT.Reset();
            	    if ( stream_val.HasNext )
            	    {
            	        {
            	        object root_2 = (object)adaptor.GetNilNode();
            	        // The valuereference tree is wrapped in a VALUE_REFERENCE node created
            	        // from the first token of that valuereference.
            	        root_2 = (object)adaptor.BecomeRoot((object)adaptor.Create(VALUE_REFERENCE, (IToken) val.Start), root_2);

            	        adaptor.AddChild(root_2, stream_val.NextTree());

            	        adaptor.AddChild(root_1, root_2);
            	        }

            	    }
            	    stream_val.Reset();

            	    adaptor.AddChild(root_0, root_1);
            	    }

            	}

            	retval.Tree = root_0;retval.Tree = root_0;retval.Stop = input.LT(-1);
            	retval.Tree = (object)adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
            }

        }

            catch (RecognitionException e)
            {
            	ReportError(e);
            	// skip tokens up to one the enclosing rule can resume at
            	Recover(input, e);
            	retval.Tree = (object)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), e);
            }

        finally 
    	{
        }
        return retval;
    }

    /// <summary>
    /// Parses INTEGER, optionally followed by L_BRACKET, zero or more integerTypeListItem entries
    /// separated by COMMA, and R_BRACKET. It builds INTEGER_TYPE with one child per item. Without
    /// brackets, or with empty brackets, the node has no children.
    /// </summary>
    public integerType_return integerType()
    {   
        integerType_return retval = new integerType_return();
        retval.Start = input.LT(1);

        object root_0 = null;

        IToken INTEGER104 = null;
        IToken L_BRACKET105 = null;
        IToken COMMA107 = null;
        IToken R_BRACKET109 = null;
        integerTypeListItem_return integerTypeListItem106 = default(integerTypeListItem_return);

        integerTypeListItem_return integerTypeListItem108 = default(integerTypeListItem_return);


        object INTEGER104_tree=null;
        object L_BRACKET105_tree=null;
        object COMMA107_tree=null;
        object R_BRACKET109_tree=null;
        RewriteRuleTokenStream stream_COMMA = new RewriteRuleTokenStream(adaptor,"token COMMA");
        RewriteRuleTokenStream stream_L_BRACKET = new RewriteRuleTokenStream(adaptor,"token L_BRACKET");
        RewriteRuleTokenStream stream_R_BRACKET = new RewriteRuleTokenStream(adaptor,"token R_BRACKET");
        RewriteRuleTokenStream stream_INTEGER = new RewriteRuleTokenStream(adaptor,"token INTEGER");
        RewriteRuleSubtreeStream stream_integerTypeListItem = new RewriteRuleSubtreeStream(adaptor,"rule integerTypeListItem");
        try 
    	{
            {
            	INTEGER104=(IToken)Match(input,INTEGER,FOLLOW_INTEGER_in_integerType1943);  
            	stream_INTEGER.Add(INTEGER104);


            	int alt36 = 2;
            	int LA36_0 = input.LA(1);

            	if ( (LA36_0 == L_BRACKET) )
            	{
            	    alt36 = 1;
            	}
            	switch (alt36) 
            	{
            	    case 1 :
            	        {
            	        	L_BRACKET105=(IToken)Match(input,L_BRACKET,FOLLOW_L_BRACKET_in_integerType1947);  
            	        	stream_L_BRACKET.Add(L_BRACKET105);


            	        	int alt35 = 2;
            	        	int LA35_0 = input.LA(1);

            	        	// The item list is entered only if the first token inside the brackets
            	        	// is LID. Otherwise the rule expects R_BRACKET at once, so empty
            	        	// brackets are accepted.
            	        	if ( (LA35_0 == LID) )
            	        	{
            	        	    alt35 = 1;
            	        	}
            	        	switch (alt35) 
            	        	{
            	        	    case 1 :
            	        	        {
            	        	        	PushFollow(FOLLOW_integerTypeListItem_in_integerType1950);
            	        	        	integerTypeListItem106 = integerTypeListItem();
            	        	        	state.followingStackPointer--;

            	        	        	stream_integerTypeListItem.Add(integerTypeListItem106.Tree);

            	        	        	while (true) 
            	        	        	{
            	        	        	    int alt37 = 2;
            	        	        	    int LA37_0 = input.LA(1);

            	        	        	    // Unlike enumeratedTypeItems, this loop looks ahead
            	        	        	    // only one token. Any COMMA commits to another item,
            	        	        	    // and a comma followed by something that is not an
            	        	        	    // item fails inside integerTypeListItem.
            	        	        	    if ( (LA37_0 == COMMA) )
            	        	        	    {
            	        	        	        alt37 = 1;
            	        	        	    }


            	        	        	    if ( alt37 != 1 )
            	        	        	    {
            	        	        	        break;
            	        	        	    }

            	        	        	    COMMA107=(IToken)Match(input,COMMA,FOLLOW_COMMA_in_integerType1953);  
            	        	        	    stream_COMMA.Add(COMMA107);



            	        	        	    PushFollow(FOLLOW_integerTypeListItem_in_integerType1955);
            	        	        	    integerTypeListItem108 = integerTypeListItem();
            	        	        	    state.followingStackPointer--;

            	        	        	    stream_integerTypeListItem.Add(integerTypeListItem108.Tree);
            	        	        	}

            	        	        }
            	        	        break;

            	        	}


            	        	R_BRACKET109=(IToken)Match(input,R_BRACKET,FOLLOW_R_BRACKET_in_integerType1961);  
            	        	stream_R_BRACKET.Add(R_BRACKET109);


            	        }
            	        break;

            	}



            	// AST REWRITE
            	retval.Tree = root_0;
            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval != null ? retval.Tree : null);

            	root_0 = (object)adaptor.GetNilNode();
            	{
            	    {
            	    object root_1 = (object)adaptor.GetNilNode();
            	    // The INTEGER_TYPE root is made from the INTEGER token, so it keeps that
            	    // token's text and position.
            	    root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(INTEGER_TYPE, INTEGER104), root_1);

            	    // A plain while loop with no early-exit check, since zero items is a valid
            	    // result here.
            	    while ( stream_integerTypeListItem.HasNext )
            	    {
            	        adaptor.AddChild(root_1, stream_integerTypeListItem.NextTree());

            	    }
            	    stream_integerTypeListItem.Reset();

            	    adaptor.AddChild(root_0, root_1);
            	    }

            	}

            	retval.Tree = root_0;retval.Tree = root_0;retval.Stop = input.LT(-1);
            	// INTEGER_TYPE is the only child of the nil root, so RulePostProcessing returns
            	// the INTEGER_TYPE node itself.
            	retval.Tree = (object)adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
            }

        }

            catch (RecognitionException e)
            {
            	ReportError(e);
            	// skip tokens up to one the enclosing rule can resume at
            	Recover(input, e);
            	// As in the other rules, a parse error still returns a tree: an error node
            	// spanning the tokens consumed before and during recovery.
            	retval.Tree = (object)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), e);
            }

        finally 
    	{
        }
        return retval;
    }


    public partial class enumeratedType_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Holds the tree built by enumeratedType. The Start and Stop tokens live in
        /// ParserRuleReturnScope.
        /// </summary>
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

    public partial class enumeratedTypeItems_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Holds the nil-rooted item list built by enumeratedTypeItems, or the single item when
        /// only one was parsed.
        /// </summary>
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

    public partial class enumeratedLstItem_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Holds the NUMBER_LST_ITEM tree built by enumeratedLstItem, or an error node after a
        /// failed parse.
        /// </summary>
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

    public partial class integerType_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Holds the INTEGER_TYPE tree built by integerType, or an error node after a failed parse.
        /// </summary>
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };
} // Class asn1Parser
} // Namespace
