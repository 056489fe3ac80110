/*
 * Parses ASN.1 value notation into abstract syntax tree nodes: a value assignment, a CHOICE value,
 * a named value and one component of an object identifier. Each rule method records its first
 * token and matches its parts in order, calling other rules such as value, identifier and
 * valuereference. It collects each part in a rewrite stream, then builds one rooted subtree from
 * those streams. After the rewrite it records the last consumed token and stamps both boundaries
 * onto the tree. On a RecognitionException a rule reports the error, resynchronizes the input and
 * returns an error node rather than throwing. The DFA90 tables drive the prediction of which
 * alternative of the value rule applies; choiceValue and namedValue recurse back into value, so
 * values can nest to any depth.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;

namespace Antlr.Asn1 {
public partial class asn1Parser : Parser {

    /// <summary>
    /// Encoded transition rows for decision 90, one string per DFA state; the array index is the
    /// state number, so the row order must stay aligned with the other DFA90 tables.
    /// </summary>
    private static readonly string[] DFA90_transitionS = {
        "\u0001\u000C\u0002\uFFFF\u0001\u000A\u0011\uFFFF\u0001\u0009\u0005\uFFFF\u0001\u0006\u001C\uFFFF\u0001\u0001\u0001\u0002\u0001\u0003\u0001\u0004\u0001\u0005\u0001\u0007\u0001\u0008\u0001\u000B",
        "",
        "",
        "",
        "",
        "",
        "",
        "",
        "",
        "\u0001\u000D\u0002\uFFFF\u0001\u000D\u0009\uFFFF\u0001\u000D\u0002\uFFFF\u0001\u000D\u0002\uFFFF\u0002\u000D\u0003\uFFFF\u0001\u000D)\uFFFF\u0004\u000D\u0013\uFFFF\u0001\u000E\u0003\uFFFF\u0002\u000D",
        "",
        "",
        "\u0001\u0012\u0001\u000F\u0001\uFFFF\u0001\u0013\u0010\uFFFF\u0001\u0014\u0001\u0011\u0005\uFFFF\u0001\u0012\u001C\uFFFF\u0008\u0012\u0001\u0010",
        "",
        "",
        "",
        "",
        "\u0001\u0015\u0001\u0018\u0001\u0014\u0001\u0017\u000D\uFFFF\u0001\u0012\u0002\uFFFF\u0001\u0014\u0001\u0016\u0005\uFFFF\u0001\u0015\u001C\uFFFF\u0008\u0015\u001A\uFFFF\u0001\u0018",
        "",
        "\u0001\u0018\u0001\uFFFF\u0001\u0014\u000D\uFFFF\u0001\u0018\u0002\uFFFF\u0002\u0014",
        "",
        "",
        "\u0001\u0019\u0002\u0014\u000D\uFFFF\u0001\u0015\u0002\uFFFF\u0002\u0014D\uFFFF\u0001\u0019",
        "\u0001\u0019\u0001\uFFFF\u0001\u0014\u000D\uFFFF\u0001\u0019\u0002\uFFFF\u0002\u0014",
        "",
        "",
    };

    /// <summary>
    /// The encoded tables are unpacked once, when the class is initialized, and every DFA90
    /// instance shares the resulting arrays.
    /// </summary>
    private static readonly short[] DFA90_eot = DFA.UnpackEncodedString(DFA90_eotS);
    private static readonly short[] DFA90_eof = DFA.UnpackEncodedString(DFA90_eofS);
    private static readonly char[] DFA90_min = DFA.UnpackEncodedStringToUnsignedChars(DFA90_minS);
    private static readonly char[] DFA90_max = DFA.UnpackEncodedStringToUnsignedChars(DFA90_maxS);
    private static readonly short[] DFA90_accept = DFA.UnpackEncodedString(DFA90_acceptS);
    private static readonly short[] DFA90_special = DFA.UnpackEncodedString(DFA90_specialS);
    /// <summary>
    /// Each row is unpacked separately into a jagged array indexed first by state; the DFA base
    /// class looks up the next state by the lookahead symbol minus that state's min value.
    /// </summary>
    private static readonly short[][] DFA90_transition = System.Array.ConvertAll(DFA90_transitionS, DFA.UnpackEncodedString);

    /// <summary>
    /// Predicts which alternative of the value rule to take by walking the shared decision-90
    /// tables over the lookahead tokens.
    /// </summary>
    protected class DFA90 : DFA
    {
        /// <summary>
        /// Only wires the static tables and the owning recognizer into the base DFA fields;
        /// prediction itself runs in the DFA base class.
        /// </summary>
        public DFA90(BaseRecognizer recognizer)
        {
            this.recognizer = recognizer;
            // The decision number identifies this decision in the NoViableAltException that the
            // DFA raises when no alternative matches.
            this.decisionNumber = 90;
            this.eot = DFA90_eot;
            this.eof = DFA90_eof;
            this.min = DFA90_min;
            this.max = DFA90_max;
            this.accept = DFA90_accept;
            this.special = DFA90_special;
            this.transition = DFA90_transition;
        }

        /// <summary>
        /// The grammar text of the value rule is returned here so that an error report for this
        /// decision can show which alternatives were possible.
        /// </summary>
        override public string Description
        {
            get { return "value : ( BitStringLiteral | OctectStringLiteral | TRUE | FALSE | StringLiteral | NULL | PLUS_INFINITY | MINUS_INFINITY | valuereference | INT | FloatingPointLiteral | L_BRACKET R_BRACKET | L_BRACKET MANTISSA INT COMMA BASE INT COMMA EXPONENT INT R_BRACKET | choiceValue | L_BRACKET namedValue ( COMMA namedValue )* R_BRACKET | L_BRACKET value ( COMMA value )* R_BRACKET | L_BRACKET ( objectIdentifierComponent )+ R_BRACKET );"; }
        }
    }

	// $ANTLR start "valueAssigment"
	// valueAssigment : valuereference type ASSIG_OP value -> ^( VAL_ASSIG valuereference type value ) ;
	public asn1Parser.valueAssigment_return valueAssigment()
	{
		// The return scope carries the start token, the stop token and the resulting subtree back
		// to the caller.
		asn1Parser.valueAssigment_return retval = new asn1Parser.valueAssigment_return();
		// The first lookahead token is captured before anything is consumed, so it marks where
		// this rule began even if parsing later fails.
		retval.Start = input.LT(1);

		object root_0 = null;

		IToken ASSIG_OP63 = null;
		asn1Parser.valuereference_return valuereference61 = default(asn1Parser.valuereference_return);
		asn1Parser.type_return type62 = default(asn1Parser.type_return);
		asn1Parser.value_return value64 = default(asn1Parser.value_return);

		object ASSIG_OP63_tree = null;
		// Matched parts are first collected in these streams so the rewrite can reassemble them;
		// the rewrite never takes from the ASSIG_OP stream, so the assignment operator does not
		// appear in the tree.
		RewriteRuleTokenStream stream_ASSIG_OP=new RewriteRuleTokenStream(adaptor,"token ASSIG_OP");
		RewriteRuleSubtreeStream stream_valuereference=new RewriteRuleSubtreeStream(adaptor,"rule valuereference");
		RewriteRuleSubtreeStream stream_type=new RewriteRuleSubtreeStream(adaptor,"rule type");
		RewriteRuleSubtreeStream stream_value=new RewriteRuleSubtreeStream(adaptor,"rule value");
		try
		{
			// ( valuereference type ASSIG_OP value -> ^( VAL_ASSIG valuereference type value ) )
			// valuereference type ASSIG_OP value
			{
			// Pushing the follow set before the call gives error recovery inside valuereference
			// the tokens that may come next; the decrement after the call pops it again, and the
			// two must stay paired.
			PushFollow(FOLLOW_valuereference_in_valueAssigment364);
			valuereference61=valuereference();
			state.followingStackPointer--;

			stream_valuereference.Add(valuereference61.Tree);
			PushFollow(FOLLOW_type_in_valueAssigment366);
			type62=type();
			state.followingStackPointer--;

			stream_type.Add(type62.Tree);
			// Match consumes the assignment operator when it is the current token and uses the
			// given follow set when it is not.
			ASSIG_OP63=(IToken)Match(input,ASSIG_OP,FOLLOW_ASSIG_OP_in_valueAssigment368);  
			stream_ASSIG_OP.Add(ASSIG_OP63);

			PushFollow(FOLLOW_value_in_valueAssigment370);
			value64=value();
			state.followingStackPointer--;

			stream_value.Add(value64.Tree);


			{
			// AST REWRITE
			// elements: valuereference, type, value
			// rule labels: retval
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

			// The nil node acts as a list container for the rewrite result and is collapsed during
			// RulePostProcessing.
			root_0 = (object)adaptor.GetNilNode();
			// 21:53: -> ^( VAL_ASSIG valuereference type value )
			{
				// ^( VAL_ASSIG valuereference type value )
				{
				object root_1 = (object)adaptor.GetNilNode();
				// BecomeRoot makes the new VAL_ASSIG node the parent; the children are then added
				// in grammar order.
				root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(VAL_ASSIG, "VAL_ASSIG"), root_1);

				// For input made of a reference x, a type INTEGER, the assignment operator and 5,
				// the result is (VAL_ASSIG x INTEGER 5).
				adaptor.AddChild(root_1, stream_valuereference.NextTree());
				adaptor.AddChild(root_1, stream_type.NextTree());
				adaptor.AddChild(root_1, stream_value.NextTree());

				adaptor.AddChild(root_0, root_1);
				}

			}

			retval.Tree = root_0;
			}

			}

			// LT(-1) is the last token consumed, so the recorded span covers exactly the tokens
			// this rule matched.
			retval.Stop = input.LT(-1);

			// RulePostProcessing turns a nil root with a single child into that child, so the
			// caller receives the VAL_ASSIG node itself.
			retval.Tree = (object)adaptor.RulePostProcessing(root_0);
			// Token boundaries let later passes map this subtree back to its range in the token
			// stream.
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

		}
		catch (RecognitionException re)
		{
			// The error is reported first; Recover then skips tokens toward the follow set so the
			// calling rule can continue.
			ReportError(re);
			Recover(input,re);
			// An error node spanning from the start token to the last consumed token replaces the
			// tree, so callers always receive a non-empty result.
			retval.Tree = (object)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);

		}
		finally
		{
		}
		return retval;

	}
	// $ANTLR end "valueAssigment"

    public partial class valueAssigment_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Backing field for Tree, holding the CHOICE_VALUE subtree or the error node built on
        /// failure.
        /// </summary>
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

	// $ANTLR start "choiceValue"
	// choiceValue : identifier ':' value -> ^( CHOICE_VALUE identifier value ) ;
	public asn1Parser.choiceValue_return choiceValue()
	{
		asn1Parser.choiceValue_return retval = new asn1Parser.choiceValue_return();
		retval.Start = input.LT(1);

		object root_0 = null;

		IToken char_literal340 = null;
		asn1Parser.identifier_return identifier339 = default(asn1Parser.identifier_return);
		asn1Parser.value_return value341 = default(asn1Parser.value_return);

		object char_literal340_tree = null;
		// Token type 174 is the ':' literal; it is matched and stored but left out of the
		// rewritten tree.
		RewriteRuleTokenStream stream_174=new RewriteRuleTokenStream(adaptor,"token 174");
		RewriteRuleSubtreeStream stream_identifier=new RewriteRuleSubtreeStream(adaptor,"rule identifier");
		RewriteRuleSubtreeStream stream_value=new RewriteRuleSubtreeStream(adaptor,"rule value");
		try
		{
			// ( identifier ':' value -> ^( CHOICE_VALUE identifier value ) )
			// identifier ':' value
			{
			PushFollow(FOLLOW_identifier_in_choiceValue1974);
			// The identifier names the chosen alternative and must come before the colon.
			identifier339=identifier();
			state.followingStackPointer--;

			stream_identifier.Add(identifier339.Tree);
			// Matching T__174 requires the literal ':' between the alternative name and its value.
			char_literal340=(IToken)Match(input,T__174,FOLLOW_174_in_choiceValue1976);  
			stream_174.Add(char_literal340);

			PushFollow(FOLLOW_value_in_choiceValue1978);
			// Calling value here allows the chosen alternative's value to be any value, including
			// another choiceValue.
			value341=value();
			state.followingStackPointer--;

			stream_value.Add(value341.Tree);


			{
			// AST REWRITE
			// elements: identifier, value
			// rule labels: retval
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

			root_0 = (object)adaptor.GetNilNode();
			// 97:36: -> ^( CHOICE_VALUE identifier value )
			{
				// ^( CHOICE_VALUE identifier value )
				{
				object root_1 = (object)adaptor.GetNilNode();
				// For input alt : 5 the rewrite yields (CHOICE_VALUE alt 5), keeping only the name
				// and the value.
				root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(CHOICE_VALUE, "CHOICE_VALUE"), root_1);

				adaptor.AddChild(root_1, stream_identifier.NextTree());
				adaptor.AddChild(root_1, stream_value.NextTree());

				adaptor.AddChild(root_0, root_1);
				}

			}

			retval.Tree = root_0;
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
	// $ANTLR end "choiceValue"

    public partial class choiceValue_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Backing field for Tree, holding the rule's CHOICE_VALUE subtree or an error node after a
        /// recognition failure.
        /// </summary>
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

	// $ANTLR start "namedValue"
	// namedValue : identifier value -> ^( NAMED_VALUE identifier value ) ;
	public asn1Parser.namedValue_return namedValue()
	{
		asn1Parser.namedValue_return retval = new asn1Parser.namedValue_return();
		retval.Start = input.LT(1);

		object root_0 = null;

		asn1Parser.identifier_return identifier342 = default(asn1Parser.identifier_return);
		asn1Parser.value_return value343 = default(asn1Parser.value_return);

		// No separator token sits between the name and the value, so only two streams are needed.
		RewriteRuleSubtreeStream stream_identifier=new RewriteRuleSubtreeStream(adaptor,"rule identifier");
		RewriteRuleSubtreeStream stream_value=new RewriteRuleSubtreeStream(adaptor,"rule value");
		try
		{
			// ( identifier value -> ^( NAMED_VALUE identifier value ) )
			// identifier value
			{
			PushFollow(FOLLOW_identifier_in_namedValue1996);
			identifier342=identifier();
			state.followingStackPointer--;

			stream_identifier.Add(identifier342.Tree);
			PushFollow(FOLLOW_value_in_namedValue1998);
			// The value starts right after the identifier; a value that begins with a lowercase
			// name is resolved inside value and not here.
			value343=value();
			state.followingStackPointer--;

			stream_value.Add(value343.Tree);


			{
			// AST REWRITE
			// elements: identifier, value
			// rule labels: retval
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

			root_0 = (object)adaptor.GetNilNode();
			// 98:31: -> ^( NAMED_VALUE identifier value )
			{
				// ^( NAMED_VALUE identifier value )
				{
				object root_1 = (object)adaptor.GetNilNode();
				// For input size 10 the rewrite yields (NAMED_VALUE size 10).
				root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(NAMED_VALUE, "NAMED_VALUE"), root_1);

				adaptor.AddChild(root_1, stream_identifier.NextTree());
				adaptor.AddChild(root_1, stream_value.NextTree());

				adaptor.AddChild(root_0, root_1);
				}

			}

			retval.Tree = root_0;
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
	// $ANTLR end "namedValue"

    public partial class namedValue_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Backing field for Tree, holding the NAMED_VALUE subtree or an error node after a
        /// recognition failure.
        /// </summary>
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

	// $ANTLR start "objectIdentifierComponent"
	// objectIdentifierComponent : ( INT -> ^( OBJ_LST_ITEM2 INT ) | identifier L_PAREN INT R_PAREN -> ^( OBJ_LST_ITEM1 identifier INT ) | ( modulereference DOT )? valuereference -> ^( DEFINED_VALUE valuereference ( modulereference )? ) );
	public asn1Parser.objectIdentifierComponent_return objectIdentifierComponent()
	{
		asn1Parser.objectIdentifierComponent_return retval = new asn1Parser.objectIdentifierComponent_return();
		retval.Start = input.LT(1);

		object root_0 = null;

		IToken INT344 = null;
		IToken L_PAREN346 = null;
		IToken INT347 = null;
		IToken R_PAREN348 = null;
		IToken DOT350 = null;
		asn1Parser.identifier_return identifier345 = default(asn1Parser.identifier_return);
		asn1Parser.modulereference_return modulereference349 = default(asn1Parser.modulereference_return);
		asn1Parser.valuereference_return valuereference351 = default(asn1Parser.valuereference_return);

		object INT344_tree = null;
		object L_PAREN346_tree = null;
		object INT347_tree = null;
		object R_PAREN348_tree = null;
		object DOT350_tree = null;
		// Each of the three alternatives fills only its own streams; the streams of the other
		// alternatives stay empty.
		RewriteRuleTokenStream stream_DOT=new RewriteRuleTokenStream(adaptor,"token DOT");
		RewriteRuleTokenStream stream_L_PAREN=new RewriteRuleTokenStream(adaptor,"token L_PAREN");
		RewriteRuleTokenStream stream_R_PAREN=new RewriteRuleTokenStream(adaptor,"token R_PAREN");
		RewriteRuleTokenStream stream_INT=new RewriteRuleTokenStream(adaptor,"token INT");
		RewriteRuleSubtreeStream stream_identifier=new RewriteRuleSubtreeStream(adaptor,"rule identifier");
		RewriteRuleSubtreeStream stream_valuereference=new RewriteRuleSubtreeStream(adaptor,"rule valuereference");
		RewriteRuleSubtreeStream stream_modulereference=new RewriteRuleSubtreeStream(adaptor,"rule modulereference");
		try
		{
			// ( INT -> ^( OBJ_LST_ITEM2 INT ) | identifier L_PAREN INT R_PAREN -> ^( OBJ_LST_ITEM1 identifier INT ) | ( modulereference DOT )? valuereference -> ^( DEFINED_VALUE valuereference ( modulereference )? ) )
			int alt97=3;
			// One token of lookahead decides in most cases: an INT takes alternative 1 and an UID
			// takes alternative 3, because only a module-qualified reference starts with UID.
			switch (input.LA(1))
			{
			case INT:
				{
				alt97 = 1;
				}
				break;
			case LID:
				{
				// A lowercase name is ambiguous on its own, so the second token decides: a
				// following L_PAREN means the name(number) form.
				int LA97_2 = input.LA(2);

				if ((LA97_2==L_PAREN))
				{
					alt97 = 2;
				}
				else if ((LA97_2==R_BRACKET||LA97_2==INT||(LA97_2>=UID && LA97_2<=LID)))
				{
					// A following R_BRACKET, INT, or any token type numbered from UID through LID
					// means the name stands alone as a value reference.
					alt97 = 3;
				}
				else
				{
					// The exception carries decision 97 and state 2; it is thrown here and handled
					// by this rule's catch block, like any other recognition error.
					NoViableAltException nvae = new NoViableAltException("", 97, 2, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
			case UID:
				{
				alt97 = 3;
				}
				break;
			default:
				{
					// Any first token other than INT, LID or UID matches no alternative, reported
					// as decision 97 in state 0.
					NoViableAltException nvae = new NoViableAltException("", 97, 0, input, 1);
					DebugRecognitionException(nvae);
					throw nvae;
				}
			}

			switch (alt97)
			{
			case 1:
				// INT
				{
				// For the component 2 the rewrite below produces (OBJ_LST_ITEM2 2).
				INT344=(IToken)Match(input,INT,FOLLOW_INT_in_objectIdentifierComponent2016);  
				stream_INT.Add(INT344);



				{
				// AST REWRITE
				// elements: INT
				// rule labels: retval
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

				root_0 = (object)adaptor.GetNilNode();
				// 99:33: -> ^( OBJ_LST_ITEM2 INT )
				{
					// ^( OBJ_LST_ITEM2 INT )
					{
					object root_1 = (object)adaptor.GetNilNode();
					root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(OBJ_LST_ITEM2, "OBJ_LST_ITEM2"), root_1);

					// NextNode creates a tree node from the stored INT token itself.
					adaptor.AddChild(root_1, stream_INT.NextNode());

					adaptor.AddChild(root_0, root_1);
					}

				}

				retval.Tree = root_0;
				}

				}
				break;
			case 2:
				// identifier L_PAREN INT R_PAREN
				{
				// The name(number) form, for example iso(1), becomes (OBJ_LST_ITEM1 iso 1); the
				// parentheses are matched but dropped from the tree.
				PushFollow(FOLLOW_identifier_in_objectIdentifierComponent2029);
				identifier345=identifier();
				state.followingStackPointer--;

				stream_identifier.Add(identifier345.Tree);
				L_PAREN346=(IToken)Match(input,L_PAREN,FOLLOW_L_PAREN_in_objectIdentifierComponent2031);  
				stream_L_PAREN.Add(L_PAREN346);

				INT347=(IToken)Match(input,INT,FOLLOW_INT_in_objectIdentifierComponent2033);  
				stream_INT.Add(INT347);

				R_PAREN348=(IToken)Match(input,R_PAREN,FOLLOW_R_PAREN_in_objectIdentifierComponent2035);  
				stream_R_PAREN.Add(R_PAREN348);



				{
				// AST REWRITE
				// elements: identifier, INT
				// rule labels: retval
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

				root_0 = (object)adaptor.GetNilNode();
				// 100:35: -> ^( OBJ_LST_ITEM1 identifier INT )
				{
					// ^( OBJ_LST_ITEM1 identifier INT )
					{
					object root_1 = (object)adaptor.GetNilNode();
					root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(OBJ_LST_ITEM1, "OBJ_LST_ITEM1"), root_1);

					adaptor.AddChild(root_1, stream_identifier.NextTree());
					adaptor.AddChild(root_1, stream_INT.NextNode());

					adaptor.AddChild(root_0, root_1);
					}

				}

				retval.Tree = root_0;
				}

				}
				break;
			case 3:
				// ( modulereference DOT )? valuereference
				{
				// ( modulereference DOT )?
				int alt96=2;
				// The module prefix is taken only when the current token is UID, so a component
				// reached through the LID branch always skips it.
				int LA96_1 = input.LA(1);

				if ((LA96_1==UID))
				{
					alt96 = 1;
				}
				switch (alt96)
				{
				case 1:
					// modulereference DOT
					{
					PushFollow(FOLLOW_modulereference_in_objectIdentifierComponent2052);
					modulereference349=modulereference();
					state.followingStackPointer--;

					stream_modulereference.Add(modulereference349.Tree);
					// The DOT must follow the module reference immediately; otherwise the mismatch
					// is handled through Match and its follow set.
					DOT350=(IToken)Match(input,DOT,FOLLOW_DOT_in_objectIdentifierComponent2054);  
					stream_DOT.Add(DOT350);


					}
					break;

				}

				// The value reference is required in this alternative whether or not a module
				// prefix was present.
				PushFollow(FOLLOW_valuereference_in_objectIdentifierComponent2059);
				valuereference351=valuereference();
				state.followingStackPointer--;

				stream_valuereference.Add(valuereference351.Tree);


				{
				// AST REWRITE
				// elements: valuereference, modulereference
				// rule labels: retval
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

				root_0 = (object)adaptor.GetNilNode();
				// 101:44: -> ^( DEFINED_VALUE valuereference ( modulereference )? )
				{
					// ^( DEFINED_VALUE valuereference ( modulereference )? )
					{
					object root_1 = (object)adaptor.GetNilNode();
					// The children are reordered: for M.v the tree is (DEFINED_VALUE v M), with
					// the value reference first and the optional module last.
					root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(DEFINED_VALUE, "DEFINED_VALUE"), root_1);

					adaptor.AddChild(root_1, stream_valuereference.NextTree());
					// ( modulereference )?
					if (stream_modulereference.HasNext)
					{
						adaptor.AddChild(root_1, stream_modulereference.NextTree());

					}
					// Reset rewinds the optional stream's cursor once the optional element has
					// been handled.
					stream_modulereference.Reset();

					adaptor.AddChild(root_0, root_1);
					}

				}

				retval.Tree = root_0;
				}

				}
				break;

			}
			// The stop token is recorded once, after whichever alternative ran.
			retval.Stop = input.LT(-1);

			retval.Tree = (object)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
			// As in the other rules, a failed component still yields an error node covering the
			// tokens consumed so far.
			retval.Tree = (object)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);

		}
		finally
		{
		}
		return retval;

	}
	// $ANTLR end "objectIdentifierComponent"

    public partial class objectIdentifierComponent_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Backing field for Tree, holding whichever component node the chosen alternative built,
        /// or an error node.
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
