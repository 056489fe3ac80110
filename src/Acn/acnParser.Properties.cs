/*
 * Parses the property clauses of the ACN notation into syntax trees built through the parser's
 * tree adaptor. These clauses are encoding, size, field path, mapping function, alignment,
 * encode-values and the true, false and pattern bit-string values. Each rule method reads one or
 * two tokens of lookahead to choose an alternative, matches the tokens, and builds a small tree
 * whose root is the property keyword and whose child is the value, so "encoding BCD" becomes an
 * ENCODING node with a BCD child. sizeProp hands dotted field paths to longFld, which rewrites
 * them into one LONG_FIELD node; longFld and mappingFunctionProp call the parser's asn1LID and
 * asn1UID rules for names. Each rule records its first and last tokens on its return object, and
 * catches a RecognitionException by reporting it, resynchronising and returning an error node.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;

namespace  Antlr.Acn 
{
	public partial class acnParser : Parser
	{
		// $ANTLR start encodingProp
		// AcnAntlr.g:209:1: encodingProp : ( ENCODING POS_INT | ENCODING TWOSCOMPLEMENT | ENCODING BCD | ENCODING ASCII | ENCODING IEEE754_1985_32 | ENCODING IEEE754_1985_64 );
		public acnParser.encodingProp_return encodingProp() // throws RecognitionException [1]
		{   
		    // Parses one encoding clause, ENCODING followed by exactly one of six value tokens,
		    // and returns the tree with ENCODING as root and the value as its only child in
		    // retval.Tree.
		    acnParser.encodingProp_return retval = new acnParser.encodingProp_return();
		    // Start is captured before anything is consumed, so both the error node and the token
		    // boundaries begin at the ENCODING keyword.
		    retval.Start = input.LT(1);

		    // root_0 stays null until an alternative runs; if the lookahead check throws first,
		    // the catch block's error node is the only tree returned.
		    object root_0 = null;

		    // There is one token variable and one tree variable per position in each alternative;
		    // only the pair for the chosen alternative is ever filled.
		    IToken ENCODING110 = null;
		    IToken POS_INT111 = null;
		    IToken ENCODING112 = null;
		    IToken TWOSCOMPLEMENT113 = null;
		    IToken ENCODING114 = null;
		    IToken BCD115 = null;
		    IToken ENCODING116 = null;
		    IToken ASCII117 = null;
		    IToken ENCODING118 = null;
		    IToken IEEE754_1985_32119 = null;
		    IToken ENCODING120 = null;
		    IToken IEEE754_1985_64121 = null;

		    object ENCODING110_tree = null;
		    object POS_INT111_tree = null;
		    object ENCODING112_tree = null;
		    object TWOSCOMPLEMENT113_tree = null;
		    object ENCODING114_tree = null;
		    object BCD115_tree = null;
		    object ENCODING116_tree = null;
		    object ASCII117_tree = null;
		    object ENCODING118_tree = null;
		    object IEEE754_1985_32119_tree = null;
		    object ENCODING120_tree = null;
		    object IEEE754_1985_64121_tree = null;

		    try 
		    {
				// alt6 is overwritten by every path through the check below that does not throw,
				// so the starting value never selects a branch on its own.
				int alt6 = 6;
				int LA6_0 = input.LA(1);

				// Both tokens are inspected before either is consumed: LA(1) must be ENCODING and
				// LA(2) picks the alternative, so "encoding ASCII" sets alt6 to 4.
				if ( ( LA6_0 == ENCODING ) )
				{
				    switch ( input.LA(2) )
				    {
					case POS_INT:
						{
						alt6 = 1;
				        }
				        break;
					case TWOSCOMPLEMENT:
						{
						alt6 = 2;
				        }
				        break;
					case BCD:
						{
						alt6 = 3;
				        }
				        break;
					case ASCII:
						{
						alt6 = 4;
				        }
				        break;
					case IEEE754_1985_32:
						{
						alt6 = 5;
				        }
				        break;
					case IEEE754_1985_64:
						{
						alt6 = 6;
				        }
				        break;
					default:
					    // State 1 in the exception records that the keyword was present but the
					    // second token matches none of the six values.
					    NoViableAltException nvae_d6s1 = new NoViableAltException("", 6, 1, input);

					    throw nvae_d6s1;
				    }

				}
				else 
				{
				    // State 0 records that the first token was not ENCODING at all; nothing has
				    // been consumed yet when this is thrown.
				    NoViableAltException nvae_d6s0 = new NoViableAltException("", 6, 0, input);

				    throw nvae_d6s0;
				}
				// Every branch has the same shape: start from a nil placeholder, make the keyword
				// the real root with BecomeRoot, then add the value token as its child.
				switch (alt6) 
				{
				    case 1 :
				        // AcnAntlr.g:209:3: ENCODING POS_INT
				        {
				        	root_0 = (object)adaptor.GetNilNode();

				        	ENCODING110 = (IToken)Match(input,ENCODING,FOLLOW_ENCODING_in_encodingProp600); 
				        	ENCODING110_tree = (object)adaptor.Create(ENCODING110);
				        	// BecomeRoot replaces the nil placeholder with the ENCODING node, so
				        	// the AddChild call below hangs the value under the keyword rather
				        	// than beside it.
				        	root_0 = (object)adaptor.BecomeRoot(ENCODING110_tree, root_0);

				        	// Match consumes the token; the FOLLOW set names the tokens that may
				        	// come next, which the runtime uses if it has to recover from a
				        	// mismatch here.
				        	POS_INT111 = (IToken)Match(input,POS_INT,FOLLOW_POS_INT_in_encodingProp603); 
				        	POS_INT111_tree = (object)adaptor.Create(POS_INT111);
				        	adaptor.AddChild(root_0, POS_INT111_tree);


				        }
				        break;
				    case 2 :
				        // AcnAntlr.g:209:22: ENCODING TWOSCOMPLEMENT
				        {
				        	root_0 = (object)adaptor.GetNilNode();

				        	ENCODING112 = (IToken)Match(input,ENCODING,FOLLOW_ENCODING_in_encodingProp612); 
				        	ENCODING112_tree = (object)adaptor.Create(ENCODING112);
				        	root_0 = (object)adaptor.BecomeRoot(ENCODING112_tree, root_0);

				        	TWOSCOMPLEMENT113 = (IToken)Match(input,TWOSCOMPLEMENT,FOLLOW_TWOSCOMPLEMENT_in_encodingProp615); 
				        	TWOSCOMPLEMENT113_tree = (object)adaptor.Create(TWOSCOMPLEMENT113);
				        	adaptor.AddChild(root_0, TWOSCOMPLEMENT113_tree);


				        }
				        break;
				    case 3 :
				        // AcnAntlr.g:210:3: ENCODING BCD
				        {
				        	root_0 = (object)adaptor.GetNilNode();

				        	ENCODING114 = (IToken)Match(input,ENCODING,FOLLOW_ENCODING_in_encodingProp622); 
				        	ENCODING114_tree = (object)adaptor.Create(ENCODING114);
				        	root_0 = (object)adaptor.BecomeRoot(ENCODING114_tree, root_0);

				        	BCD115 = (IToken)Match(input,BCD,FOLLOW_BCD_in_encodingProp625); 
				        	BCD115_tree = (object)adaptor.Create(BCD115);
				        	adaptor.AddChild(root_0, BCD115_tree);


				        }
				        break;
				    case 4 :
				        // AcnAntlr.g:210:18: ENCODING ASCII
				        {
				        	root_0 = (object)adaptor.GetNilNode();

				        	ENCODING116 = (IToken)Match(input,ENCODING,FOLLOW_ENCODING_in_encodingProp634); 
				        	ENCODING116_tree = (object)adaptor.Create(ENCODING116);
				        	root_0 = (object)adaptor.BecomeRoot(ENCODING116_tree, root_0);

				        	ASCII117 = (IToken)Match(input,ASCII,FOLLOW_ASCII_in_encodingProp637); 
				        	ASCII117_tree = (object)adaptor.Create(ASCII117);
				        	adaptor.AddChild(root_0, ASCII117_tree);


				        }
				        break;
				    case 5 :
				        // AcnAntlr.g:211:3: ENCODING IEEE754_1985_32
				        {
				        	root_0 = (object)adaptor.GetNilNode();

				        	ENCODING118 = (IToken)Match(input,ENCODING,FOLLOW_ENCODING_in_encodingProp646); 
				        	ENCODING118_tree = (object)adaptor.Create(ENCODING118);
				        	root_0 = (object)adaptor.BecomeRoot(ENCODING118_tree, root_0);

				        	IEEE754_1985_32119 = (IToken)Match(input,IEEE754_1985_32,FOLLOW_IEEE754_1985_32_in_encodingProp649); 
				        	IEEE754_1985_32119_tree = (object)adaptor.Create(IEEE754_1985_32119);
				        	adaptor.AddChild(root_0, IEEE754_1985_32119_tree);


				        }
				        break;
				    case 6 :
				        // AcnAntlr.g:211:29: ENCODING IEEE754_1985_64
				        {
				        	root_0 = (object)adaptor.GetNilNode();

				        	ENCODING120 = (IToken)Match(input,ENCODING,FOLLOW_ENCODING_in_encodingProp655); 
				        	ENCODING120_tree = (object)adaptor.Create(ENCODING120);
				        	root_0 = (object)adaptor.BecomeRoot(ENCODING120_tree, root_0);

				        	IEEE754_1985_64121 = (IToken)Match(input,IEEE754_1985_64,FOLLOW_IEEE754_1985_64_in_encodingProp658); 
				        	IEEE754_1985_64121_tree = (object)adaptor.Create(IEEE754_1985_64121);
				        	adaptor.AddChild(root_0, IEEE754_1985_64121_tree);


				        }
				        break;

				}
				// LT(-1) is the last token consumed, the value token here, so on success the
				// recorded span is exactly two tokens.
				retval.Stop = input.LT(-1);

				// RulePostProcessing finalises the nil-rooted result, and SetTokenBoundaries
				// stores the start and stop tokens on the resulting tree node.
				retval.Tree = (object)adaptor.RulePostProcessing(root_0);
				adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
		    }
		    catch (RecognitionException e) 
			{
		      // Errors do not leave the method: the error is reported, Recover skips tokens to
		      // resynchronise, and the caller receives an error node covering the start token
		      // through the last token consumed, so the enclosing rule can keep parsing.
		      ReportError(e);
		      Recover(input, e);
		      retval.Tree = (object)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), e);
		    }
		    finally 
		    {
		    }
		    return retval;
		}
		// $ANTLR end encodingProp

		public partial class encodingProp_return : ParserRuleReturnScope
		{
			/// <summary>
			/// Holds the tree built by the rule; callers read it through Tree and add it under
			/// their own nodes.
			/// </summary>
			private object tree;
			override public object Tree
			{
				get { return tree; }
				set { tree = (object) value; }
			}
		};

		// $ANTLR start sizeProp
		// AcnAntlr.g:214:1: sizeProp : ( SIZE NULL_TERMINATED | SIZE INT | SIZE UID | SIZE longFld );
		public acnParser.sizeProp_return sizeProp() // throws RecognitionException [1]
		{   
		    // Parses a size clause: SIZE followed by NULL_TERMINATED, an INT, a UID, or a dotted
		    // field path, giving a tree with SIZE as root and the value or path as its child.
		    acnParser.sizeProp_return retval = new acnParser.sizeProp_return();
		    retval.Start = input.LT(1);

		    object root_0 = null;

		    IToken SIZE122 = null;
		    IToken NULL_TERMINATED123 = null;
		    IToken SIZE124 = null;
		    IToken INT125 = null;
		    IToken SIZE126 = null;
		    IToken UID127 = null;
		    IToken SIZE128 = null;
		    acnParser.longFld_return longFld129 = default(acnParser.longFld_return);


		    object SIZE122_tree=null;
		    object NULL_TERMINATED123_tree=null;
		    object SIZE124_tree=null;
		    object INT125_tree=null;
		    object SIZE126_tree=null;
		    object UID127_tree=null;
		    object SIZE128_tree=null;

		    try 
		    {
				int alt4 = 4;
				int LA4_0 = input.LA(1);

				// As in encodingProp, the keyword at LA(1) and the following token at LA(2) are
				// both checked before anything is consumed.
				if ( ( LA4_0 == SIZE ) )
				{
				    // The fourth alternative is a field path. Its first identifier can be spelled
				    // like one of the notation's keywords, so all of those token types select
				    // alternative 4. If a keyword token is added that may also serve as an
				    // identifier, it must be added both here and in asn1LID, or "size <that word>"
				    // will fail here.
				    switch ( input.LA(2) )
				    {
					case NULL_TERMINATED:
						{
						alt4 = 1;
				        }
				        break;
					case INT:
						{
						alt4 = 2;
				        }
				        break;
					case UID:
						{
						alt4 = 3;
				        }
				        break;
					// Because SIZE itself is listed here, "size size.x" is read as a path whose
					// first name is spelled like the keyword.
					case SIZE:
					case ENDIANNES:
					case BIG:
					case LITTLE:
					case ENCODING:
					case POS_INT:
					case TWOSCOMPLEMENT:
					case LID:
					case DETERMINANT:
					case PRESENT_WHEN:
					case PATTERN:
					case FALSE_VALUE:
					case TRUE_VALUE:
					case ENCODE_VALUES:
					case ALIGNTONEXT:
					case BYTE:
					case WORD:
					case DWORD:
						{
						alt4 = 4;
				        }
				        break;
					default:
					    // Reached when the second token is any unlisted type, such as DOT or
					    // BitStringLiteral, after SIZE was seen.
					    NoViableAltException nvae_d4s1 = new NoViableAltException("", 4, 1, input);

					    throw nvae_d4s1;
				    }

				}
				else 
				{
				    // Reached when the first token is not SIZE; no token has been consumed yet.
				    NoViableAltException nvae_d4s0 = new NoViableAltException("", 4, 0, input);

				    throw nvae_d4s0;
				}
				// Alternatives 1 to 3 attach a single token under SIZE; alternative 4 attaches the
				// whole subtree returned by longFld.
				switch (alt4) 
				{
				    case 1 :
				        // AcnAntlr.g:214:3: SIZE NULL_TERMINATED
				        {
				        	root_0 = (object)adaptor.GetNilNode();

				        	SIZE122 = (IToken)Match(input,SIZE,FOLLOW_SIZE_in_sizeProp675); 
				        	SIZE122_tree = (object)adaptor.Create(SIZE122);
				        	root_0 = (object)adaptor.BecomeRoot(SIZE122_tree, root_0);

				        	NULL_TERMINATED123 = (IToken)Match(input,NULL_TERMINATED,FOLLOW_NULL_TERMINATED_in_sizeProp678); 
				        	NULL_TERMINATED123_tree = (object)adaptor.Create(NULL_TERMINATED123);
				        	adaptor.AddChild(root_0, NULL_TERMINATED123_tree);


				        }
				        break;
				    case 2 :
				        // AcnAntlr.g:215:3: SIZE INT
				        {
				        	root_0 = (object)adaptor.GetNilNode();

				        	SIZE124 = (IToken)Match(input,SIZE,FOLLOW_SIZE_in_sizeProp684); 
				        	SIZE124_tree = (object)adaptor.Create(SIZE124);
				        	root_0 = (object)adaptor.BecomeRoot(SIZE124_tree, root_0);

				        	INT125 = (IToken)Match(input,INT,FOLLOW_INT_in_sizeProp687); 
				        	INT125_tree = (object)adaptor.Create(INT125);
				        	adaptor.AddChild(root_0, INT125_tree);


				        }
				        break;
				    case 3 :
				        // AcnAntlr.g:216:3: SIZE UID
				        {
				        	root_0 = (object)adaptor.GetNilNode();

				        	SIZE126 = (IToken)Match(input,SIZE,FOLLOW_SIZE_in_sizeProp692); 
				        	SIZE126_tree = (object)adaptor.Create(SIZE126);
				        	root_0 = (object)adaptor.BecomeRoot(SIZE126_tree, root_0);

				        	UID127 = (IToken)Match(input,UID,FOLLOW_UID_in_sizeProp695); 
				        	UID127_tree = (object)adaptor.Create(UID127);
				        	adaptor.AddChild(root_0, UID127_tree);


				        }
				        break;
				    case 4 :
				        // AcnAntlr.g:217:3: SIZE longFld
				        {
				        	root_0 = (object)adaptor.GetNilNode();

				        	SIZE128 = (IToken)Match(input,SIZE,FOLLOW_SIZE_in_sizeProp703); 
				        	SIZE128_tree = (object)adaptor.Create(SIZE128);
				        	root_0 = (object)adaptor.BecomeRoot(SIZE128_tree, root_0);

				        	// PushFollow records what may follow the path so that recovery inside
				        	// longFld can stop at those tokens; the pointer is popped straight
				        	// after, and skipping the pop would leave a stale follow set for later
				        	// recovery.
				        	PushFollow(FOLLOW_longFld_in_sizeProp706);
				        	longFld129 = longFld();
				        	state.followingStackPointer--;

				        	// The child added is the LONG_FIELD subtree, so "size a.b" yields SIZE
				        	// with one LONG_FIELD child that holds a and b.
				        	adaptor.AddChild(root_0, longFld129.Tree);

				        }
				        break;

				}
				// For a path, LT(-1) is its last identifier, so the span covers the full dotted
				// name.
				retval.Stop = input.LT(-1);

				retval.Tree = (object)adaptor.RulePostProcessing(root_0);
				adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
		    }
		    catch (RecognitionException e) 
			{
		      ReportError(e);
		      Recover(input, e);
		      retval.Tree = (object)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), e);
		    }
		    finally 
		    {
		    }
		    // Callers always get a return object, holding either the SIZE tree or an error node.
		    return retval;
		}
		// $ANTLR end sizeProp

		public partial class sizeProp_return : ParserRuleReturnScope
		{
			/// <summary>
			/// sizeProp's tree is either SIZE with one child or, after a failure, the error node
			/// built in the catch block.
			/// </summary>
			private object tree;
			override public object Tree
			{
				get { return tree; }
				set { tree = (object) value; }
			}
		};

		// $ANTLR start longFld
		// AcnAntlr.g:220:1: longFld : asn1LID ( DOT asn1LID )* -> ^( LONG_FIELD ( asn1LID )+ ) ;
		public acnParser.longFld_return longFld() // throws RecognitionException [1]
		{   
		    // Parses a dotted path of one or more identifiers and rewrites it into a single
		    // LONG_FIELD node whose children are the identifiers in source order, with the dots
		    // left out.
		    acnParser.longFld_return retval = new acnParser.longFld_return();
		    retval.Start = input.LT(1);

		    object root_0 = null;

		    IToken DOT131 = null;
		    acnParser.asn1LID_return asn1LID130 = default(acnParser.asn1LID_return);

		    acnParser.asn1LID_return asn1LID132 = default(acnParser.asn1LID_return);


		    object DOT131_tree=null;
		    // DOT tokens are added to this stream, but the rewrite below never reads it.
		    RewriteRuleTokenStream stream_DOT = new RewriteRuleTokenStream(adaptor,"token DOT");
		    // Each asn1LID subtree is buffered here as it is parsed, because the rewrite builds
		    // the output tree only after the whole path has been read.
		    RewriteRuleSubtreeStream stream_asn1LID = new RewriteRuleSubtreeStream(adaptor,"rule asn1LID");
		    try 
		    {
		        // AcnAntlr.g:220:9: ( asn1LID ( DOT asn1LID )* -> ^( LONG_FIELD ( asn1LID )+ ) )
		        // AcnAntlr.g:220:11: asn1LID ( DOT asn1LID )*
		        {
		        	// The first identifier is required, so a path cannot be empty or begin with a
		        	// dot.
		        	PushFollow(FOLLOW_asn1LID_in_longFld721);
		        	asn1LID130 = asn1LID();
		        	state.followingStackPointer--;

		        	// The identifier's tree goes into the buffer, not into root_0, which stays
		        	// null until the rewrite.
		        	stream_asn1LID.Add(asn1LID130.Tree);
		        	// AcnAntlr.g:220:19: ( DOT asn1LID )*
		        	bool loop5 = true;
		        	// Loops while the next token is DOT; each pass consumes one dot and one
		        	// identifier, so "a.b.c" runs the body twice and leaves three identifiers
		        	// buffered.
		        	do 
		        	{
		        	    int alt5 = 2;
		        	    int LA5_0 = input.LA(1);

		        	    // Any token other than DOT ends the path without consuming it, leaving
		        	    // that token for the enclosing rule.
		        	    if ( ( LA5_0 == DOT ) )
		        	    {
		        	        alt5 = 1;
		        	    }


		        	    switch (alt5) 
		        		{
		        			case 1 :
		        			    // AcnAntlr.g:220:20: DOT asn1LID
		        			    {
		        			    	DOT131 = (IToken)Match(input,DOT,FOLLOW_DOT_in_longFld724);  
		        			    	stream_DOT.Add(DOT131);

		        			    	PushFollow(FOLLOW_asn1LID_in_longFld726);
		        			    	asn1LID132 = asn1LID();
		        			    	state.followingStackPointer--;

		        			    	stream_asn1LID.Add(asn1LID132.Tree);

		        			    }
		        			    break;

		        			default:
		        			    loop5 = false;
		        			    break;
		        	    }
		        	} while (loop5);



		        	// AST REWRITE
		        	// elements:          asn1LID
		        	// token labels:      
		        	// rule labels:       retval
		        	// token list labels: 
		        	// rule list labels:  
		        	// wildcard labels: 
		        	retval.Tree = root_0;
		        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

		        	// The parse-time tree is replaced here: root_0 starts again as a nil node and
		        	// receives only the rewritten LONG_FIELD subtree.
		        	root_0 = (object)adaptor.GetNilNode();
		        	// 221:3: -> ^( LONG_FIELD ( asn1LID )+ )
		        	{
		        	    // AcnAntlr.g:221:6: ^( LONG_FIELD ( asn1LID )+ )
		        	    {
		        	    object root_1 = (object)adaptor.GetNilNode();
		        	    // LONG_FIELD is an imaginary token made from its type and text rather than
		        	    // taken from the input; the span recorded below comes from the path's own
		        	    // first and last tokens.
		        	    root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(LONG_FIELD, "LONG_FIELD"), root_1);

		        	    // The + in the rewrite requires at least one buffered identifier; with
		        	    // none, RewriteEarlyExitException is thrown.
		        	    if ( !(stream_asn1LID.HasNext) ) {
		        	        throw new RewriteEarlyExitException();
		        	    }
		        	    // Identifiers come out in the order they were added, so for "a.b.c" the
		        	    // children are a, b and c in that order.
		        	    while ( stream_asn1LID.HasNext )
		        	    {
		        	        adaptor.AddChild(root_1, stream_asn1LID.NextTree());

		        	    }
		        	    // Reset rewinds the buffer so that any later reference to asn1LID in the
		        	    // same rewrite could read the identifiers again.
		        	    stream_asn1LID.Reset();

		        	    adaptor.AddChild(root_0, root_1);
		        	    }

		        	}

		        	retval.Tree = root_0;			retval.Tree = root_0;}

		        // LT(-1) is the last identifier consumed, since the loop stops without consuming
		        // the token after it.
		        retval.Stop = input.LT(-1);

		        retval.Tree = (object)adaptor.RulePostProcessing(root_0);
				adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
		    }
		    catch (RecognitionException e) 
			{
		      ReportError(e);
		      Recover(input, e);
		      retval.Tree = (object)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), e);
		    }
		    finally 
		    {
		    }
		    return retval;
		}
		// $ANTLR end longFld

		public partial class longFld_return : ParserRuleReturnScope
		{
			/// <summary>
			/// longFld's Tree is the LONG_FIELD subtree that sizeProp adds under SIZE.
			/// </summary>
			private object tree;
			override public object Tree
			{
				get { return tree; }
				set { tree = (object) value; }
			}
		};

		// $ANTLR start mappingFunctionProp
		// AcnAntlr.g:223:1: mappingFunctionProp : MAPPING_FUNCTION ( asn1LID | asn1UID ) ;
		public acnParser.mappingFunctionProp_return mappingFunctionProp() // throws RecognitionException [1]
		{   
		    // Parses MAPPING_FUNCTION followed by one name, parsed by either asn1LID or asn1UID,
		    // and returns a tree with MAPPING_FUNCTION as root and the name as its child.
		    acnParser.mappingFunctionProp_return retval = new acnParser.mappingFunctionProp_return();
		    retval.Start = input.LT(1);

		    object root_0 = null;

		    IToken MAPPING_FUNCTION133 = null;
		    acnParser.asn1LID_return asn1LID134 = default(acnParser.asn1LID_return);

		    acnParser.asn1UID_return asn1UID135 = default(acnParser.asn1UID_return);


		    object MAPPING_FUNCTION133_tree=null;

		    try 
		    {
		        // AcnAntlr.g:224:2: ( MAPPING_FUNCTION ( asn1LID | asn1UID ) )
		        // AcnAntlr.g:224:4: MAPPING_FUNCTION ( asn1LID | asn1UID )
		        {
		        	root_0 = (object)adaptor.GetNilNode();

		        	// Unlike the two-token rules, the keyword is matched and consumed first, and
		        	// only LA(1), the token after it, decides which name rule runs.
		        	MAPPING_FUNCTION133 = (IToken)Match(input,MAPPING_FUNCTION,FOLLOW_MAPPING_FUNCTION_in_mappingFunctionProp746); 
		        	MAPPING_FUNCTION133_tree = (object)adaptor.Create(MAPPING_FUNCTION133);
		        	root_0 = (object)adaptor.BecomeRoot(MAPPING_FUNCTION133_tree, root_0);

		        	// AcnAntlr.g:224:22: ( asn1LID | asn1UID )
		        	int alt7 = 2;
		        	int LA7_0 = input.LA(1);

		        	// These range checks depend on the numeric order of the token type constants;
		        	// every type from ENDIANNES to TWOSCOMPLEMENT, for example, is sent to
		        	// asn1LID, so renumbering the constants changes which keywords are accepted as
		        	// names here.
		        	if ( ( ( LA7_0 >= ENDIANNES && LA7_0 <= TWOSCOMPLEMENT ) || ( LA7_0 >= SIZE && LA7_0 <= NULL_TERMINATED ) || ( LA7_0 >= ALIGNTONEXT && LA7_0 <= TRUE_VALUE ) || ( LA7_0 >= FALSE_VALUE && LA7_0 <= PRESENT_WHEN ) || LA7_0 == DETERMINANT || LA7_0 == LID ) )
		        	{
		        	    alt7 = 1;
		        	}
		        	else if ( ( LA7_0 == UID || ( LA7_0 >= BCD && LA7_0 <= IEEE754_1985_64 ) ) )
		        	{
		        	    // UID and the types from BCD to IEEE754_1985_64 go to asn1UID, so a BCD
		        	    // token after the keyword is parsed as a name, not as an encoding.
		        	    alt7 = 2;
		        	}
		        	else 
		        	{
		        	    // Nothing has been consumed past MAPPING_FUNCTION at this point, so the
		        	    // error node covers the keyword and any tokens that Recover skips.
		        	    NoViableAltException nvae_d7s0 = new NoViableAltException("", 7, 0, input);

		        	    throw nvae_d7s0;
		        	}
		        	switch (alt7) 
		        	{
		        	    case 1 :
		        	        // AcnAntlr.g:224:24: asn1LID
		        	        {
		        	        	PushFollow(FOLLOW_asn1LID_in_mappingFunctionProp750);
		        	        	asn1LID134 = asn1LID();
		        	        	state.followingStackPointer--;

		        	        	// The name's subtree becomes the keyword's only child; the same
		        	        	// holds for the asn1UID branch below.
		        	        	adaptor.AddChild(root_0, asn1LID134.Tree);

		        	        }
		        	        break;
		        	    case 2 :
		        	        // AcnAntlr.g:224:34: asn1UID
		        	        {
		        	        	PushFollow(FOLLOW_asn1UID_in_mappingFunctionProp752);
		        	        	asn1UID135 = asn1UID();
		        	        	state.followingStackPointer--;

		        	        	adaptor.AddChild(root_0, asn1UID135.Tree);

		        	        }
		        	        break;

		        	}


		        }

		        // LT(-1) is the last token of the name, so the span runs from the keyword to the
		        // end of the name.
		        retval.Stop = input.LT(-1);

		        retval.Tree = (object)adaptor.RulePostProcessing(root_0);
				adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
		    }
		    catch (RecognitionException e) 
			{
		      ReportError(e);
		      Recover(input, e);
		      retval.Tree = (object)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), e);
		    }
		    finally 
		    {
		    }
		    return retval;
		}
		// $ANTLR end mappingFunctionProp

		public partial class mappingFunctionProp_return : ParserRuleReturnScope
		{
			private object tree;
			override public object Tree
			{
				get { return tree; }
				set { tree = (object) value; }
			}
		};

		// $ANTLR start alignToNextProp
		// AcnAntlr.g:232:1: alignToNextProp : ( ALIGNTONEXT BYTE | ALIGNTONEXT WORD | ALIGNTONEXT DWORD );
		public acnParser.alignToNextProp_return alignToNextProp() // throws RecognitionException [1]
		{   
		    // Parses ALIGNTONEXT followed by BYTE, WORD or DWORD, using two tokens of lookahead as
		    // encodingProp does, and returns a tree with ALIGNTONEXT as root and the unit as its
		    // child.
		    acnParser.alignToNextProp_return retval = new acnParser.alignToNextProp_return();
		    retval.Start = input.LT(1);

		    object root_0 = null;

		    IToken ALIGNTONEXT136 = null;
		    IToken BYTE137 = null;
		    IToken ALIGNTONEXT138 = null;
		    IToken WORD139 = null;
		    IToken ALIGNTONEXT140 = null;
		    IToken DWORD141 = null;

		    object ALIGNTONEXT136_tree = null;
		    object BYTE137_tree = null;
		    object ALIGNTONEXT138_tree = null;
		    object WORD139_tree = null;
		    object ALIGNTONEXT140_tree = null;
		    object DWORD141_tree = null;

		    try 
		    {
				int alt8 = 3;
				int LA8_0 = input.LA(1);

				if ( ( LA8_0 == ALIGNTONEXT ) )
				{
				    // The second token alone picks the unit: BYTE gives alt8 = 1, WORD gives 2,
				    // DWORD gives 3.
				    switch ( input.LA(2) )
				    {
					case BYTE:
						{
						alt8 = 1;
				        }
				        break;
					case WORD:
						{
						alt8 = 2;
				        }
				        break;
					case DWORD:
						{
						alt8 = 3;
				        }
				        break;
					default:
					    // State 1: ALIGNTONEXT was present but the next token is not one of the
					    // three units.
					    NoViableAltException nvae_d8s1 = new NoViableAltException("", 8, 1, input);

					    throw nvae_d8s1;
				    }

				}
				else 
				{
				    // State 0: the first token was not ALIGNTONEXT, and nothing has been consumed.
				    NoViableAltException nvae_d8s0 = new NoViableAltException("", 8, 0, input);

				    throw nvae_d8s0;
				}
				switch (alt8) 
				{
				    case 1 :
				        // AcnAntlr.g:232:3: ALIGNTONEXT BYTE
				        {
				        	root_0 = (object)adaptor.GetNilNode();

				        	ALIGNTONEXT136 = (IToken)Match(input,ALIGNTONEXT,FOLLOW_ALIGNTONEXT_in_alignToNextProp763); 
				        	ALIGNTONEXT136_tree = (object)adaptor.Create(ALIGNTONEXT136);
				        	root_0 = (object)adaptor.BecomeRoot(ALIGNTONEXT136_tree, root_0);

				        	BYTE137 = (IToken)Match(input,BYTE,FOLLOW_BYTE_in_alignToNextProp766); 
				        	BYTE137_tree = (object)adaptor.Create(BYTE137);
				        	adaptor.AddChild(root_0, BYTE137_tree);


				        }
				        break;
				    case 2 :
				        // AcnAntlr.g:233:3: ALIGNTONEXT WORD
				        {
				        	root_0 = (object)adaptor.GetNilNode();

				        	ALIGNTONEXT138 = (IToken)Match(input,ALIGNTONEXT,FOLLOW_ALIGNTONEXT_in_alignToNextProp771); 
				        	ALIGNTONEXT138_tree = (object)adaptor.Create(ALIGNTONEXT138);
				        	root_0 = (object)adaptor.BecomeRoot(ALIGNTONEXT138_tree, root_0);

				        	WORD139 = (IToken)Match(input,WORD,FOLLOW_WORD_in_alignToNextProp774); 
				        	WORD139_tree = (object)adaptor.Create(WORD139);
				        	adaptor.AddChild(root_0, WORD139_tree);


				        }
				        break;
				    case 3 :
				        // AcnAntlr.g:234:3: ALIGNTONEXT DWORD
				        {
				        	root_0 = (object)adaptor.GetNilNode();

				        	ALIGNTONEXT140 = (IToken)Match(input,ALIGNTONEXT,FOLLOW_ALIGNTONEXT_in_alignToNextProp779); 
				        	ALIGNTONEXT140_tree = (object)adaptor.Create(ALIGNTONEXT140);
				        	root_0 = (object)adaptor.BecomeRoot(ALIGNTONEXT140_tree, root_0);

				        	DWORD141 = (IToken)Match(input,DWORD,FOLLOW_DWORD_in_alignToNextProp782); 
				        	DWORD141_tree = (object)adaptor.Create(DWORD141);
				        	adaptor.AddChild(root_0, DWORD141_tree);


				        }
				        break;

				}
				// On success the span is the keyword and the unit, two tokens.
				retval.Stop = input.LT(-1);

				retval.Tree = (object)adaptor.RulePostProcessing(root_0);
				adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
		    }
		    catch (RecognitionException e) 
			{
		      ReportError(e);
		      Recover(input, e);
		      retval.Tree = (object)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), e);
		    }
		    finally 
		    {
		    }
		    return retval;
		}
		// $ANTLR end alignToNextProp

		public partial class alignToNextProp_return : ParserRuleReturnScope
		{
			private object tree;
			override public object Tree
			{
				get { return tree; }
				set { tree = (object) value; }
			}
		};

		// $ANTLR start encodeValuesProp
		// AcnAntlr.g:236:1: encodeValuesProp : ENCODE_VALUES ;
		public acnParser.encodeValuesProp_return encodeValuesProp() // throws RecognitionException [1]
		{   
		    // Parses the lone ENCODE_VALUES keyword, which takes no value.
		    acnParser.encodeValuesProp_return retval = new acnParser.encodeValuesProp_return();
		    retval.Start = input.LT(1);

		    object root_0 = null;

		    IToken ENCODE_VALUES142 = null;

		    object ENCODE_VALUES142_tree=null;

		    try 
		    {
		        // AcnAntlr.g:237:3: ( ENCODE_VALUES )
		        // AcnAntlr.g:237:5: ENCODE_VALUES
		        {
		        	// No BecomeRoot is used, so the token is added as a child of a nil root;
		        	// RulePostProcessing then reduces a nil root with one child to that child,
		        	// leaving a single ENCODE_VALUES node.
		        	root_0 = (object)adaptor.GetNilNode();

		        	// If the next token is not ENCODE_VALUES and Match cannot recover, it throws
		        	// into the catch block, which returns an error node in place of the keyword.
		        	ENCODE_VALUES142 = (IToken)Match(input,ENCODE_VALUES,FOLLOW_ENCODE_VALUES_in_encodeValuesProp795); 
		        	ENCODE_VALUES142_tree = (object)adaptor.Create(ENCODE_VALUES142);
		        	adaptor.AddChild(root_0, ENCODE_VALUES142_tree);


		        }

		        // LT(-1) is the keyword itself, so start and stop name the same token on success.
		        retval.Stop = input.LT(-1);

		        retval.Tree = (object)adaptor.RulePostProcessing(root_0);
				adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
		    }
		    catch (RecognitionException e) 
			{
		      ReportError(e);
		      Recover(input, e);
		      retval.Tree = (object)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), e);
		    }
		    finally 
		    {
		    }
		    return retval;
		}
		// $ANTLR end encodeValuesProp

		public partial class encodeValuesProp_return : ParserRuleReturnScope
		{
			private object tree;
			override public object Tree
			{
				get { return tree; }
				set { tree = (object) value; }
			}
		};

		// $ANTLR start trueValProp
		// AcnAntlr.g:239:1: trueValProp : TRUE_VALUE BitStringLiteral ;
		public acnParser.trueValProp_return trueValProp() // throws RecognitionException [1]
		{   
		    // Parses TRUE_VALUE followed by a bit-string literal into a tree with TRUE_VALUE as
		    // root and the literal token as its child; the literal is kept as a token and not
		    // converted here.
		    acnParser.trueValProp_return retval = new acnParser.trueValProp_return();
		    retval.Start = input.LT(1);

		    object root_0 = null;

		    IToken TRUE_VALUE143 = null;
		    IToken BitStringLiteral144 = null;

		    object TRUE_VALUE143_tree = null;
		    object BitStringLiteral144_tree = null;

		    try 
		    {
		        // AcnAntlr.g:240:3: ( TRUE_VALUE BitStringLiteral )
		        // AcnAntlr.g:240:5: TRUE_VALUE BitStringLiteral
		        {
		        	root_0 = (object)adaptor.GetNilNode();

		        	TRUE_VALUE143 = (IToken)Match(input,TRUE_VALUE,FOLLOW_TRUE_VALUE_in_trueValProp806); 
		        	TRUE_VALUE143_tree = (object)adaptor.Create(TRUE_VALUE143);
		        	root_0 = (object)adaptor.BecomeRoot(TRUE_VALUE143_tree, root_0);

		        	// Only a BitStringLiteral token is accepted after the keyword; any other value
		        	// fails in Match and leads to the error node.
		        	BitStringLiteral144 = (IToken)Match(input,BitStringLiteral,FOLLOW_BitStringLiteral_in_trueValProp811); 
		        	BitStringLiteral144_tree = (object)adaptor.Create(BitStringLiteral144);
		        	adaptor.AddChild(root_0, BitStringLiteral144_tree);


		        }

		        retval.Stop = input.LT(-1);

		        retval.Tree = (object)adaptor.RulePostProcessing(root_0);
				adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
		    }
		    catch (RecognitionException e) 
			{
		      ReportError(e);
		      Recover(input, e);
		      retval.Tree = (object)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), e);
		    }
		    finally 
		    {
		    }
		    return retval;
		}
		// $ANTLR end trueValProp

		public partial class trueValProp_return : ParserRuleReturnScope
		{
			private object tree;
			override public object Tree
			{
				get { return tree; }
				set { tree = (object) value; }
			}
		};

		// $ANTLR start falseValProp
		// AcnAntlr.g:242:1: falseValProp : FALSE_VALUE BitStringLiteral ;
		public acnParser.falseValProp_return falseValProp() // throws RecognitionException [1]
		{   
		    // Parses FALSE_VALUE followed by a bit-string literal, building the same
		    // keyword-rooted shape as trueValProp.
		    acnParser.falseValProp_return retval = new acnParser.falseValProp_return();
		    retval.Start = input.LT(1);

		    object root_0 = null;

		    IToken FALSE_VALUE145 = null;
		    IToken BitStringLiteral146 = null;

		    object FALSE_VALUE145_tree = null;
		    object BitStringLiteral146_tree = null;

		    try 
		    {
		        // AcnAntlr.g:243:3: ( FALSE_VALUE BitStringLiteral )
		        // AcnAntlr.g:243:5: FALSE_VALUE BitStringLiteral
		        {
		        	root_0 = (object)adaptor.GetNilNode();

		        	FALSE_VALUE145 = (IToken)Match(input,FALSE_VALUE,FOLLOW_FALSE_VALUE_in_falseValProp823); 
		        	FALSE_VALUE145_tree = (object)adaptor.Create(FALSE_VALUE145);
		        	root_0 = (object)adaptor.BecomeRoot(FALSE_VALUE145_tree, root_0);

		        	// The literal token becomes the only child of FALSE_VALUE; another token type
		        	// fails in Match.
		        	BitStringLiteral146 = (IToken)Match(input,BitStringLiteral,FOLLOW_BitStringLiteral_in_falseValProp827); 
		        	BitStringLiteral146_tree = (object)adaptor.Create(BitStringLiteral146);
		        	adaptor.AddChild(root_0, BitStringLiteral146_tree);


		        }

		        retval.Stop = input.LT(-1);

		        retval.Tree = (object)adaptor.RulePostProcessing(root_0);
				adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
		    }
		    catch (RecognitionException e) 
			{
		      ReportError(e);
		      Recover(input, e);
		      retval.Tree = (object)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), e);
		    }
		    finally 
		    {
		    }
		    return retval;
		}
		// $ANTLR end falseValProp

		public partial class falseValProp_return : ParserRuleReturnScope
		{
			private object tree;
			override public object Tree
			{
				get { return tree; }
				set { tree = (object) value; }
			}
		};

		// $ANTLR start patternProp
		// AcnAntlr.g:245:1: patternProp : PATTERN BitStringLiteral ;
		public acnParser.patternProp_return patternProp() // throws RecognitionException [1]
		{   
		    // Parses PATTERN followed by a bit-string literal into a tree with PATTERN as root and
		    // the literal as its child.
		    acnParser.patternProp_return retval = new acnParser.patternProp_return();
		    retval.Start = input.LT(1);

		    object root_0 = null;

		    IToken PATTERN147 = null;
		    IToken BitStringLiteral148 = null;

		    object PATTERN147_tree = null;
		    object BitStringLiteral148_tree = null;

		    try 
		    {
		        // AcnAntlr.g:246:3: ( PATTERN BitStringLiteral )
		        // AcnAntlr.g:246:5: PATTERN BitStringLiteral
		        {
		        	root_0 = (object)adaptor.GetNilNode();

		        	PATTERN147 = (IToken)Match(input,PATTERN,FOLLOW_PATTERN_in_patternProp838); 
		        	PATTERN147_tree = (object)adaptor.Create(PATTERN147);
		        	root_0 = (object)adaptor.BecomeRoot(PATTERN147_tree, root_0);

		        	// The literal must follow the keyword directly; any other token type fails in
		        	// Match and is handled by the catch block below.
		        	BitStringLiteral148 = (IToken)Match(input,BitStringLiteral,FOLLOW_BitStringLiteral_in_patternProp842); 
		        	BitStringLiteral148_tree = (object)adaptor.Create(BitStringLiteral148);
		        	adaptor.AddChild(root_0, BitStringLiteral148_tree);


		        }

		        retval.Stop = input.LT(-1);

		        retval.Tree = (object)adaptor.RulePostProcessing(root_0);
				adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
		    }
		    catch (RecognitionException e) 
			{
		      // As in the other rules, the error is reported and recovered from here, and the
		      // returned tree is an error node spanning from PATTERN to the last token consumed.
		      ReportError(e);
		      Recover(input, e);
		      retval.Tree = (object)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), e);
		    }
		    finally 
		    {
		    }
		    return retval;
		}
		// $ANTLR end patternProp

		public partial class patternProp_return : ParserRuleReturnScope
		{
			/// <summary>
			/// Holds the PATTERN tree, or the error node after a failure, for the caller to add
			/// under its own node.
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
