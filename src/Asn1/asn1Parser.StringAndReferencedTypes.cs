/*
 * Parses ASN.1 string and time type keywords, references to named types with optional actual
 * parameters, and the bracketed parameter lists those references carry, turning each into a
 * subtree through the shared tree adaptor. Every rule follows the same path: it records its first
 * token, chooses an alternative from lookahead tokens without consuming any, matches or calls
 * sub-rules, rewrites the result under a nil root, then post-processes the tree and stamps its
 * token range. The rules nest: referencedType calls actualParameterList, which calls
 * actualParameter once per element, and actualParameter hands off to the type or value rule. A
 * RecognitionException inside a rule is reported and recovered from there, and the caller gets an
 * error node in Tree instead of the exception.
 */
namespace  Antlr.Asn1 
{
	using Antlr.Runtime;
	using IList 		= System.Collections.IList;
	using ArrayList 	= System.Collections.ArrayList;
	
	using IDictionary	= System.Collections.IDictionary;
	using Hashtable 	= System.Collections.Hashtable;
	
	using Antlr.Runtime.Tree;
public partial class asn1Parser : Parser 
{
    // $ANTLR start stringType
    // asn1.g:782:1: stringType : ( OCTET STRING -> OCTECT_STING[$OCTET] | NumericString | PrintableString | VisibleString | IA5String | TeletexString | VideotexString | GraphicString | GeneralString | UniversalString | BMPString | UTF8String | GeneralizedTime | UTCTime );
    public asn1Parser.stringType_return stringType() // throws RecognitionException [1]
    {   
        // Matches exactly one string or time keyword, or the two-token OCTET STRING form. The
        // caller receives the node in retval.Tree, with retval.Start and retval.Stop bounding the
        // tokens it consumed.
        asn1Parser.stringType_return retval = new asn1Parser.stringType_return();
        // Captured before anything is consumed so that both SetTokenBoundaries and ErrorNode can
        // span from the rule's first token.
        retval.Start = input.LT(1);
        
        // Stays null until the chosen alternative replaces it with a nil node. The rewrite and
        // post-processing steps below build on that node.
        object root_0 = null;

        // Each keyword has one token slot and one tree slot. Only the slots belonging to the
        // alternative picked below are ever assigned.
        IToken OCTET35 = null;
        IToken STRING36 = null;
        IToken NumericString37 = null;
        IToken PrintableString38 = null;
        IToken VisibleString39 = null;
        IToken IA5String40 = null;
        IToken TeletexString41 = null;
        IToken VideotexString42 = null;
        IToken GraphicString43 = null;
        IToken GeneralString44 = null;
        IToken UniversalString45 = null;
        IToken BMPString46 = null;
        IToken UTF8String47 = null;
        IToken GeneralizedTime48 = null;
        IToken UTCTime49 = null;

        object OCTET35_tree=null;
        object STRING36_tree=null;
        object NumericString37_tree=null;
        object PrintableString38_tree=null;
        object VisibleString39_tree=null;
        object IA5String40_tree=null;
        object TeletexString41_tree=null;
        object VideotexString42_tree=null;
        object GraphicString43_tree=null;
        object GeneralString44_tree=null;
        object UniversalString45_tree=null;
        object BMPString46_tree=null;
        object UTF8String47_tree=null;
        object GeneralizedTime48_tree=null;
        object UTCTime49_tree=null;
        // Only the OCTET STRING alternative feeds these two streams. Its rewrite builds the output
        // node straight from OCTET35, so the streams just record what was matched.
        RewriteRuleTokenStream stream_OCTET = new RewriteRuleTokenStream(adaptor,"token OCTET");
        RewriteRuleTokenStream stream_STRING = new RewriteRuleTokenStream(adaptor,"token STRING");
        try 
    	{
            // asn1.g:783:2: ( OCTET STRING -> OCTECT_STING[$OCTET] | NumericString | PrintableString | VisibleString | IA5String | TeletexString | VideotexString | GraphicString | GeneralString | UniversalString | BMPString | UTF8String | GeneralizedTime | UTCTime )
            int alt7 = 14;
            // Each alternative starts with its own token, so one token of lookahead decides. For
            // example, LA(1) == IA5String gives alt7 = 5, and nothing is consumed until the second
            // switch.
            switch ( input.LA(1) ) 
            {
            case OCTET:
            	{
                alt7 = 1;
                }
                break;
            case NumericString:
            	{
                alt7 = 2;
                }
                break;
            case PrintableString:
            	{
                alt7 = 3;
                }
                break;
            case VisibleString:
            	{
                alt7 = 4;
                }
                break;
            case IA5String:
            	{
                alt7 = 5;
                }
                break;
            case TeletexString:
            	{
                alt7 = 6;
                }
                break;
            case VideotexString:
            	{
                alt7 = 7;
                }
                break;
            case GraphicString:
            	{
                alt7 = 8;
                }
                break;
            case GeneralString:
            	{
                alt7 = 9;
                }
                break;
            case UniversalString:
            	{
                alt7 = 10;
                }
                break;
            case BMPString:
            	{
                alt7 = 11;
                }
                break;
            case UTF8String:
            	{
                alt7 = 12;
                }
                break;
            case GeneralizedTime:
            	{
                alt7 = 13;
                }
                break;
            case UTCTime:
            	{
                alt7 = 14;
                }
                break;
            	// No token has been consumed when this exception is thrown. The catch block below
            	// reports it and turns the rule's result into an error node.
            	default:
            	    NoViableAltException nvae_d7s0 =
            	        new NoViableAltException("", 81, 0, input);

            	    throw nvae_d7s0;
            }

            // The alternative chosen above is now consumed for real, and the matching subtree is
            // built.
            switch (alt7) 
            {
                case 1 :
                    // asn1.g:784:2: OCTET STRING
                    {
                    	// OCTET must be followed immediately by STRING. A bare OCTET is an error
                    	// reported by Match, not another alternative.
                    	OCTET35=(IToken)Match(input,OCTET,FOLLOW_OCTET_in_stringType2752); 
                    	stream_OCTET.Add(OCTET35);

                    	STRING36=(IToken)Match(input,STRING,FOLLOW_STRING_in_stringType2754); 
                    	stream_STRING.Add(STRING36);


                    	// AST REWRITE
                    	// elements:          
                    	// token labels:      
                    	// rule labels:       retval
                    	// token list labels: 
                    	// rule list labels:  
                    	// wildcard labels: 
                    	retval.Tree = root_0;
                    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

                    	// The rewrite drops both the OCTET and STRING tokens. In their place it
                    	// emits a single OCTECT_STING node, created from OCTET35 so that it takes
                    	// that token's text and position.
                    	root_0 = (object)adaptor.GetNilNode();
                    	// 784:14: -> OCTECT_STING[$OCTET]
                    	{
                    	    adaptor.AddChild(root_0, (object)adaptor.Create(OCTECT_STING, OCTET35));

                    	}

                    	retval.Tree = root_0;retval.Tree = root_0;
                    }
                    break;
                case 2 :
                    // asn1.g:785:4: NumericString
                    {
                    	// Each single-keyword alternative leaves a nil root holding one child, the
                    	// keyword's node. RulePostProcessing then returns that child, so Tree ends
                    	// up being the keyword node itself and not a nil wrapper.
                    	root_0 = (object)adaptor.GetNilNode();

                    	NumericString37=(IToken)Match(input,NumericString,FOLLOW_NumericString_in_stringType2763); 
                    		NumericString37_tree = (object)adaptor.Create(NumericString37);
                    		adaptor.AddChild(root_0, NumericString37_tree);

                    }
                    break;
                case 3 :
                    // asn1.g:786:4: PrintableString
                    {
                    	root_0 = (object)adaptor.GetNilNode();

                    	PrintableString38=(IToken)Match(input,PrintableString,FOLLOW_PrintableString_in_stringType2767); 
                    		PrintableString38_tree = (object)adaptor.Create(PrintableString38);
                    		adaptor.AddChild(root_0, PrintableString38_tree);

                    }
                    break;
                case 4 :
                    // asn1.g:787:4: VisibleString
                    {
                    	root_0 = (object)adaptor.GetNilNode();

                    	VisibleString39=(IToken)Match(input,VisibleString,FOLLOW_VisibleString_in_stringType2771); 
                    		VisibleString39_tree = (object)adaptor.Create(VisibleString39);
                    		adaptor.AddChild(root_0, VisibleString39_tree);

                    }
                    break;
                case 5 :
                    // asn1.g:788:4: IA5String
                    {
                    	root_0 = (object)adaptor.GetNilNode();

                    	IA5String40=(IToken)Match(input,IA5String,FOLLOW_IA5String_in_stringType2775); 
                    		IA5String40_tree = (object)adaptor.Create(IA5String40);
                    		adaptor.AddChild(root_0, IA5String40_tree);

                    }
                    break;
                case 6 :
                    // asn1.g:789:4: TeletexString
                    {
                    	root_0 = (object)adaptor.GetNilNode();

                    	TeletexString41=(IToken)Match(input,TeletexString,FOLLOW_TeletexString_in_stringType2779); 
                    		TeletexString41_tree = (object)adaptor.Create(TeletexString41);
                    		adaptor.AddChild(root_0, TeletexString41_tree);

                    }
                    break;
                case 7 :
                    // asn1.g:790:4: VideotexString
                    {
                    	root_0 = (object)adaptor.GetNilNode();

                    	VideotexString42=(IToken)Match(input,VideotexString,FOLLOW_VideotexString_in_stringType2783); 
                    		VideotexString42_tree = (object)adaptor.Create(VideotexString42);
                    		adaptor.AddChild(root_0, VideotexString42_tree);

                    }
                    break;
                case 8 :
                    // asn1.g:791:4: GraphicString
                    {
                    	root_0 = (object)adaptor.GetNilNode();

                    	GraphicString43=(IToken)Match(input,GraphicString,FOLLOW_GraphicString_in_stringType2787); 
                    		GraphicString43_tree = (object)adaptor.Create(GraphicString43);
                    		adaptor.AddChild(root_0, GraphicString43_tree);

                    }
                    break;
                case 9 :
                    // asn1.g:792:4: GeneralString
                    {
                    	root_0 = (object)adaptor.GetNilNode();

                    	GeneralString44=(IToken)Match(input,GeneralString,FOLLOW_GeneralString_in_stringType2791); 
                    		GeneralString44_tree = (object)adaptor.Create(GeneralString44);
                    		adaptor.AddChild(root_0, GeneralString44_tree);

                    }
                    break;
                case 10 :
                    // asn1.g:793:4: UniversalString
                    {
                    	root_0 = (object)adaptor.GetNilNode();

                    	UniversalString45=(IToken)Match(input,UniversalString,FOLLOW_UniversalString_in_stringType2795); 
                    		UniversalString45_tree = (object)adaptor.Create(UniversalString45);
                    		adaptor.AddChild(root_0, UniversalString45_tree);

                    }
                    break;
                case 11 :
                    // asn1.g:794:4: BMPString
                    {
                    	root_0 = (object)adaptor.GetNilNode();

                    	BMPString46=(IToken)Match(input,BMPString,FOLLOW_BMPString_in_stringType2799); 
                    		BMPString46_tree = (object)adaptor.Create(BMPString46);
                    		adaptor.AddChild(root_0, BMPString46_tree);

                    }
                    break;
                case 12 :
                    // asn1.g:795:4: UTF8String
                    {
                    	root_0 = (object)adaptor.GetNilNode();

                    	UTF8String47=(IToken)Match(input,UTF8String,FOLLOW_UTF8String_in_stringType2803); 
                    		UTF8String47_tree = (object)adaptor.Create(UTF8String47);
                    		adaptor.AddChild(root_0, UTF8String47_tree);

                    }
                    break;
                case 13 :
                    // asn1.g:796:4: GeneralizedTime
                    {
                    	root_0 = (object)adaptor.GetNilNode();

                    	GeneralizedTime48=(IToken)Match(input,GeneralizedTime,FOLLOW_GeneralizedTime_in_stringType2807); 
                    		GeneralizedTime48_tree = (object)adaptor.Create(GeneralizedTime48);
                    		adaptor.AddChild(root_0, GeneralizedTime48_tree);

                    }
                    break;
                case 14 :
                    // asn1.g:797:4: UTCTime
                    {
                    	root_0 = (object)adaptor.GetNilNode();

                    	UTCTime49=(IToken)Match(input,UTCTime,FOLLOW_UTCTime_in_stringType2811); 
                    		UTCTime49_tree = (object)adaptor.Create(UTCTime49);
                    		adaptor.AddChild(root_0, UTCTime49_tree);

                    }
                    break;
            
            }
            // LT(-1) is the last token consumed: STRING for the two-token form, otherwise the
            // keyword.
            retval.Stop = input.LT(-1);

            	// Collapses the nil root. With one child the child is returned, so callers never
            	// see the nil node.
            	retval.Tree = (object)adaptor.RulePostProcessing(root_0);
            	// Records the consumed token range on the finished tree, using the Start and Stop
            	// set above.
            	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
        
        }
        
            catch (RecognitionException e) 
    	{
                // The exception is reported here and not passed to the caller.
                ReportError(e);
                // Skips input tokens so the calling rule can resume parsing after the bad input.
                Recover(input,e);
            	// The error node covers the tokens from the rule's start to the last token
            	// consumed during recovery. It takes the place of any partly built tree.
            	retval.Tree = adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), e);
        
        }
        finally 
    	{
        }
        // The return scope is returned on both the success and error paths, so callers always get
        // a non-null retval.
        return retval;
    }

    // $ANTLR start referencedType
    // asn1.g:801:1: referencedType : (str1= UID ( DOT str2= UID )? -> ^( REFERENCED_TYPE[$str1] $str1 ( $str2)? ) | str1= UID ( DOT str2= UID )? actualParameterList -> ^( PREFERENCED_TYPE[$str1] $str1 ( $str2)? ( actualParameterList )? ) );
    public asn1Parser.referencedType_return referencedType() // throws RecognitionException [1]
    {   
        // Parses a reference to a named type: a UID, optionally DOT and a second UID, and in the
        // second alternative an actualParameterList after that. Both alternatives share the same
        // prefix, so the decision below may look up to four tokens ahead before consuming
        // anything.
        asn1Parser.referencedType_return retval = new asn1Parser.referencedType_return();
        retval.Start = input.LT(1);
        
        object root_0 = null;

        IToken str1 = null;
        IToken DOT50 = null;
        IToken str2 = null;
        IToken DOT51 = null;
        asn1Parser.actualParameterList_return actualParameterList52 = default(asn1Parser.actualParameterList_return);


        object str1_tree=null;
        object DOT50_tree=null;
        object str2_tree=null;
        object DOT51_tree=null;
        // Collects UID tokens from both alternatives. The rewrites read str1 and str2 through
        // their own label streams, not through this one.
        RewriteRuleTokenStream stream_UID = new RewriteRuleTokenStream(adaptor,"token UID");
        RewriteRuleTokenStream stream_DOT = new RewriteRuleTokenStream(adaptor,"token DOT");
        // Holds the parameter list subtree so the second alternative's rewrite can attach it as
        // the last child.
        RewriteRuleSubtreeStream stream_actualParameterList = new RewriteRuleSubtreeStream(adaptor,"rule actualParameterList");
        try 
    	{
            // asn1.g:802:2: (str1= UID ( DOT str2= UID )? -> ^( REFERENCED_TYPE[$str1] $str1 ( $str2)? ) | str1= UID ( DOT str2= UID )? actualParameterList -> ^( PREFERENCED_TYPE[$str1] $str1 ( $str2)? ( actualParameterList )? ) )
            int alt10 = 2;
            // The rule must start with a UID, and any other first token is a NoViableAltException.
            int LA10_0 = input.LA(1);

            if ( (LA10_0 == UID) )
            {
                // The second token splits three ways. DOT means the qualified name must be looked
                // past, L_BRACKET means parameters follow directly, and anything else must be a
                // legal follower of a plain reference.
                switch ( input.LA(2) ) 
                {
                case DOT:
                	{
                    // After DOT only a UID is accepted; any other third token makes the decision
                    // fail here.
                    int LA10_17 = input.LA(3);

                    if ( (LA10_17 == UID) )
                    {
                        // For a qualified name the fourth token decides. For example, UID DOT UID
                        // L_BRACKET gives alt10 = 2, while UID DOT UID COMMA gives alt10 = 1.
                        int LA10_20 = input.LA(4);

                        // These are the tokens accepted directly after a reference with no
                        // parameters. Any token outside this set and other than L_BRACKET raises
                        // NoViableAltException.
                        if ( ((LA10_20 >= R_BRACKET && LA10_20 <= L_PAREN) || LA10_20 == R_PAREN || LA10_20 == ASSIG_OP || LA10_20 == END || LA10_20 == COMMA || (LA10_20 >= UID && LA10_20 <= LID) || (LA10_20 >= OPTIONAL && LA10_20 <= DEFAULT) || (LA10_20 >= UnionMark && LA10_20 <= IntersectionMark) || LA10_20 == T__174 || (LA10_20 >= T__178 && LA10_20 <= T__179)) )
                        {
                            alt10 = 1;
                        }
                        else if ( (LA10_20 == L_BRACKET) )
                        {
                            alt10 = 2;
                        }
                        else 
                        {
                            NoViableAltException nvae_d10s5 =
                                new NoViableAltException("", 84, 5, input);

                            throw nvae_d10s5;
                        }
                    }
                    else 
                    {
                        NoViableAltException nvae_d10s2 =
                            new NoViableAltException("", 84, 2, input);

                        throw nvae_d10s2;
                    }
                    }
                    break;
                // A UID followed at once by L_BRACKET is a parameterized reference with no
                // qualifier.
                case L_BRACKET:
                	{
                    alt10 = 2;
                    }
                    break;
                	default:
                	    // Applies the same follower check used for the fourth token above, this
                	    // time to the second token of an unqualified reference.
                	    int LA10_1 = input.LA(2);

                	    if ( ((LA10_1 >= R_BRACKET && LA10_1 <= L_PAREN) || LA10_1 == R_PAREN || LA10_1 == ASSIG_OP || LA10_1 == END || LA10_1 == COMMA || (LA10_1 >= UID && LA10_1 <= LID) || (LA10_1 >= OPTIONAL && LA10_1 <= DEFAULT) || (LA10_1 >= UnionMark && LA10_1 <= IntersectionMark) || LA10_1 == T__174 || (LA10_1 >= T__178 && LA10_1 <= T__179)) )
                	    {
                	        alt10 = 1;
                	    }
                	    else 
                	    {
                	        NoViableAltException nvae_d10s1 =
                	            new NoViableAltException("", 84, 1, input);

                	        throw nvae_d10s1;
                	    }
                	    break;
                }

            }
            else 
            {
                // Reached when the first token is not a UID, before anything is consumed.
                NoViableAltException nvae_d10s0 =
                    new NoViableAltException("", 84, 0, input);

                throw nvae_d10s0;
            }

            switch (alt10) 
            {
                // A plain reference. It becomes ^(REFERENCED_TYPE str1 str2?), and the DOT token
                // is dropped from the output.
                case 1 :
                    // asn1.g:803:2: str1= UID ( DOT str2= UID )?
                    {
                    	str1=(IToken)Match(input,UID,FOLLOW_UID_in_referencedType2825); 
                    	stream_UID.Add(str1);

                    	// asn1.g:803:11: ( DOT str2= UID )?
                    	int alt8 = 2;
                    	// The optional qualifier is taken only when the next token is DOT. When it
                    	// is, the decision above has already checked that a UID follows.
                    	int LA8_0 = input.LA(1);

                    	if ( (LA8_0 == DOT) )
                    	{
                    	    alt8 = 1;
                    	}
                    	switch (alt8) 
                    	{
                    	    case 1 :
                    	        // asn1.g:803:12: DOT str2= UID
                    	        {
                    	        	DOT50=(IToken)Match(input,DOT,FOLLOW_DOT_in_referencedType2828); 
                    	        	stream_DOT.Add(DOT50);

                    	        	str2=(IToken)Match(input,UID,FOLLOW_UID_in_referencedType2832); 
                    	        	stream_UID.Add(str2);


                    	        }
                    	        break;
                    	
                    	}


                    	// AST REWRITE
                    	// elements:          str1, str2
                    	// token labels:      str1, str2
                    	// rule labels:       retval
                    	// token list labels: 
                    	// rule list labels:  
                    	// wildcard labels: 
                    	retval.Tree = root_0;
                    	// Each label stream is built from its single token. When no qualifier was
                    	// matched, str2 is null and its stream stays empty, so the HasNext check
                    	// below leaves out the second child.
                    	RewriteRuleTokenStream stream_str1 = new RewriteRuleTokenStream(adaptor, "token str1", str1);
                    	RewriteRuleTokenStream stream_str2 = new RewriteRuleTokenStream(adaptor, "token str2", str2);
                    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

                    	root_0 = (object)adaptor.GetNilNode();
                    	// 803:30: -> ^( REFERENCED_TYPE[$str1] $str1 ( $str2)? )
                    	{
                    	    // asn1.g:803:33: ^( REFERENCED_TYPE[$str1] $str1 ( $str2)? )
                    	    {
                    	    object root_1 = (object)adaptor.GetNilNode();
                    	    // The REFERENCED_TYPE node, created from str1's token, becomes the
                    	    // root. For example, UID(A) DOT UID(B) yields ^(REFERENCED_TYPE A B),
                    	    // and a lone UID(A) yields ^(REFERENCED_TYPE A).
                    	    root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(REFERENCED_TYPE, str1), root_1);

                    	    adaptor.AddChild(root_1, stream_str1.NextNode());
                    	    if ( stream_str2.HasNext )
                    	    {
                    	        adaptor.AddChild(root_1, stream_str2.NextNode());
                    	    }
                    	    // Rewinds the stream's cursor. It has no effect on the tree that has
                    	    // already been built.
                    	    stream_str2.Reset();

                    	    // Attaches the finished reference subtree under the nil root, which
                    	    // RulePostProcessing later collapses.
                    	    adaptor.AddChild(root_0, root_1);
                    	    }

                    	}

                    	retval.Tree = root_0;retval.Tree = root_0;
                    }
                    break;
                // A parameterized reference. It has the same prefix as the first alternative,
                // followed by a required actualParameterList.
                case 2 :
                    // asn1.g:806:4: str1= UID ( DOT str2= UID )? actualParameterList
                    {
                    	str1=(IToken)Match(input,UID,FOLLOW_UID_in_referencedType2862); 
                    	stream_UID.Add(str1);

                    	// asn1.g:806:13: ( DOT str2= UID )?
                    	int alt9 = 2;
                    	int LA9_0 = input.LA(1);

                    	if ( (LA9_0 == DOT) )
                    	{
                    	    alt9 = 1;
                    	}
                    	switch (alt9) 
                    	{
                    	    case 1 :
                    	        // asn1.g:806:14: DOT str2= UID
                    	        {
                    	        	DOT51=(IToken)Match(input,DOT,FOLLOW_DOT_in_referencedType2865); 
                    	        	stream_DOT.Add(DOT51);

                    	        	str2=(IToken)Match(input,UID,FOLLOW_UID_in_referencedType2869); 
                    	        	stream_UID.Add(str2);


                    	        }
                    	        break;
                    	
                    	}

                    	// Pushes the follow set used for error recovery inside
                    	// actualParameterList. The decrement after the call pops it, and the two
                    	// must stay paired or recovery would use stale sets.
                    	PushFollow(FOLLOW_actualParameterList_in_referencedType2873);
                    	actualParameterList52 = actualParameterList();
                    	state.followingStackPointer--;

                    	// Stores whatever tree the list rule returned. If that rule recovered from
                    	// an error, this is an error node.
                    	stream_actualParameterList.Add(actualParameterList52.Tree);


                    	// AST REWRITE
                    	// elements:          str2, actualParameterList, str1
                    	// token labels:      str2, str1
                    	// rule labels:       retval
                    	// token list labels: 
                    	// rule list labels:  
                    	// wildcard labels: 
                    	retval.Tree = root_0;
                    	RewriteRuleTokenStream stream_str2 = new RewriteRuleTokenStream(adaptor, "token str2", str2);
                    	RewriteRuleTokenStream stream_str1 = new RewriteRuleTokenStream(adaptor, "token str1", str1);
                    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

                    	root_0 = (object)adaptor.GetNilNode();
                    	// 807:8: -> ^( PREFERENCED_TYPE[$str1] $str1 ( $str2)? ( actualParameterList )? )
                    	{
                    	    // asn1.g:807:14: ^( PREFERENCED_TYPE[$str1] $str1 ( $str2)? ( actualParameterList )? )
                    	    {
                    	    object root_1 = (object)adaptor.GetNilNode();
                    	    // Same shape as REFERENCED_TYPE, but rooted at PREFERENCED_TYPE with
                    	    // the parameter list as an extra last child. For example, UID(A)
                    	    // followed by a list gives ^(PREFERENCED_TYPE A ^(ACTUAL_PARAM_LIST
                    	    // ...)).
                    	    root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(PREFERENCED_TYPE, str1), root_1);

                    	    adaptor.AddChild(root_1, stream_str1.NextNode());
                    	    // asn1.g:808:17: ( $str2)?
                    	    if ( stream_str2.HasNext )
                    	    {
                    	        adaptor.AddChild(root_1, stream_str2.NextNode());
                    	    }
                    	    stream_str2.Reset();
                    	    // asn1.g:808:25: ( actualParameterList )?
                    	    if ( stream_actualParameterList.HasNext )
                    	    {
                    	        // The list subtree was always added above, so this child is
                    	        // present on the normal path even though the rewrite marks it
                    	        // optional.
                    	        adaptor.AddChild(root_1, stream_actualParameterList.NextTree());
                    	    }
                    	    stream_actualParameterList.Reset();

                    	    adaptor.AddChild(root_0, root_1);
                    	    }

                    	}

                    	retval.Tree = root_0;retval.Tree = root_0;
                    }
                    break;
            
            }
            retval.Stop = input.LT(-1);

            	retval.Tree = (object)adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
        
        }
        
            catch (RecognitionException e) 
    	{
                ReportError(e);
                Recover(input,e);
            	retval.Tree = adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), e);
        
        }
        finally 
    	{
        }
        return retval;
    }

    // $ANTLR start actualParameterList
    // asn1.g:814:1: actualParameterList : L_BRACKET actualParameter ( COMMA actualParameter )* R_BRACKET -> ^( ACTUAL_PARAM_LIST ( actualParameter )+ ) ;
    public asn1Parser.actualParameterList_return actualParameterList() // throws RecognitionException [1]
    {   
        // Matches L_BRACKET, then one or more actualParameter separated by COMMA, then R_BRACKET.
        // The brackets and commas are dropped, and the parameters become the children of a single
        // ACTUAL_PARAM_LIST node, kept in source order.
        asn1Parser.actualParameterList_return retval = new asn1Parser.actualParameterList_return();
        retval.Start = input.LT(1);
        
        object root_0 = null;

        IToken L_BRACKET54 = null;
        IToken COMMA56 = null;
        IToken R_BRACKET58 = null;
        asn1Parser.actualParameter_return actualParameter55 = default(asn1Parser.actualParameter_return);

        asn1Parser.actualParameter_return actualParameter57 = default(asn1Parser.actualParameter_return);


        object L_BRACKET54_tree=null;
        object COMMA56_tree=null;
        object R_BRACKET58_tree=null;
        RewriteRuleTokenStream stream_COMMA = new RewriteRuleTokenStream(adaptor,"token COMMA");
        RewriteRuleTokenStream stream_L_BRACKET = new RewriteRuleTokenStream(adaptor,"token L_BRACKET");
        RewriteRuleTokenStream stream_R_BRACKET = new RewriteRuleTokenStream(adaptor,"token R_BRACKET");
        // Gathers each parameter subtree as it is parsed. The rewrite then drains the stream in
        // the same order.
        RewriteRuleSubtreeStream stream_actualParameter = new RewriteRuleSubtreeStream(adaptor,"rule actualParameter");
        try 
    	{
            // asn1.g:815:3: ( L_BRACKET actualParameter ( COMMA actualParameter )* R_BRACKET -> ^( ACTUAL_PARAM_LIST ( actualParameter )+ ) )
            // asn1.g:816:3: L_BRACKET actualParameter ( COMMA actualParameter )* R_BRACKET
            {
            	L_BRACKET54=(IToken)Match(input,L_BRACKET,FOLLOW_L_BRACKET_in_actualParameterList2905); 
            	stream_L_BRACKET.Add(L_BRACKET54);

            	// The first parameter is required, and it is parsed before the loop checks for
            	// COMMA.
            	PushFollow(FOLLOW_actualParameter_in_actualParameterList2907);
            	actualParameter55 = actualParameter();
            	state.followingStackPointer--;

            	stream_actualParameter.Add(actualParameter55.Tree);
            	// asn1.g:816:29: ( COMMA actualParameter )*
            	bool loop11 = true;
            	// The loop keeps going only while the next token is COMMA. For example, L_BRACKET
            	// p1 COMMA p2 COMMA p3 R_BRACKET runs it twice and collects three subtrees. A
            	// trailing COMMA before R_BRACKET makes actualParameter see R_BRACKET, which it
            	// reports and turns into an error node.
            	do 
            	{
            	    int alt11 = 2;
            	    int LA11_0 = input.LA(1);

            	    if ( (LA11_0 == COMMA) )
            	    {
            	        alt11 = 1;
            	    }


            	    switch (alt11) 
            		{
            			case 1 :
            			    // asn1.g:816:30: COMMA actualParameter
            			    {
            			    	COMMA56=(IToken)Match(input,COMMA,FOLLOW_COMMA_in_actualParameterList2910); 
            			    	stream_COMMA.Add(COMMA56);

            			    	PushFollow(FOLLOW_actualParameter_in_actualParameterList2912);
            			    	actualParameter57 = actualParameter();
            			    	state.followingStackPointer--;

            			    	stream_actualParameter.Add(actualParameter57.Tree);

            			    }
            			    break;

            			default:
            			    // Any token other than COMMA ends the loop without consuming it,
            			    // leaving it for the R_BRACKET match below.
            			    loop11 = false;
            			    break;
            	    }
            	} while (loop11);

            	// R_BRACKET must come right after the last parameter, or Match reports an
            	// error.
            	R_BRACKET58=(IToken)Match(input,R_BRACKET,FOLLOW_R_BRACKET_in_actualParameterList2916); 
            	stream_R_BRACKET.Add(R_BRACKET58);


            	// AST REWRITE
            	// elements:          actualParameter
            	// token labels:      
            	// rule labels:       retval
            	// token list labels: 
            	// rule list labels:  
            	// wildcard labels: 
            	retval.Tree = root_0;
            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

            	root_0 = (object)adaptor.GetNilNode();
            	// 817:3: -> ^( ACTUAL_PARAM_LIST ( actualParameter )+ )
            	{
            	    // asn1.g:817:7: ^( ACTUAL_PARAM_LIST ( actualParameter )+ )
            	    {
            	    object root_1 = (object)adaptor.GetNilNode();
            	    // ACTUAL_PARAM_LIST is an imaginary node. It is created from a token type and
            	    // fixed text, not from an input token.
            	    root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(ACTUAL_PARAM_LIST, "ACTUAL_PARAM_LIST"), root_1);

            	    // The + in the rewrite needs at least one parameter. Because the first
            	    // parameter is always added before the loop, the stream is not empty on the
            	    // normal path.
            	    if ( !(stream_actualParameter.HasNext) ) {
            	        throw new RewriteEarlyExitException();
            	    }
            	    // Adds every collected parameter subtree as a child, in the order it was
            	    // parsed.
            	    while ( stream_actualParameter.HasNext )
            	    {
            	        adaptor.AddChild(root_1, stream_actualParameter.NextTree());

            	    }
            	    stream_actualParameter.Reset();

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
            	retval.Tree = adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), e);
        
        }
        finally 
    	{
        }
        return retval;
    }

    // $ANTLR start actualParameter
    // asn1.g:820:1: actualParameter options {k=2; } : ( type -> ^( ACTUAL_TYPE_PARAM type ) | value -> ^( ACTUAL_VALUE_PARAM value ) );
    public asn1Parser.actualParameter_return actualParameter() // throws RecognitionException [1]
    {   
        // Classifies one parameter as a type or a value by looking at the next token, and at the
        // one after it when the first is LID. It then delegates to type() or value() and wraps the
        // result in ACTUAL_TYPE_PARAM or ACTUAL_VALUE_PARAM.
        asn1Parser.actualParameter_return retval = new asn1Parser.actualParameter_return();
        retval.Start = input.LT(1);
        
        object root_0 = null;

        asn1Parser.type_return type59 = default(asn1Parser.type_return);

        asn1Parser.value_return value60 = default(asn1Parser.value_return);


        RewriteRuleSubtreeStream stream_type = new RewriteRuleSubtreeStream(adaptor,"rule type");
        RewriteRuleSubtreeStream stream_value = new RewriteRuleSubtreeStream(adaptor,"rule value");
        try 
    	{
            // asn1.g:821:3: ( type -> ^( ACTUAL_TYPE_PARAM type ) | value -> ^( ACTUAL_VALUE_PARAM value ) )
            int alt12 = 2;
            switch ( input.LA(1) ) 
            {
            // T__175 as the first token always selects the type alternative.
            case T__175:
            	{
                alt12 = 1;
                }
                break;
            // Type keywords and UID always start a type here, so a UID parameter is parsed as a
            // type and never as a value.
            case UID:
            case NULL:
            case BIT:
            case BOOLEAN:
            case ENUMERATED:
            case INTEGER:
            case REAL:
            case CHOICE:
            case SEQUENCE:
            case SET:
            case OCTET:
            case NumericString:
            case PrintableString:
            case VisibleString:
            case IA5String:
            case TeletexString:
            case VideotexString:
            case GraphicString:
            case GeneralString:
            case UniversalString:
            case BMPString:
            case UTF8String:
            case GeneralizedTime:
            case UTCTime:
            case OBJECT:
            case RELATIVE_OID:
            	{
                alt12 = 1;
                }
                break;
            // An LID can start either a type or a value, so the token after it decides. R_BRACKET,
            // COMMA or T__174 means a value, such as LID COMMA. LESS_THAN means a type, such as
            // LID LESS_THAN. Any other second token is an error.
            case LID:
            	{
                int LA12_3 = input.LA(2);

                if ( (LA12_3 == R_BRACKET || LA12_3 == COMMA || LA12_3 == T__174) )
                {
                    alt12 = 2;
                }
                else if ( (LA12_3 == LESS_THAN) )
                {
                    alt12 = 1;
                }
                else 
                {
                    NoViableAltException nvae_d12s3 =
                        new NoViableAltException("", 86, 3, input);

                    throw nvae_d12s3;
                }
                }
                break;
            // Literals start a value, and so does L_BRACKET at this position, even though
            // L_BRACKET opens the parameter list in referencedType.
            case L_BRACKET:
            case INT:
            case BitStringLiteral:
            case OctectStringLiteral:
            case TRUE:
            case FALSE:
            case StringLiteral:
            case PLUS_INFINITY:
            case MINUS_INFINITY:
            case FloatingPointLiteral:
            	{
                alt12 = 2;
                }
                break;
            	// Any other token, R_BRACKET included, fails here before anything is consumed. The
            	// catch block turns this into an error node for the list rule.
            	default:
            	    NoViableAltException nvae_d12s0 =
            	        new NoViableAltException("", 86, 0, input);

            	    throw nvae_d12s0;
            }

            switch (alt12) 
            {
                case 1 :
                    // asn1.g:822:3: type
                    {
                    	// As with the other sub-rule calls, the follow set is pushed for the call
                    	// and popped right after it returns.
                    	PushFollow(FOLLOW_type_in_actualParameter2940);
                    	type59 = type();
                    	state.followingStackPointer--;

                    	stream_type.Add(type59.Tree);


                    	// AST REWRITE
                    	// elements:          type
                    	// token labels:      
                    	// rule labels:       retval
                    	// token list labels: 
                    	// rule list labels:  
                    	// wildcard labels: 
                    	retval.Tree = root_0;
                    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

                    	root_0 = (object)adaptor.GetNilNode();
                    	// 822:11: -> ^( ACTUAL_TYPE_PARAM type )
                    	{
                    	    // asn1.g:822:14: ^( ACTUAL_TYPE_PARAM type )
                    	    {
                    	    object root_1 = (object)adaptor.GetNilNode();
                    	    // Wraps the type's subtree, giving ^(ACTUAL_TYPE_PARAM type), so later
                    	    // stages can tell type arguments from value arguments without looking
                    	    // at their contents.
                    	    root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(ACTUAL_TYPE_PARAM, "ACTUAL_TYPE_PARAM"), root_1);

                    	    adaptor.AddChild(root_1, stream_type.NextTree());

                    	    adaptor.AddChild(root_0, root_1);
                    	    }

                    	}

                    	retval.Tree = root_0;retval.Tree = root_0;
                    }
                    break;
                case 2 :
                    // asn1.g:823:5: value
                    {
                    	PushFollow(FOLLOW_value_in_actualParameter2955);
                    	// The value rule parses the parameter, including the bracketed and literal
                    	// forms chosen above.
                    	value60 = value();
                    	state.followingStackPointer--;

                    	stream_value.Add(value60.Tree);


                    	// AST REWRITE
                    	// elements:          value
                    	// token labels:      
                    	// rule labels:       retval
                    	// token list labels: 
                    	// rule list labels:  
                    	// wildcard labels: 
                    	retval.Tree = root_0;
                    	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

                    	root_0 = (object)adaptor.GetNilNode();
                    	// 823:11: -> ^( ACTUAL_VALUE_PARAM value )
                    	{
                    	    // asn1.g:823:14: ^( ACTUAL_VALUE_PARAM value )
                    	    {
                    	    object root_1 = (object)adaptor.GetNilNode();
                    	    // Wraps the value's subtree the same way, giving ^(ACTUAL_VALUE_PARAM
                    	    // value).
                    	    root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(ACTUAL_VALUE_PARAM, "ACTUAL_VALUE_PARAM"), root_1);

                    	    adaptor.AddChild(root_1, stream_value.NextTree());

                    	    adaptor.AddChild(root_0, root_1);
                    	    }

                    	}

                    	retval.Tree = root_0;retval.Tree = root_0;
                    }
                    break;
            
            }
            // Stop is the last token consumed by whichever sub-rule ran.
            retval.Stop = input.LT(-1);

            	retval.Tree = (object)adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
        
        }
        
            catch (RecognitionException e) 
    	{
                ReportError(e);
                Recover(input,e);
            	retval.Tree = adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), e);
        
        }
        finally 
    	{
        }
        return retval;
    }


    public partial class stringType_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Holds the keyword or OCTECT_STING node, or an error node, that stringType stores through
        /// Tree. It is null until the rule assigns it.
        /// </summary>
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

    public partial class referencedType_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Holds the REFERENCED_TYPE or PREFERENCED_TYPE subtree built by referencedType, or the
        /// error node from its catch block.
        /// </summary>
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

    public partial class actualParameterList_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Holds the ACTUAL_PARAM_LIST subtree. referencedType reads it through Tree to attach it
        /// as the last child of PREFERENCED_TYPE.
        /// </summary>
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

    public partial class actualParameter_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Holds the ACTUAL_TYPE_PARAM or ACTUAL_VALUE_PARAM subtree that actualParameterList adds
        /// to its stream for each parameter.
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
