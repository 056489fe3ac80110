/*
 * Parses imports, type assignments, parameter lists and type definitions of an ASN.1 module,
 * turning each construct into a subtree under an imaginary node such as TYPE_ASSIG, TYPE_DEF or
 * CHOICE_TYPE. Each rule method records its first token and chooses alternatives by one or two
 * tokens of lookahead, or through the DFA40 tables in type. It queues the tokens and sub-rule
 * trees it matches in rewrite streams, then builds its result from those streams in template
 * order, which can differ from source order. The rules recurse through type, which param,
 * selectionType, choiceItem and exceptionSpec all call. A RecognitionException yields an error
 * node.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;

namespace Antlr.Asn1 {
public partial class asn1Parser : Parser {

    /// <summary>
    /// Holds one encoded row per state of the decision DFA for type's sixteen alternatives;
    /// DFA.UnpackEncodedString unpacks each row into DFA40_transition. This field must stay above
    /// that one in the file. Static initializers within one file run in textual order, so placed
    /// lower it would still be null when ConvertAll reads it.
    /// </summary>
    private static readonly string[] DFA40_transitionS = {
        "\u0001\u000B\u0001\u000E\u0005\uFFFF\u0001\u0001\u0001\u0002\u0001\uFFFF\u0001\u0003\u0001\u0004\u0001\uFFFF\u0001\u0005\u0001\u0006\u0001\u0007\u0001\u0008\u0001\u0009\u0004\uFFFF\u000E\u000A\u0017\uFFFF\u0001\u000C\u0001\uFFFF\u0001\u000D",
        "",
        "",
        "",
        "",
        "",
        "",
        "",
        "\u0001\u000F\u0001\uFFFF\u0001\u0010\u0017\uFFFF\u0001\u0010\u000E\uFFFF\u0001\u0010",
        "\u0001\u0011\u0001\uFFFF\u0001\u0012\u0017\uFFFF\u0001\u0012\u000E\uFFFF\u0001\u0012",
        "",
        "",
        "",
        "",
        "",
        "",
        "",
        "",
        "",
    };

    /// <summary>
    /// The companion tables are unpacked once, when the class is initialized, and every DFA40
    /// instance shares them. They describe the same automaton together with the transition rows, so
    /// none of them can be edited alone.
    /// </summary>
    private static readonly short[] DFA40_eot = DFA.UnpackEncodedString(DFA40_eotS);
    private static readonly short[] DFA40_eof = DFA.UnpackEncodedString(DFA40_eofS);
    private static readonly char[] DFA40_min = DFA.UnpackEncodedStringToUnsignedChars(DFA40_minS);
    private static readonly char[] DFA40_max = DFA.UnpackEncodedStringToUnsignedChars(DFA40_maxS);
    private static readonly short[] DFA40_accept = DFA.UnpackEncodedString(DFA40_acceptS);
    private static readonly short[] DFA40_special = DFA.UnpackEncodedString(DFA40_specialS);
    /// <summary>
    /// Array.ConvertAll applies the unpacker to each row, giving a jagged array in which the empty
    /// rows stay empty.
    /// </summary>
    private static readonly short[][] DFA40_transition = System.Array.ConvertAll(DFA40_transitionS, DFA.UnpackEncodedString);

    /// <summary>
    /// Binds the shared tables to decision number 40 so that type can call Predict. The decision
    /// number is what a NoViableAltException reports when the input fits no alternative.
    /// </summary>
    protected class DFA40 : DFA
    {
        public DFA40(BaseRecognizer recognizer)
        {
            this.recognizer = recognizer;
            this.decisionNumber = 40;
            this.eot = DFA40_eot;
            this.eof = DFA40_eof;
            this.min = DFA40_min;
            this.max = DFA40_max;
            this.accept = DFA40_accept;
            this.special = DFA40_special;
            this.transition = DFA40_transition;
        }

        override public string Description
        {
            // Lists the alternatives in order: Predict returning 1 means NULL and 16 means
            // selectionType, the same numbering as the switch cases in type.
            get { return "( NULL | bitStringType | BOOLEAN | enumeratedType | integerType | REAL | choiceType | sequenceType | sequenceOfType | setType | setOfType | stringType | referencedType | objectIdentifier | relativeOID | selectionType )"; }
        }
    }

	// $ANTLR start "importFromModule"
	// importFromModule : ( typereference | valuereference ) ( COMMA ( typereference | valuereference ) )* FROM modulereference -> ^( IMPORTS_FROM_MODULE modulereference ( typereference )* ( valuereference )* ) ;
	public asn1Parser.importFromModule_return importFromModule()
	{
		// Start is the rule's first token. Together with Stop, which is set after parsing, it
		// bounds the result tree's source span.
		asn1Parser.importFromModule_return retval = new asn1Parser.importFromModule_return();
		retval.Start = input.LT(1);

		object root_0 = null;

		IToken COMMA43 = null;
		IToken FROM46 = null;
		asn1Parser.typereference_return typereference41 = default(asn1Parser.typereference_return);
		asn1Parser.valuereference_return valuereference42 = default(asn1Parser.valuereference_return);
		asn1Parser.typereference_return typereference44 = default(asn1Parser.typereference_return);
		asn1Parser.valuereference_return valuereference45 = default(asn1Parser.valuereference_return);
		asn1Parser.modulereference_return modulereference47 = default(asn1Parser.modulereference_return);

		object COMMA43_tree = null;
		object FROM46_tree = null;
		// Each matched token or sub-rule tree is queued in its own stream. The rewrite below takes
		// them out by kind, not in input order.
		RewriteRuleTokenStream stream_COMMA=new RewriteRuleTokenStream(adaptor,"token COMMA");
		RewriteRuleTokenStream stream_FROM=new RewriteRuleTokenStream(adaptor,"token FROM");
		RewriteRuleSubtreeStream stream_valuereference=new RewriteRuleSubtreeStream(adaptor,"rule valuereference");
		RewriteRuleSubtreeStream stream_typereference=new RewriteRuleSubtreeStream(adaptor,"rule typereference");
		RewriteRuleSubtreeStream stream_modulereference=new RewriteRuleSubtreeStream(adaptor,"rule modulereference");
		try
		{
			// ( ( typereference | valuereference ) ( COMMA ( typereference | valuereference ) )* FROM modulereference -> ^( IMPORTS_FROM_MODULE modulereference ( typereference )* ( valuereference )* ) )
			// ( typereference | valuereference ) ( COMMA ( typereference | valuereference ) )* FROM modulereference
			{
			// ( typereference | valuereference )
			int alt17=2;
			// One token decides: an upper-case name is a type reference and a lower-case name a
			// value reference. Anything else is reported as decision 17.
			int LA17_1 = input.LA(1);

			if ((LA17_1==UID))
			{
				alt17 = 1;
			}
			else if ((LA17_1==LID))
			{
				alt17 = 2;
			}
			else
			{
				NoViableAltException nvae = new NoViableAltException("", 17, 0, input, 1);
				DebugRecognitionException(nvae);
				throw nvae;
			}
			switch (alt17)
			{
			case 1:
				// typereference
				{
				// PushFollow records what may follow this call, for use during error recovery. The
				// decrement after the call pops that entry, so the two must stay paired.
				PushFollow(FOLLOW_typereference_in_importFromModule220);
				typereference41=typereference();
				state.followingStackPointer--;

				// Only the subtree is queued. The return scope itself is dropped, so the reference
				// reaches the result only through the rewrite.
				stream_typereference.Add(typereference41.Tree);

				}
				break;
			case 2:
				// valuereference
				{
				PushFollow(FOLLOW_valuereference_in_importFromModule224);
				valuereference42=valuereference();
				state.followingStackPointer--;

				stream_valuereference.Add(valuereference42.Tree);

				}
				break;

			}

			// ( COMMA ( typereference | valuereference ) )*
			while (true)
			{
				// Only COMMA continues the loop. Any other token, normally FROM, leaves it through
				// the default case.
				int alt19=2;
				int LA19_1 = input.LA(1);

				if ((LA19_1==COMMA))
				{
					alt19 = 1;
				}


				switch ( alt19 )
				{
				case 1:
					// COMMA ( typereference | valuereference )
					{
					// Match consumes the comma or throws a mismatch, which the catch below turns
					// into an error node.
					COMMA43=(IToken)Match(input,COMMA,FOLLOW_COMMA_in_importFromModule230);  
					stream_COMMA.Add(COMMA43);

					// ( typereference | valuereference )
					int alt18=2;
					int LA18_1 = input.LA(1);

					if ((LA18_1==UID))
					{
						alt18 = 1;
					}
					else if ((LA18_1==LID))
					{
						alt18 = 2;
					}
					else
					{
						// A comma followed by anything other than a name, FROM included, ends up
						// here, so a trailing comma before FROM fails as decision 18.
						NoViableAltException nvae = new NoViableAltException("", 18, 0, input, 1);
						DebugRecognitionException(nvae);
						throw nvae;
					}
					switch (alt18)
					{
					case 1:
						// typereference
						{
						PushFollow(FOLLOW_typereference_in_importFromModule234);
						typereference44=typereference();
						state.followingStackPointer--;

						stream_typereference.Add(typereference44.Tree);

						}
						break;
					case 2:
						// valuereference
						{
						PushFollow(FOLLOW_valuereference_in_importFromModule238);
						valuereference45=valuereference();
						state.followingStackPointer--;

						stream_valuereference.Add(valuereference45.Tree);

						}
						break;

					}


					}
					break;

				default:
					// The goto leaves both the switch and the enclosing while loop. A plain break
					// would only leave the switch and the loop would never end.
					goto loop19;
				}
			}

			loop19:
				;


			// FROM and the module reference end the list. FROM and every COMMA are matched but
			// kept out of the tree.
			FROM46=(IToken)Match(input,FROM,FOLLOW_FROM_in_importFromModule245);  
			stream_FROM.Add(FROM46);

			PushFollow(FOLLOW_modulereference_in_importFromModule247);
			modulereference47=modulereference();
			state.followingStackPointer--;

			stream_modulereference.Add(modulereference47.Tree);


			{
			// AST REWRITE
			// elements: modulereference, typereference, valuereference
			// rule labels: retval
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

			// A nil node collects the rewrite. RulePostProcessing later replaces a nil root that
			// has one child with that child.
			root_0 = (object)adaptor.GetNilNode();
			// 15:2: -> ^( IMPORTS_FROM_MODULE modulereference ( typereference )* ( valuereference )* )
			{
				// ^( IMPORTS_FROM_MODULE modulereference ( typereference )* ( valuereference )* )
				{
				object root_1 = (object)adaptor.GetNilNode();
				// BecomeRoot makes the new IMPORTS_FROM_MODULE node the parent in place of the
				// empty nil node, so the AddChild calls that follow hang the children under it.
				root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(IMPORTS_FROM_MODULE, "IMPORTS_FROM_MODULE"), root_1);

				// The module comes first, and all type references come before all value
				// references. So "A, b, C FROM M" yields IMPORTS_FROM_MODULE with children M, A,
				// C, b, and the mixed order of the names is not kept.
				adaptor.AddChild(root_1, stream_modulereference.NextTree());
				// ( typereference )*
				while ( stream_typereference.HasNext )
				{
					adaptor.AddChild(root_1, stream_typereference.NextTree());

				}
				// Reset lets the stream be read again. It is called after every optional or
				// repeated element of a rewrite.
				stream_typereference.Reset();
				// ( valuereference )*
				while ( stream_valuereference.HasNext )
				{
					adaptor.AddChild(root_1, stream_valuereference.NextTree());

				}
				stream_valuereference.Reset();

				// The finished subtree is hung under the outer nil root, which RulePostProcessing
				// then drops.
				adaptor.AddChild(root_0, root_1);
				}

			}

			retval.Tree = root_0;
			}

			}

			// Stop is the last token consumed, LT(-1), so the span runs from the first name
			// through the module reference.
			retval.Stop = input.LT(-1);

			// SetTokenBoundaries stores the start and stop tokens on the tree for later position
			// lookups.
			retval.Tree = (object)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

		}
		catch (RecognitionException re)
		{
			// Reports through the recognizer's error hooks. If that returns, Recover skips ahead
			// to a resynchronization point, and the rule returns an error node spanning what it
			// had consumed, not a partial tree.
			ReportError(re);
			Recover(input,re);
			retval.Tree = (object)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);

		}
		finally
		{
		}
		// The caller receives a return object on both paths. After an error its Tree is the error
		// node, which callers queue like any other tree.
		return retval;

	}
	// $ANTLR end "importFromModule"

    public partial class importFromModule_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Backing field for Tree. The start and stop tokens come from ParserRuleReturnScope.
        /// </summary>
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

	// $ANTLR start "typeAssigment"
	// typeAssigment : typereference ( paramList )? ASSIG_OP type -> ^( TYPE_ASSIG typereference type ( paramList )? ) ;
	public asn1Parser.typeAssigment_return typeAssigment()
	{
		// Parses "T ::= type" or "T {params} ::= type" and returns TYPE_ASSIG with the name, then
		// the type, then the parameter list if one is present.
		asn1Parser.typeAssigment_return retval = new asn1Parser.typeAssigment_return();
		retval.Start = input.LT(1);

		object root_0 = null;

		IToken ASSIG_OP50 = null;
		asn1Parser.typereference_return typereference48 = default(asn1Parser.typereference_return);
		asn1Parser.paramList_return paramList49 = default(asn1Parser.paramList_return);
		asn1Parser.type_return type51 = default(asn1Parser.type_return);

		object ASSIG_OP50_tree = null;
		RewriteRuleTokenStream stream_ASSIG_OP=new RewriteRuleTokenStream(adaptor,"token ASSIG_OP");
		RewriteRuleSubtreeStream stream_typereference=new RewriteRuleSubtreeStream(adaptor,"rule typereference");
		RewriteRuleSubtreeStream stream_paramList=new RewriteRuleSubtreeStream(adaptor,"rule paramList");
		RewriteRuleSubtreeStream stream_type=new RewriteRuleSubtreeStream(adaptor,"rule type");
		try
		{
			// ( typereference ( paramList )? ASSIG_OP type -> ^( TYPE_ASSIG typereference type ( paramList )? ) )
			// typereference ( paramList )? ASSIG_OP type
			{
			PushFollow(FOLLOW_typereference_in_typeAssigment271);
			typereference48=typereference();
			state.followingStackPointer--;

			stream_typereference.Add(typereference48.Tree);
			// ( paramList )?
			int alt20=2;
			int LA20_1 = input.LA(1);

			// A '{' right after the name means a parameter list; otherwise the assignment operator
			// must come next.
			if ((LA20_1==L_BRACKET))
			{
				alt20 = 1;
			}
			switch (alt20)
			{
			case 1:
				// paramList
				{
				PushFollow(FOLLOW_paramList_in_typeAssigment273);
				paramList49=paramList();
				state.followingStackPointer--;

				stream_paramList.Add(paramList49.Tree);

				}
				break;

			}

			// "::=" arrives from the lexer as one ASSIG_OP token. It is matched here and then
			// dropped from the tree.
			ASSIG_OP50=(IToken)Match(input,ASSIG_OP,FOLLOW_ASSIG_OP_in_typeAssigment276);  
			stream_ASSIG_OP.Add(ASSIG_OP50);

			PushFollow(FOLLOW_type_in_typeAssigment278);
			// The right side is a full type, tag and constraints included, parsed by the recursive
			// type rule.
			type51=type();
			state.followingStackPointer--;

			stream_type.Add(type51.Tree);


			{
			// AST REWRITE
			// elements: typereference, type, paramList
			// rule labels: retval
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

			root_0 = (object)adaptor.GetNilNode();
			// 17:56: -> ^( TYPE_ASSIG typereference type ( paramList )? )
			{
				// ^( TYPE_ASSIG typereference type ( paramList )? )
				{
				object root_1 = (object)adaptor.GetNilNode();
				// TYPE_ASSIG is an imaginary node whose text is just its own name, because no
				// single source token stands for the assignment as a whole.
				root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(TYPE_ASSIG, "TYPE_ASSIG"), root_1);

				adaptor.AddChild(root_1, stream_typereference.NextTree());
				// The type is added before the optional parameter list even though it follows that
				// list in the source. So a parameter list, when present, is the third child: "T
				// {X} ::= SEQUENCE OF X" gives TYPE_ASSIG(T, TYPE_DEF, PARAM_LIST).
				adaptor.AddChild(root_1, stream_type.NextTree());
				// ( paramList )?
				if (stream_paramList.HasNext)
				{
					adaptor.AddChild(root_1, stream_paramList.NextTree());

				}
				stream_paramList.Reset();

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
			// The error node spans from the assigned name to the last token consumed before the
			// failure.
			retval.Tree = (object)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);

		}
		finally
		{
		}
		return retval;

	}
	// $ANTLR end "typeAssigment"

    public partial class typeAssigment_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Holds the TYPE_ASSIG tree, or an error node after a failed parse.
        /// </summary>
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

	// $ANTLR start "paramList"
	// paramList : L_BRACKET param ( COMMA param )* R_BRACKET -> ^( PARAM_LIST ( param )+ ) ;
	public asn1Parser.paramList_return paramList()
	{
		asn1Parser.paramList_return retval = new asn1Parser.paramList_return();
		retval.Start = input.LT(1);

		object root_0 = null;

		IToken L_BRACKET52 = null;
		IToken COMMA54 = null;
		IToken R_BRACKET56 = null;
		asn1Parser.param_return param53 = default(asn1Parser.param_return);
		asn1Parser.param_return param55 = default(asn1Parser.param_return);

		object L_BRACKET52_tree = null;
		object COMMA54_tree = null;
		object R_BRACKET56_tree = null;
		RewriteRuleTokenStream stream_COMMA=new RewriteRuleTokenStream(adaptor,"token COMMA");
		RewriteRuleTokenStream stream_L_BRACKET=new RewriteRuleTokenStream(adaptor,"token L_BRACKET");
		RewriteRuleTokenStream stream_R_BRACKET=new RewriteRuleTokenStream(adaptor,"token R_BRACKET");
		RewriteRuleSubtreeStream stream_param=new RewriteRuleSubtreeStream(adaptor,"rule param");
		try
		{
			// ( L_BRACKET param ( COMMA param )* R_BRACKET -> ^( PARAM_LIST ( param )+ ) )
			// L_BRACKET param ( COMMA param )* R_BRACKET
			{
			// Braces enclose one or more comma-separated parameters. An empty "{}" fails because a
			// param is required right after '{'.
			L_BRACKET52=(IToken)Match(input,L_BRACKET,FOLLOW_L_BRACKET_in_paramList299);  
			stream_L_BRACKET.Add(L_BRACKET52);

			PushFollow(FOLLOW_param_in_paramList301);
			param53=param();
			state.followingStackPointer--;

			stream_param.Add(param53.Tree);
			// ( COMMA param )*
			while (true)
			{
				int alt21=2;
				int LA21_1 = input.LA(1);

				// Each comma must be followed by another param. The loop ends at the first token
				// that is not a comma, and '}' must come next.
				if ((LA21_1==COMMA))
				{
					alt21 = 1;
				}


				switch ( alt21 )
				{
				case 1:
					// COMMA param
					{
					COMMA54=(IToken)Match(input,COMMA,FOLLOW_COMMA_in_paramList305);  
					stream_COMMA.Add(COMMA54);

					PushFollow(FOLLOW_param_in_paramList307);
					param55=param();
					state.followingStackPointer--;

					stream_param.Add(param55.Tree);

					}
					break;

				default:
					goto loop21;
				}
			}

			loop21:
				;


			// The closing '}' must follow the last param. "{A,}" does not fail here: the loop
			// enters on the comma, and param fails on '}' as decision 22, state 0.
			R_BRACKET56=(IToken)Match(input,R_BRACKET,FOLLOW_R_BRACKET_in_paramList312);  
			stream_R_BRACKET.Add(R_BRACKET56);



			{
			// AST REWRITE
			// elements: param
			// rule labels: retval
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

			root_0 = (object)adaptor.GetNilNode();
			// 18:56: -> ^( PARAM_LIST ( param )+ )
			{
				// ^( PARAM_LIST ( param )+ )
				{
				// "{A, INTEGER:v}" becomes PARAM_LIST(TYPE_PARAM(A), VALUE_PARAM(TYPE_DEF, v)).
				// The braces and commas are dropped, and the params keep source order.
				object root_1 = (object)adaptor.GetNilNode();
				root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(PARAM_LIST, "PARAM_LIST"), root_1);

				// The one-or-more rewrite throws RewriteEarlyExitException only if no param
				// subtree was queued. The parse above queues one before the loop.
				if (!(stream_param.HasNext))
				{
					throw new RewriteEarlyExitException();
				}
				while ( stream_param.HasNext )
				{
					adaptor.AddChild(root_1, stream_param.NextTree());

				}
				stream_param.Reset();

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
	// $ANTLR end "paramList"

    public partial class paramList_return : ParserRuleReturnScope
    {
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

	// $ANTLR start "param"
	// param : ( typereference -> ^( TYPE_PARAM typereference ) | type ':' valuereference -> ^( VALUE_PARAM type valuereference ) );
	public asn1Parser.param_return param()
	{
		asn1Parser.param_return retval = new asn1Parser.param_return();
		retval.Start = input.LT(1);

		object root_0 = null;

		IToken char_literal59 = null;
		asn1Parser.typereference_return typereference57 = default(asn1Parser.typereference_return);
		asn1Parser.type_return type58 = default(asn1Parser.type_return);
		asn1Parser.valuereference_return valuereference60 = default(asn1Parser.valuereference_return);

		object char_literal59_tree = null;
		RewriteRuleTokenStream stream_174=new RewriteRuleTokenStream(adaptor,"token 174");
		RewriteRuleSubtreeStream stream_valuereference=new RewriteRuleSubtreeStream(adaptor,"rule valuereference");
		RewriteRuleSubtreeStream stream_typereference=new RewriteRuleSubtreeStream(adaptor,"rule typereference");
		RewriteRuleSubtreeStream stream_type=new RewriteRuleSubtreeStream(adaptor,"rule type");
		try
		{
			// ( typereference -> ^( TYPE_PARAM typereference ) | type ':' valuereference -> ^( VALUE_PARAM type valuereference ) )
			int alt22=2;
			int LA22_1 = input.LA(1);

			// An upper-case name needs a second token to decide. Followed by ',' or '}', it is a
			// bare type parameter. Followed by '{', '(', '.' or ':', it begins a type that is then
			// given a value name.
			if ((LA22_1==UID))
			{
				int LA22_2 = input.LA(2);

				if ((LA22_2==R_BRACKET||LA22_2==COMMA))
				{
					alt22 = 1;
				}
				else if ((LA22_2==L_BRACKET||LA22_2==L_PAREN||LA22_2==DOT||LA22_2==T__174))
				{
					alt22 = 2;
				}
				else
				{
					// Any other token after an upper-case name is reported as decision 22, state
					// 1.
					NoViableAltException nvae = new NoViableAltException("", 22, 1, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
			}
			else if ((LA22_1==LID||(LA22_1>=NULL && LA22_1<=BIT)||(LA22_1>=BOOLEAN && LA22_1<=ENUMERATED)||(LA22_1>=INTEGER && LA22_1<=SET)||(LA22_1>=OCTET && LA22_1<=UTCTime)||LA22_1==OBJECT||LA22_1==RELATIVE_OID||LA22_1==T__175))
			{
				alt22 = 2;
			}
			else
			{
				NoViableAltException nvae = new NoViableAltException("", 22, 0, input, 1);
				DebugRecognitionException(nvae);
				throw nvae;
			}
			switch (alt22)
			{
			case 1:
				// typereference
				{
				PushFollow(FOLLOW_typereference_in_param329);
				typereference57=typereference();
				state.followingStackPointer--;

				// This alternative and the next each finish with their own rewrite, so root_0 ends
				// up holding TYPE_PARAM or VALUE_PARAM, never both.
				stream_typereference.Add(typereference57.Tree);


				{
				// AST REWRITE
				// elements: typereference
				// rule labels: retval
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

				root_0 = (object)adaptor.GetNilNode();
				// 19:23: -> ^( TYPE_PARAM typereference )
				{
					// ^( TYPE_PARAM typereference )
					{
					object root_1 = (object)adaptor.GetNilNode();
					// "{A}" yields TYPE_PARAM with A as its only child.
					root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(TYPE_PARAM, "TYPE_PARAM"), root_1);

					adaptor.AddChild(root_1, stream_typereference.NextTree());

					adaptor.AddChild(root_0, root_1);
					}

				}

				retval.Tree = root_0;
				}

				}
				break;
			case 2:
				// type ':' valuereference
				{
				PushFollow(FOLLOW_type_in_param341);
				// type is called here even for a bare upper-case name followed by ':'. So "T : v"
				// gives a VALUE_PARAM whose first child is the TYPE_DEF wrapping T.
				type58=type();
				state.followingStackPointer--;

				stream_type.Add(type58.Tree);
				// The ':' is matched as token T__174 and separates the governing type from the
				// value name. It is not kept in the tree.
				char_literal59=(IToken)Match(input,T__174,FOLLOW_174_in_param343);  
				stream_174.Add(char_literal59);

				PushFollow(FOLLOW_valuereference_in_param345);
				valuereference60=valuereference();
				state.followingStackPointer--;

				stream_valuereference.Add(valuereference60.Tree);


				{
				// AST REWRITE
				// elements: type, valuereference
				// rule labels: retval
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

				root_0 = (object)adaptor.GetNilNode();
				// 19:80: -> ^( VALUE_PARAM type valuereference )
				{
					// ^( VALUE_PARAM type valuereference )
					{
					object root_1 = (object)adaptor.GetNilNode();
					root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(VALUE_PARAM, "VALUE_PARAM"), root_1);

					// "INTEGER : low" yields VALUE_PARAM with the TYPE_DEF built by type first and
					// the name low second.
					adaptor.AddChild(root_1, stream_type.NextTree());
					adaptor.AddChild(root_1, stream_valuereference.NextTree());

					adaptor.AddChild(root_0, root_1);
					}

				}

				retval.Tree = root_0;
				}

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
	// $ANTLR end "param"

    public partial class param_return : ParserRuleReturnScope
    {
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

	// $ANTLR start "type"
	// type : ( tag )? ( NULL | bitStringType | BOOLEAN | enumeratedType | integerType | REAL | choiceType | sequenceType | sequenceOfType | setType | setOfType | stringType | referencedType | objectIdentifier | relativeOID | selectionType ) ( constraint )* -> ^( TYPE_DEF ( tag )? ( NULL )? ( bitStringType )? ( BOOLEAN )? ( enumeratedType )? ( integerType )? ( REAL )? ( choiceType )? ( sequenceType )? ( sequenceOfType )? ( setType )? ( setOfType )? ( stringType )? ( referencedType )? ( objectIdentifier )? ( relativeOID )? ( selectionType )? ( constraint )* ) ;
	public asn1Parser.type_return type()
	{
		// Parses an optional tag, exactly one of sixteen type forms and any number of
		// parenthesized constraints, and wraps them in TYPE_DEF.
		asn1Parser.type_return retval = new asn1Parser.type_return();
		retval.Start = input.LT(1);

		object root_0 = null;

		IToken NULL66 = null;
		IToken BOOLEAN68 = null;
		IToken REAL71 = null;
		asn1Parser.tag_return tag65 = default(asn1Parser.tag_return);
		asn1Parser.bitStringType_return bitStringType67 = default(asn1Parser.bitStringType_return);
		asn1Parser.enumeratedType_return enumeratedType69 = default(asn1Parser.enumeratedType_return);
		asn1Parser.integerType_return integerType70 = default(asn1Parser.integerType_return);
		asn1Parser.choiceType_return choiceType72 = default(asn1Parser.choiceType_return);
		asn1Parser.sequenceType_return sequenceType73 = default(asn1Parser.sequenceType_return);
		asn1Parser.sequenceOfType_return sequenceOfType74 = default(asn1Parser.sequenceOfType_return);
		asn1Parser.setType_return setType75 = default(asn1Parser.setType_return);
		asn1Parser.setOfType_return setOfType76 = default(asn1Parser.setOfType_return);
		asn1Parser.stringType_return stringType77 = default(asn1Parser.stringType_return);
		asn1Parser.referencedType_return referencedType78 = default(asn1Parser.referencedType_return);
		asn1Parser.objectIdentifier_return objectIdentifier79 = default(asn1Parser.objectIdentifier_return);
		asn1Parser.relativeOID_return relativeOID80 = default(asn1Parser.relativeOID_return);
		asn1Parser.selectionType_return selectionType81 = default(asn1Parser.selectionType_return);
		asn1Parser.constraint_return constraint82 = default(asn1Parser.constraint_return);

		object NULL66_tree = null;
		object BOOLEAN68_tree = null;
		object REAL71_tree = null;
		RewriteRuleTokenStream stream_NULL=new RewriteRuleTokenStream(adaptor,"token NULL");
		RewriteRuleTokenStream stream_REAL=new RewriteRuleTokenStream(adaptor,"token REAL");
		RewriteRuleTokenStream stream_BOOLEAN=new RewriteRuleTokenStream(adaptor,"token BOOLEAN");
		RewriteRuleSubtreeStream stream_enumeratedType=new RewriteRuleSubtreeStream(adaptor,"rule enumeratedType");
		RewriteRuleSubtreeStream stream_integerType=new RewriteRuleSubtreeStream(adaptor,"rule integerType");
		RewriteRuleSubtreeStream stream_setOfType=new RewriteRuleSubtreeStream(adaptor,"rule setOfType");
		RewriteRuleSubtreeStream stream_referencedType=new RewriteRuleSubtreeStream(adaptor,"rule referencedType");
		RewriteRuleSubtreeStream stream_setType=new RewriteRuleSubtreeStream(adaptor,"rule setType");
		RewriteRuleSubtreeStream stream_bitStringType=new RewriteRuleSubtreeStream(adaptor,"rule bitStringType");
		RewriteRuleSubtreeStream stream_choiceType=new RewriteRuleSubtreeStream(adaptor,"rule choiceType");
		RewriteRuleSubtreeStream stream_sequenceOfType=new RewriteRuleSubtreeStream(adaptor,"rule sequenceOfType");
		RewriteRuleSubtreeStream stream_relativeOID=new RewriteRuleSubtreeStream(adaptor,"rule relativeOID");
		RewriteRuleSubtreeStream stream_selectionType=new RewriteRuleSubtreeStream(adaptor,"rule selectionType");
		RewriteRuleSubtreeStream stream_stringType=new RewriteRuleSubtreeStream(adaptor,"rule stringType");
		RewriteRuleSubtreeStream stream_constraint=new RewriteRuleSubtreeStream(adaptor,"rule constraint");
		RewriteRuleSubtreeStream stream_tag=new RewriteRuleSubtreeStream(adaptor,"rule tag");
		RewriteRuleSubtreeStream stream_objectIdentifier=new RewriteRuleSubtreeStream(adaptor,"rule objectIdentifier");
		RewriteRuleSubtreeStream stream_sequenceType=new RewriteRuleSubtreeStream(adaptor,"rule sequenceType");
		try
		{
			// ( ( tag )? ( NULL | bitStringType | BOOLEAN | enumeratedType | integerType | REAL | choiceType | sequenceType | sequenceOfType | setType | setOfType | stringType | referencedType | objectIdentifier | relativeOID | selectionType ) ( constraint )* -> ^( TYPE_DEF ( tag )? ( NULL )? ( bitStringType )? ( BOOLEAN )? ( enumeratedType )? ( integerType )? ( REAL )? ( choiceType )? ( sequenceType )? ( sequenceOfType )? ( setType )? ( setOfType )? ( stringType )? ( referencedType )? ( objectIdentifier )? ( relativeOID )? ( selectionType )? ( constraint )* ) )
			// ( tag )? ( NULL | bitStringType | BOOLEAN | enumeratedType | integerType | REAL | choiceType | sequenceType | sequenceOfType | setType | setOfType | stringType | referencedType | objectIdentifier | relativeOID | selectionType ) ( constraint )*
			{
			// ( tag )?
			int alt23=2;
			int LA23_1 = input.LA(1);

			// Only a single '[' token starts a tag. The lexer reads "[[" as one token of its own,
			// so that pair never begins a tag.
			if ((LA23_1==T__175))
			{
				alt23 = 1;
			}
			switch (alt23)
			{
			case 1:
				// tag
				{
				PushFollow(FOLLOW_tag_in_type391);
				tag65=tag();
				state.followingStackPointer--;

				stream_tag.Add(tag65.Tree);

				}
				break;

			}

			// ( NULL | bitStringType | BOOLEAN | enumeratedType | integerType | REAL | choiceType | sequenceType | sequenceOfType | setType | setOfType | stringType | referencedType | objectIdentifier | relativeOID | selectionType )
			int alt24=16;
			try
			{
				// Predict reads ahead as far as the DFA40 tables require, without consuming input.
				// It returns 1 to 16 in the order of DFA40's Description, so alternatives whose
				// first tokens coincide are still told apart.
				alt24 = dfa40.Predict(input);
			}
			catch (NoViableAltException nvae)
			{
				// The error is passed to the debug hook and rethrown, so the outer catch reports
				// it and returns an error node.
				DebugRecognitionException(nvae);
				throw;
			}
			switch (alt24)
			{
			case 1:
				// NULL
				{
				// NULL, BOOLEAN and REAL are single keywords, so the token itself goes into the
				// tree and not a subtree.
				NULL66=(IToken)Match(input,NULL,FOLLOW_NULL_in_type396);  
				stream_NULL.Add(NULL66);


				}
				break;
			case 2:
				// bitStringType
				{
				PushFollow(FOLLOW_bitStringType_in_type400);
				bitStringType67=bitStringType();
				state.followingStackPointer--;

				stream_bitStringType.Add(bitStringType67.Tree);

				}
				break;
			case 3:
				// BOOLEAN
				{
				BOOLEAN68=(IToken)Match(input,BOOLEAN,FOLLOW_BOOLEAN_in_type404);  
				stream_BOOLEAN.Add(BOOLEAN68);


				}
				break;
			case 4:
				// enumeratedType
				{
				PushFollow(FOLLOW_enumeratedType_in_type408);
				enumeratedType69=enumeratedType();
				state.followingStackPointer--;

				stream_enumeratedType.Add(enumeratedType69.Tree);

				}
				break;
			case 5:
				// integerType
				{
				PushFollow(FOLLOW_integerType_in_type412);
				integerType70=integerType();
				state.followingStackPointer--;

				stream_integerType.Add(integerType70.Tree);

				}
				break;
			case 6:
				// REAL
				{
				REAL71=(IToken)Match(input,REAL,FOLLOW_REAL_in_type416);  
				stream_REAL.Add(REAL71);


				}
				break;
			case 7:
				// choiceType
				{
				PushFollow(FOLLOW_choiceType_in_type420);
				// choiceType reaches type again through choiceItem, so CHOICE types nest. Each
				// nested call uses its own local streams, so inner elements never mix with outer
				// ones.
				choiceType72=choiceType();
				state.followingStackPointer--;

				stream_choiceType.Add(choiceType72.Tree);

				}
				break;
			case 8:
				// sequenceType
				{
				PushFollow(FOLLOW_sequenceType_in_type424);
				sequenceType73=sequenceType();
				state.followingStackPointer--;

				stream_sequenceType.Add(sequenceType73.Tree);

				}
				break;
			case 9:
				// sequenceOfType
				{
				PushFollow(FOLLOW_sequenceOfType_in_type428);
				sequenceOfType74=sequenceOfType();
				state.followingStackPointer--;

				stream_sequenceOfType.Add(sequenceOfType74.Tree);

				}
				break;
			case 10:
				// setType
				{
				PushFollow(FOLLOW_setType_in_type432);
				setType75=setType();
				state.followingStackPointer--;

				stream_setType.Add(setType75.Tree);

				}
				break;
			case 11:
				// setOfType
				{
				PushFollow(FOLLOW_setOfType_in_type436);
				setOfType76=setOfType();
				state.followingStackPointer--;

				stream_setOfType.Add(setOfType76.Tree);

				}
				break;
			case 12:
				// stringType
				{
				PushFollow(FOLLOW_stringType_in_type440);
				stringType77=stringType();
				state.followingStackPointer--;

				stream_stringType.Add(stringType77.Tree);

				}
				break;
			case 13:
				// referencedType
				{
				PushFollow(FOLLOW_referencedType_in_type444);
				referencedType78=referencedType();
				state.followingStackPointer--;

				stream_referencedType.Add(referencedType78.Tree);

				}
				break;
			case 14:
				// objectIdentifier
				{
				PushFollow(FOLLOW_objectIdentifier_in_type448);
				objectIdentifier79=objectIdentifier();
				state.followingStackPointer--;

				stream_objectIdentifier.Add(objectIdentifier79.Tree);

				}
				break;
			case 15:
				// relativeOID
				{
				PushFollow(FOLLOW_relativeOID_in_type452);
				relativeOID80=relativeOID();
				state.followingStackPointer--;

				stream_relativeOID.Add(relativeOID80.Tree);

				}
				break;
			case 16:
				// selectionType
				{
				PushFollow(FOLLOW_selectionType_in_type456);
				// selectionType itself calls type, which gives right recursion: "a < b < T" nests
				// one SELECTION_TYPE inside another.
				selectionType81=selectionType();
				state.followingStackPointer--;

				stream_selectionType.Add(selectionType81.Tree);

				}
				break;

			}

			// ( constraint )*
			while (true)
			{
				int alt25=2;
				int LA25_1 = input.LA(1);

				// Each '(' after the type form starts another constraint, and constraints are
				// taken greedily while one follows. They are queued in source order.
				if ((LA25_1==L_PAREN))
				{
					alt25 = 1;
				}


				switch ( alt25 )
				{
				case 1:
					// constraint
					{
					PushFollow(FOLLOW_constraint_in_type460);
					constraint82=constraint();
					state.followingStackPointer--;

					stream_constraint.Add(constraint82.Tree);

					}
					break;

				default:
					goto loop25;
				}
			}

			loop25:
				;




			{
			// AST REWRITE
			// elements: tag, NULL, bitStringType, BOOLEAN, enumeratedType, integerType, REAL, choiceType, sequenceType, sequenceOfType, setType, setOfType, stringType, referencedType, objectIdentifier, relativeOID, selectionType, constraint
			// rule labels: retval
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

			root_0 = (object)adaptor.GetNilNode();
			// 24:2: -> ^( TYPE_DEF ( tag )? ( NULL )? ( bitStringType )? ( BOOLEAN )? ( enumeratedType )? ( integerType )? ( REAL )? ( choiceType )? ( sequenceType )? ( sequenceOfType )? ( setType )? ( setOfType )? ( stringType )? ( referencedType )? ( objectIdentifier )? ( relativeOID )? ( selectionType )? ( constraint )* )
			{
				// ^( TYPE_DEF ( tag )? ( NULL )? ( bitStringType )? ( BOOLEAN )? ( enumeratedType )? ( integerType )? ( REAL )? ( choiceType )? ( sequenceType )? ( sequenceOfType )? ( setType )? ( setOfType )? ( stringType )? ( referencedType )? ( objectIdentifier )? ( relativeOID )? ( selectionType )? ( constraint )* )
				{
				object root_1 = (object)adaptor.GetNilNode();
				// Exactly one of the sixteen form streams is non-empty, because only one switch
				// case ran. The fixed order of checks below puts the tag first if there is one,
				// then that form, then the constraints in source order.
				root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(TYPE_DEF, "TYPE_DEF"), root_1);

				// ( tag )?
				if (stream_tag.HasNext)
				{
					// "[APPLICATION 3] IMPLICIT BOOLEAN" becomes TYPE_DEF(TYPE_TAG(APPLICATION, 3,
					// IMPLICIT), BOOLEAN).
					adaptor.AddChild(root_1, stream_tag.NextTree());

				}
				stream_tag.Reset();
				// ( NULL )?
				if (stream_NULL.HasNext)
				{
					// NextNode wraps the keyword token in a new node, while the subtree streams
					// hand back the trees that their rules built.
					adaptor.AddChild(root_1, stream_NULL.NextNode());

				}
				stream_NULL.Reset();
				// ( bitStringType )?
				if (stream_bitStringType.HasNext)
				{
					adaptor.AddChild(root_1, stream_bitStringType.NextTree());

				}
				stream_bitStringType.Reset();
				// ( BOOLEAN )?
				if (stream_BOOLEAN.HasNext)
				{
					adaptor.AddChild(root_1, stream_BOOLEAN.NextNode());

				}
				stream_BOOLEAN.Reset();
				// ( enumeratedType )?
				if (stream_enumeratedType.HasNext)
				{
					adaptor.AddChild(root_1, stream_enumeratedType.NextTree());

				}
				stream_enumeratedType.Reset();
				// ( integerType )?
				if (stream_integerType.HasNext)
				{
					adaptor.AddChild(root_1, stream_integerType.NextTree());

				}
				stream_integerType.Reset();
				// ( REAL )?
				if (stream_REAL.HasNext)
				{
					adaptor.AddChild(root_1, stream_REAL.NextNode());

				}
				stream_REAL.Reset();
				// ( choiceType )?
				if (stream_choiceType.HasNext)
				{
					adaptor.AddChild(root_1, stream_choiceType.NextTree());

				}
				stream_choiceType.Reset();
				// ( sequenceType )?
				if (stream_sequenceType.HasNext)
				{
					adaptor.AddChild(root_1, stream_sequenceType.NextTree());

				}
				stream_sequenceType.Reset();
				// ( sequenceOfType )?
				if (stream_sequenceOfType.HasNext)
				{
					adaptor.AddChild(root_1, stream_sequenceOfType.NextTree());

				}
				stream_sequenceOfType.Reset();
				// ( setType )?
				if (stream_setType.HasNext)
				{
					adaptor.AddChild(root_1, stream_setType.NextTree());

				}
				stream_setType.Reset();
				// ( setOfType )?
				if (stream_setOfType.HasNext)
				{
					adaptor.AddChild(root_1, stream_setOfType.NextTree());

				}
				stream_setOfType.Reset();
				// ( stringType )?
				if (stream_stringType.HasNext)
				{
					adaptor.AddChild(root_1, stream_stringType.NextTree());

				}
				stream_stringType.Reset();
				// ( referencedType )?
				if (stream_referencedType.HasNext)
				{
					adaptor.AddChild(root_1, stream_referencedType.NextTree());

				}
				stream_referencedType.Reset();
				// ( objectIdentifier )?
				if (stream_objectIdentifier.HasNext)
				{
					adaptor.AddChild(root_1, stream_objectIdentifier.NextTree());

				}
				stream_objectIdentifier.Reset();
				// ( relativeOID )?
				if (stream_relativeOID.HasNext)
				{
					adaptor.AddChild(root_1, stream_relativeOID.NextTree());

				}
				stream_relativeOID.Reset();
				// ( selectionType )?
				if (stream_selectionType.HasNext)
				{
					adaptor.AddChild(root_1, stream_selectionType.NextTree());

				}
				stream_selectionType.Reset();
				// ( constraint )*
				while ( stream_constraint.HasNext )
				{
					adaptor.AddChild(root_1, stream_constraint.NextTree());

				}
				stream_constraint.Reset();

				adaptor.AddChild(root_0, root_1);
				}

			}

			retval.Tree = root_0;
			}

			}

			retval.Stop = input.LT(-1);

			// TYPE_DEF's span runs from the tag or the first type token through the end of the
			// last constraint.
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
	// $ANTLR end "type"

    public partial class type_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Holds TYPE_DEF. Each recursive caller of type takes this tree as one child.
        /// </summary>
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

	// $ANTLR start "selectionType"
	// selectionType : identifier LESS_THAN type -> ^( SELECTION_TYPE identifier type ) ;
	public asn1Parser.selectionType_return selectionType()
	{
		// Parses "name < Type" into SELECTION_TYPE(name, TYPE_DEF).
		asn1Parser.selectionType_return retval = new asn1Parser.selectionType_return();
		retval.Start = input.LT(1);

		object root_0 = null;

		IToken LESS_THAN84 = null;
		asn1Parser.identifier_return identifier83 = default(asn1Parser.identifier_return);
		asn1Parser.type_return type85 = default(asn1Parser.type_return);

		object LESS_THAN84_tree = null;
		RewriteRuleTokenStream stream_LESS_THAN=new RewriteRuleTokenStream(adaptor,"token LESS_THAN");
		RewriteRuleSubtreeStream stream_identifier=new RewriteRuleSubtreeStream(adaptor,"rule identifier");
		RewriteRuleSubtreeStream stream_type=new RewriteRuleSubtreeStream(adaptor,"rule type");
		try
		{
			// ( identifier LESS_THAN type -> ^( SELECTION_TYPE identifier type ) )
			// identifier LESS_THAN type
			{
			PushFollow(FOLLOW_identifier_in_selectionType530);
			identifier83=identifier();
			state.followingStackPointer--;

			stream_identifier.Add(identifier83.Tree);
			// The '<' is matched as LESS_THAN and dropped from the tree. It must come directly
			// after the name.
			LESS_THAN84=(IToken)Match(input,LESS_THAN,FOLLOW_LESS_THAN_in_selectionType532);  
			stream_LESS_THAN.Add(LESS_THAN84);

			// The inner type is a full type call, so constraints after it bind to the inner
			// TYPE_DEF. In "a < T (SIZE(1))" the inner call takes the constraint, and the outer
			// type's constraint loop then sees no '('.
			PushFollow(FOLLOW_type_in_selectionType534);
			type85=type();
			state.followingStackPointer--;

			stream_type.Add(type85.Tree);


			{
			// AST REWRITE
			// elements: identifier, type
			// rule labels: retval
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

			root_0 = (object)adaptor.GetNilNode();
			// 25:43: -> ^( SELECTION_TYPE identifier type )
			{
				// ^( SELECTION_TYPE identifier type )
				{
				object root_1 = (object)adaptor.GetNilNode();
				root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(SELECTION_TYPE, "SELECTION_TYPE"), root_1);

				adaptor.AddChild(root_1, stream_identifier.NextTree());
				adaptor.AddChild(root_1, stream_type.NextTree());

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
	// $ANTLR end "selectionType"

    public partial class selectionType_return : ParserRuleReturnScope
    {
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

	// $ANTLR start "tag"
	// tag : '[' ( UNIVERSAL | APPLICATION | PRIVATE )? INT ']' ( IMPLICIT | EXPLICIT )? -> ^( TYPE_TAG ( UNIVERSAL )? ( APPLICATION )? ( PRIVATE )? INT ( IMPLICIT )? ( EXPLICIT )? ) ;
	public asn1Parser.tag_return tag()
	{
		asn1Parser.tag_return retval = new asn1Parser.tag_return();
		retval.Start = input.LT(1);

		object root_0 = null;

		IToken char_literal86 = null;
		IToken UNIVERSAL87 = null;
		IToken APPLICATION88 = null;
		IToken PRIVATE89 = null;
		IToken INT90 = null;
		IToken char_literal91 = null;
		IToken IMPLICIT92 = null;
		IToken EXPLICIT93 = null;

		object char_literal86_tree = null;
		object UNIVERSAL87_tree = null;
		object APPLICATION88_tree = null;
		object PRIVATE89_tree = null;
		object INT90_tree = null;
		object char_literal91_tree = null;
		object IMPLICIT92_tree = null;
		object EXPLICIT93_tree = null;
		RewriteRuleTokenStream stream_176=new RewriteRuleTokenStream(adaptor,"token 176");
		RewriteRuleTokenStream stream_UNIVERSAL=new RewriteRuleTokenStream(adaptor,"token UNIVERSAL");
		RewriteRuleTokenStream stream_APPLICATION=new RewriteRuleTokenStream(adaptor,"token APPLICATION");
		RewriteRuleTokenStream stream_INT=new RewriteRuleTokenStream(adaptor,"token INT");
		RewriteRuleTokenStream stream_EXPLICIT=new RewriteRuleTokenStream(adaptor,"token EXPLICIT");
		RewriteRuleTokenStream stream_175=new RewriteRuleTokenStream(adaptor,"token 175");
		RewriteRuleTokenStream stream_PRIVATE=new RewriteRuleTokenStream(adaptor,"token PRIVATE");
		RewriteRuleTokenStream stream_IMPLICIT=new RewriteRuleTokenStream(adaptor,"token IMPLICIT");
		try
		{
			// ( '[' ( UNIVERSAL | APPLICATION | PRIVATE )? INT ']' ( IMPLICIT | EXPLICIT )? -> ^( TYPE_TAG ( UNIVERSAL )? ( APPLICATION )? ( PRIVATE )? INT ( IMPLICIT )? ( EXPLICIT )? ) )
			// '[' ( UNIVERSAL | APPLICATION | PRIVATE )? INT ']' ( IMPLICIT | EXPLICIT )?
			{
			// The brackets are T__175 and T__176. Both are matched but dropped from the TYPE_TAG
			// tree.
			char_literal86=(IToken)Match(input,T__175,FOLLOW_175_in_tag553);  
			stream_175.Add(char_literal86);

			// ( UNIVERSAL | APPLICATION | PRIVATE )?
			int alt26=4;
			// There is at most one class keyword. When none is present, the switch has no matching
			// case and alt26 stays 4, so nothing is matched and the tree has no class child.
			switch (input.LA(1))
			{
			case UNIVERSAL:
				{
				alt26 = 1;
				}
				break;
			case APPLICATION:
				{
				alt26 = 2;
				}
				break;
			case PRIVATE:
				{
				alt26 = 3;
				}
				break;
			}

			switch (alt26)
			{
			case 1:
				// UNIVERSAL
				{
				UNIVERSAL87=(IToken)Match(input,UNIVERSAL,FOLLOW_UNIVERSAL_in_tag557);  
				stream_UNIVERSAL.Add(UNIVERSAL87);


				}
				break;
			case 2:
				// APPLICATION
				{
				APPLICATION88=(IToken)Match(input,APPLICATION,FOLLOW_APPLICATION_in_tag561);  
				stream_APPLICATION.Add(APPLICATION88);


				}
				break;
			case 3:
				// PRIVATE
				{
				PRIVATE89=(IToken)Match(input,PRIVATE,FOLLOW_PRIVATE_in_tag565);  
				stream_PRIVATE.Add(PRIVATE89);


				}
				break;

			}

			// The tag number must be a single INT token; a value reference is not accepted here.
			INT90=(IToken)Match(input,INT,FOLLOW_INT_in_tag570);  
			stream_INT.Add(INT90);

			// The closing bracket must come right after the number, so "[APPLICATION 3 IMPLICIT]"
			// fails here.
			char_literal91=(IToken)Match(input,T__176,FOLLOW_176_in_tag572);  
			stream_176.Add(char_literal91);

			// ( IMPLICIT | EXPLICIT )?
			int alt27=3;
			// IMPLICIT or EXPLICIT after ']' is optional. When it is absent, the tree has no mode
			// child.
			int LA27_1 = input.LA(1);

			if ((LA27_1==IMPLICIT))
			{
				alt27 = 1;
			}
			else if ((LA27_1==EXPLICIT))
			{
				alt27 = 2;
			}
			switch (alt27)
			{
			case 1:
				// IMPLICIT
				{
				IMPLICIT92=(IToken)Match(input,IMPLICIT,FOLLOW_IMPLICIT_in_tag576);  
				stream_IMPLICIT.Add(IMPLICIT92);


				}
				break;
			case 2:
				// EXPLICIT
				{
				EXPLICIT93=(IToken)Match(input,EXPLICIT,FOLLOW_EXPLICIT_in_tag580);  
				stream_EXPLICIT.Add(EXPLICIT93);


				}
				break;

			}



			{
			// AST REWRITE
			// elements: UNIVERSAL, APPLICATION, PRIVATE, INT, IMPLICIT, EXPLICIT
			// rule labels: retval
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

			root_0 = (object)adaptor.GetNilNode();
			// 27:83: -> ^( TYPE_TAG ( UNIVERSAL )? ( APPLICATION )? ( PRIVATE )? INT ( IMPLICIT )? ( EXPLICIT )? )
			{
				// ^( TYPE_TAG ( UNIVERSAL )? ( APPLICATION )? ( PRIVATE )? INT ( IMPLICIT )? ( EXPLICIT )? )
				{
				object root_1 = (object)adaptor.GetNilNode();
				// TYPE_TAG is an imaginary node whose only text is its name. The tag's source
				// position is known only through the span set below.
				root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(TYPE_TAG, "TYPE_TAG"), root_1);

				// ( UNIVERSAL )?
				if (stream_UNIVERSAL.HasNext)
				{
					adaptor.AddChild(root_1, stream_UNIVERSAL.NextNode());

				}
				stream_UNIVERSAL.Reset();
				// ( APPLICATION )?
				if (stream_APPLICATION.HasNext)
				{
					adaptor.AddChild(root_1, stream_APPLICATION.NextNode());

				}
				stream_APPLICATION.Reset();
				// ( PRIVATE )?
				if (stream_PRIVATE.HasNext)
				{
					adaptor.AddChild(root_1, stream_PRIVATE.NextNode());

				}
				stream_PRIVATE.Reset();
				// INT is always present, so it is added without a check. "[PRIVATE 7] EXPLICIT"
				// gives TYPE_TAG(PRIVATE, 7, EXPLICIT) and "[2]" gives TYPE_TAG(2), so children
				// must be recognized by token type, not by position.
				adaptor.AddChild(root_1, stream_INT.NextNode());
				// ( IMPLICIT )?
				if (stream_IMPLICIT.HasNext)
				{
					adaptor.AddChild(root_1, stream_IMPLICIT.NextNode());

				}
				stream_IMPLICIT.Reset();
				// ( EXPLICIT )?
				if (stream_EXPLICIT.HasNext)
				{
					adaptor.AddChild(root_1, stream_EXPLICIT.NextNode());

				}
				stream_EXPLICIT.Reset();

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
	// $ANTLR end "tag"

    public partial class tag_return : ParserRuleReturnScope
    {
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

	// $ANTLR start "bitStringType"
	// bitStringType : BIT STRING ( L_BRACKET bitStringItem ( COMMA bitStringItem )* R_BRACKET )? -> ^( BIT_STRING_TYPE[$BIT] ( bitStringItem )* ) ;
	public asn1Parser.bitStringType_return bitStringType()
	{
		asn1Parser.bitStringType_return retval = new asn1Parser.bitStringType_return();
		retval.Start = input.LT(1);

		object root_0 = null;

		IToken BIT94 = null;
		IToken STRING95 = null;
		IToken L_BRACKET96 = null;
		IToken COMMA98 = null;
		IToken R_BRACKET100 = null;
		asn1Parser.bitStringItem_return bitStringItem97 = default(asn1Parser.bitStringItem_return);
		asn1Parser.bitStringItem_return bitStringItem99 = default(asn1Parser.bitStringItem_return);

		object BIT94_tree = null;
		object STRING95_tree = null;
		object L_BRACKET96_tree = null;
		object COMMA98_tree = null;
		object R_BRACKET100_tree = null;
		RewriteRuleTokenStream stream_COMMA=new RewriteRuleTokenStream(adaptor,"token COMMA");
		RewriteRuleTokenStream stream_STRING=new RewriteRuleTokenStream(adaptor,"token STRING");
		RewriteRuleTokenStream stream_L_BRACKET=new RewriteRuleTokenStream(adaptor,"token L_BRACKET");
		RewriteRuleTokenStream stream_BIT=new RewriteRuleTokenStream(adaptor,"token BIT");
		RewriteRuleTokenStream stream_R_BRACKET=new RewriteRuleTokenStream(adaptor,"token R_BRACKET");
		RewriteRuleSubtreeStream stream_bitStringItem=new RewriteRuleSubtreeStream(adaptor,"rule bitStringItem");
		try
		{
			// ( BIT STRING ( L_BRACKET bitStringItem ( COMMA bitStringItem )* R_BRACKET )? -> ^( BIT_STRING_TYPE[$BIT] ( bitStringItem )* ) )
			// BIT STRING ( L_BRACKET bitStringItem ( COMMA bitStringItem )* R_BRACKET )?
			{
			// BIT and STRING must appear as two keyword tokens, in that order.
			BIT94=(IToken)Match(input,BIT,FOLLOW_BIT_in_bitStringType615);  
			stream_BIT.Add(BIT94);

			STRING95=(IToken)Match(input,STRING,FOLLOW_STRING_in_bitStringType617);  
			stream_STRING.Add(STRING95);

			// ( L_BRACKET bitStringItem ( COMMA bitStringItem )* R_BRACKET )?
			int alt29=2;
			int LA29_1 = input.LA(1);

			// Braces after BIT STRING start a list of named bits, and the list needs at least one
			// item.
			if ((LA29_1==L_BRACKET))
			{
				alt29 = 1;
			}
			switch (alt29)
			{
			case 1:
				// L_BRACKET bitStringItem ( COMMA bitStringItem )* R_BRACKET
				{
				L_BRACKET96=(IToken)Match(input,L_BRACKET,FOLLOW_L_BRACKET_in_bitStringType621);  
				stream_L_BRACKET.Add(L_BRACKET96);

				PushFollow(FOLLOW_bitStringItem_in_bitStringType623);
				bitStringItem97=bitStringItem();
				state.followingStackPointer--;

				stream_bitStringItem.Add(bitStringItem97.Tree);
				// ( COMMA bitStringItem )*
				while (true)
				{
					int alt28=2;
					int LA28_1 = input.LA(1);

					// Each comma continues the item list, which closes with '}'. A trailing comma
					// fails in the next item.
					if ((LA28_1==COMMA))
					{
						alt28 = 1;
					}


					switch ( alt28 )
					{
					case 1:
						// COMMA bitStringItem
						{
						COMMA98=(IToken)Match(input,COMMA,FOLLOW_COMMA_in_bitStringType627);  
						stream_COMMA.Add(COMMA98);

						PushFollow(FOLLOW_bitStringItem_in_bitStringType629);
						bitStringItem99=bitStringItem();
						state.followingStackPointer--;

						stream_bitStringItem.Add(bitStringItem99.Tree);

						}
						break;

					default:
						goto loop28;
					}
				}

				loop28:
					;


				R_BRACKET100=(IToken)Match(input,R_BRACKET,FOLLOW_R_BRACKET_in_bitStringType634);  
				stream_R_BRACKET.Add(R_BRACKET100);


				}
				break;

			}



			{
			// AST REWRITE
			// elements: bitStringItem
			// rule labels: retval
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

			root_0 = (object)adaptor.GetNilNode();
			// 29:92: -> ^( BIT_STRING_TYPE[$BIT] ( bitStringItem )* )
			{
				// ^( BIT_STRING_TYPE[$BIT] ( bitStringItem )* )
				{
				object root_1 = (object)adaptor.GetNilNode();
				// The root is created from the BIT token, so BIT_STRING_TYPE carries that token's
				// text, line and column. "BIT STRING {a(0), b(c)}" gives
				// BIT_STRING_TYPE(BIT_STRING_ITEM(a, 0), BIT_STRING_ITEM(b, c)), and a plain "BIT
				// STRING" gives a childless BIT_STRING_TYPE.
				root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(BIT_STRING_TYPE, BIT94), root_1);

				// ( bitStringItem )*
				while ( stream_bitStringItem.HasNext )
				{
					adaptor.AddChild(root_1, stream_bitStringItem.NextTree());

				}
				stream_bitStringItem.Reset();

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
	// $ANTLR end "bitStringType"

    public partial class bitStringType_return : ParserRuleReturnScope
    {
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

	// $ANTLR start "bitStringItem"
	// bitStringItem : identifier L_PAREN ( INT | valuereference ) R_PAREN -> ^( BIT_STRING_ITEM identifier ( INT )? ( valuereference )? ) ;
	public asn1Parser.bitStringItem_return bitStringItem()
	{
		asn1Parser.bitStringItem_return retval = new asn1Parser.bitStringItem_return();
		retval.Start = input.LT(1);

		object root_0 = null;

		IToken L_PAREN102 = null;
		IToken INT103 = null;
		IToken R_PAREN105 = null;
		asn1Parser.identifier_return identifier101 = default(asn1Parser.identifier_return);
		asn1Parser.valuereference_return valuereference104 = default(asn1Parser.valuereference_return);

		object L_PAREN102_tree = null;
		object INT103_tree = null;
		object R_PAREN105_tree = null;
		RewriteRuleTokenStream stream_L_PAREN=new RewriteRuleTokenStream(adaptor,"token L_PAREN");
		RewriteRuleTokenStream stream_R_PAREN=new RewriteRuleTokenStream(adaptor,"token R_PAREN");
		RewriteRuleTokenStream stream_INT=new RewriteRuleTokenStream(adaptor,"token INT");
		RewriteRuleSubtreeStream stream_identifier=new RewriteRuleSubtreeStream(adaptor,"rule identifier");
		RewriteRuleSubtreeStream stream_valuereference=new RewriteRuleSubtreeStream(adaptor,"rule valuereference");
		try
		{
			// ( identifier L_PAREN ( INT | valuereference ) R_PAREN -> ^( BIT_STRING_ITEM identifier ( INT )? ( valuereference )? ) )
			// identifier L_PAREN ( INT | valuereference ) R_PAREN
			{
			// "a(0)" and "b(c)" are both items. The name and the parenthesized part are required,
			// and the parentheses are dropped from the tree.
			PushFollow(FOLLOW_identifier_in_bitStringItem655);
			identifier101=identifier();
			state.followingStackPointer--;

			stream_identifier.Add(identifier101.Tree);
			L_PAREN102=(IToken)Match(input,L_PAREN,FOLLOW_L_PAREN_in_bitStringItem657);  
			stream_L_PAREN.Add(L_PAREN102);

			// ( INT | valuereference )
			int alt30=2;
			int LA30_1 = input.LA(1);

			// The parentheses hold either a literal INT or a lower-case value name. An upper-case
			// name fails as decision 30.
			if ((LA30_1==INT))
			{
				alt30 = 1;
			}
			else if ((LA30_1==LID))
			{
				alt30 = 2;
			}
			else
			{
				NoViableAltException nvae = new NoViableAltException("", 30, 0, input, 1);
				DebugRecognitionException(nvae);
				throw nvae;
			}
			switch (alt30)
			{
			case 1:
				// INT
				{
				INT103=(IToken)Match(input,INT,FOLLOW_INT_in_bitStringItem661);  
				stream_INT.Add(INT103);


				}
				break;
			case 2:
				// valuereference
				{
				PushFollow(FOLLOW_valuereference_in_bitStringItem665);
				valuereference104=valuereference();
				state.followingStackPointer--;

				stream_valuereference.Add(valuereference104.Tree);

				}
				break;

			}

			R_PAREN105=(IToken)Match(input,R_PAREN,FOLLOW_R_PAREN_in_bitStringItem669);  
			stream_R_PAREN.Add(R_PAREN105);



			{
			// AST REWRITE
			// elements: identifier, INT, valuereference
			// rule labels: retval
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

			root_0 = (object)adaptor.GetNilNode();
			// 30:69: -> ^( BIT_STRING_ITEM identifier ( INT )? ( valuereference )? )
			{
				// ^( BIT_STRING_ITEM identifier ( INT )? ( valuereference )? )
				{
				object root_1 = (object)adaptor.GetNilNode();
				root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(BIT_STRING_ITEM, "BIT_STRING_ITEM"), root_1);

				// Exactly one of INT and valuereference was queued, so a parsed item has two
				// children: the name, then either the number token or the value reference subtree.
				adaptor.AddChild(root_1, stream_identifier.NextTree());
				// ( INT )?
				if (stream_INT.HasNext)
				{
					adaptor.AddChild(root_1, stream_INT.NextNode());

				}
				stream_INT.Reset();
				// ( valuereference )?
				if (stream_valuereference.HasNext)
				{
					adaptor.AddChild(root_1, stream_valuereference.NextTree());

				}
				stream_valuereference.Reset();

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
	// $ANTLR end "bitStringItem"

    public partial class bitStringItem_return : ParserRuleReturnScope
    {
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

	// $ANTLR start "integerTypeListItem"
	// integerTypeListItem : identifier L_PAREN ( INT | valuereference ) R_PAREN -> ^( INTEGER_LST_ITEM identifier ( INT )? ( valuereference )? ) ;
	public asn1Parser.integerTypeListItem_return integerTypeListItem()
	{
		// Has the same shape as bitStringItem, but is rooted at INTEGER_LST_ITEM. Since the lexer
		// reads "-1" as one INT, "minus(-1)" is accepted here.
		asn1Parser.integerTypeListItem_return retval = new asn1Parser.integerTypeListItem_return();
		retval.Start = input.LT(1);

		object root_0 = null;

		IToken L_PAREN130 = null;
		IToken INT131 = null;
		IToken R_PAREN133 = null;
		asn1Parser.identifier_return identifier129 = default(asn1Parser.identifier_return);
		asn1Parser.valuereference_return valuereference132 = default(asn1Parser.valuereference_return);

		object L_PAREN130_tree = null;
		object INT131_tree = null;
		object R_PAREN133_tree = null;
		RewriteRuleTokenStream stream_L_PAREN=new RewriteRuleTokenStream(adaptor,"token L_PAREN");
		RewriteRuleTokenStream stream_R_PAREN=new RewriteRuleTokenStream(adaptor,"token R_PAREN");
		RewriteRuleTokenStream stream_INT=new RewriteRuleTokenStream(adaptor,"token INT");
		RewriteRuleSubtreeStream stream_identifier=new RewriteRuleSubtreeStream(adaptor,"rule identifier");
		RewriteRuleSubtreeStream stream_valuereference=new RewriteRuleSubtreeStream(adaptor,"rule valuereference");
		try
		{
			// ( identifier L_PAREN ( INT | valuereference ) R_PAREN -> ^( INTEGER_LST_ITEM identifier ( INT )? ( valuereference )? ) )
			// identifier L_PAREN ( INT | valuereference ) R_PAREN
			{
			PushFollow(FOLLOW_identifier_in_integerTypeListItem800);
			identifier129=identifier();
			state.followingStackPointer--;

			stream_identifier.Add(identifier129.Tree);
			L_PAREN130=(IToken)Match(input,L_PAREN,FOLLOW_L_PAREN_in_integerTypeListItem802);  
			stream_L_PAREN.Add(L_PAREN130);

			// ( INT | valuereference )
			int alt39=2;
			// Takes an INT or a lower-case value name; any other token fails as decision 39.
			int LA39_1 = input.LA(1);

			if ((LA39_1==INT))
			{
				alt39 = 1;
			}
			else if ((LA39_1==LID))
			{
				alt39 = 2;
			}
			else
			{
				NoViableAltException nvae = new NoViableAltException("", 39, 0, input, 1);
				DebugRecognitionException(nvae);
				throw nvae;
			}
			switch (alt39)
			{
			case 1:
				// INT
				{
				INT131=(IToken)Match(input,INT,FOLLOW_INT_in_integerTypeListItem806);  
				stream_INT.Add(INT131);


				}
				break;
			case 2:
				// valuereference
				{
				PushFollow(FOLLOW_valuereference_in_integerTypeListItem810);
				valuereference132=valuereference();
				state.followingStackPointer--;

				stream_valuereference.Add(valuereference132.Tree);

				}
				break;

			}

			// Only a single INT or name may stand between the parentheses, so "x(a b)" fails at
			// this ')' when it meets b.
			R_PAREN133=(IToken)Match(input,R_PAREN,FOLLOW_R_PAREN_in_integerTypeListItem814);  
			stream_R_PAREN.Add(R_PAREN133);



			{
			// AST REWRITE
			// elements: identifier, INT, valuereference
			// rule labels: retval
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

			root_0 = (object)adaptor.GetNilNode();
			// 37:75: -> ^( INTEGER_LST_ITEM identifier ( INT )? ( valuereference )? )
			{
				// ^( INTEGER_LST_ITEM identifier ( INT )? ( valuereference )? )
				{
				object root_1 = (object)adaptor.GetNilNode();
				root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(INTEGER_LST_ITEM, "INTEGER_LST_ITEM"), root_1);

				adaptor.AddChild(root_1, stream_identifier.NextTree());
				// ( INT )?
				if (stream_INT.HasNext)
				{
					adaptor.AddChild(root_1, stream_INT.NextNode());

				}
				stream_INT.Reset();
				// ( valuereference )?
				if (stream_valuereference.HasNext)
				{
					adaptor.AddChild(root_1, stream_valuereference.NextTree());

				}
				stream_valuereference.Reset();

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
	// $ANTLR end "integerTypeListItem"

    public partial class integerTypeListItem_return : ParserRuleReturnScope
    {
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

	// $ANTLR start "choiceType"
	// choiceType : CHOICE L_BRACKET choiceItemsList ( COMMA extMark1= EXT_MARK ( exceptionSpec )? ( choiceListExtension )? ( COMMA extMark2= EXT_MARK )? )? R_BRACKET -> ^( CHOICE_TYPE[$CHOICE] choiceItemsList ( ^( CHOICE_EXT_BODY[$extMark1] ( exceptionSpec )? ( choiceListExtension )? ( $extMark2)? ) )? ) ;
	public asn1Parser.choiceType_return choiceType()
	{
		// Parses CHOICE { items } with an optional extension part. That part is a first "...", an
		// optional '!' exception spec, optional extension additions and an optional second "...".
		asn1Parser.choiceType_return retval = new asn1Parser.choiceType_return();
		retval.Start = input.LT(1);

		object root_0 = null;

		IToken extMark1 = null;
		IToken extMark2 = null;
		IToken CHOICE134 = null;
		IToken L_BRACKET135 = null;
		IToken COMMA137 = null;
		IToken COMMA140 = null;
		IToken R_BRACKET141 = null;
		asn1Parser.choiceItemsList_return choiceItemsList136 = default(asn1Parser.choiceItemsList_return);
		asn1Parser.exceptionSpec_return exceptionSpec138 = default(asn1Parser.exceptionSpec_return);
		asn1Parser.choiceListExtension_return choiceListExtension139 = default(asn1Parser.choiceListExtension_return);

		object extMark1_tree = null;
		object extMark2_tree = null;
		object CHOICE134_tree = null;
		object L_BRACKET135_tree = null;
		object COMMA137_tree = null;
		object COMMA140_tree = null;
		object R_BRACKET141_tree = null;
		RewriteRuleTokenStream stream_COMMA=new RewriteRuleTokenStream(adaptor,"token COMMA");
		RewriteRuleTokenStream stream_EXT_MARK=new RewriteRuleTokenStream(adaptor,"token EXT_MARK");
		RewriteRuleTokenStream stream_CHOICE=new RewriteRuleTokenStream(adaptor,"token CHOICE");
		RewriteRuleTokenStream stream_L_BRACKET=new RewriteRuleTokenStream(adaptor,"token L_BRACKET");
		RewriteRuleTokenStream stream_R_BRACKET=new RewriteRuleTokenStream(adaptor,"token R_BRACKET");
		RewriteRuleSubtreeStream stream_exceptionSpec=new RewriteRuleSubtreeStream(adaptor,"rule exceptionSpec");
		RewriteRuleSubtreeStream stream_choiceListExtension=new RewriteRuleSubtreeStream(adaptor,"rule choiceListExtension");
		RewriteRuleSubtreeStream stream_choiceItemsList=new RewriteRuleSubtreeStream(adaptor,"rule choiceItemsList");
		try
		{
			// ( CHOICE L_BRACKET choiceItemsList ( COMMA extMark1= EXT_MARK ( exceptionSpec )? ( choiceListExtension )? ( COMMA extMark2= EXT_MARK )? )? R_BRACKET -> ^( CHOICE_TYPE[$CHOICE] choiceItemsList ( ^( CHOICE_EXT_BODY[$extMark1] ( exceptionSpec )? ( choiceListExtension )? ( $extMark2)? ) )? ) )
			// CHOICE L_BRACKET choiceItemsList ( COMMA extMark1= EXT_MARK ( exceptionSpec )? ( choiceListExtension )? ( COMMA extMark2= EXT_MARK )? )? R_BRACKET
			{
			// CHOICE must be followed by '{' and at least one item.
			CHOICE134=(IToken)Match(input,CHOICE,FOLLOW_CHOICE_in_choiceType837);  
			stream_CHOICE.Add(CHOICE134);

			L_BRACKET135=(IToken)Match(input,L_BRACKET,FOLLOW_L_BRACKET_in_choiceType839);  
			stream_L_BRACKET.Add(L_BRACKET135);

			PushFollow(FOLLOW_choiceItemsList_in_choiceType841);
			choiceItemsList136=choiceItemsList();
			state.followingStackPointer--;

			stream_choiceItemsList.Add(choiceItemsList136.Tree);
			// ( COMMA extMark1= EXT_MARK ( exceptionSpec )? ( choiceListExtension )? ( COMMA extMark2= EXT_MARK )? )?
			int alt43=2;
			int LA43_1 = input.LA(1);

			if ((LA43_1==COMMA))
			{
				// A comma left after the root items can only introduce the extension marker;
				// anything other than "..." after it fails in Match.
				alt43 = 1;
			}
			switch (alt43)
			{
			case 1:
				// COMMA extMark1= EXT_MARK ( exceptionSpec )? ( choiceListExtension )? ( COMMA extMark2= EXT_MARK )?
				{
				COMMA137=(IToken)Match(input,COMMA,FOLLOW_COMMA_in_choiceType845);  
				stream_COMMA.Add(COMMA137);

				// extMark1 is labelled so the rewrite can build the extension body's root from it.
				extMark1=(IToken)Match(input,EXT_MARK,FOLLOW_EXT_MARK_in_choiceType849);  
				stream_EXT_MARK.Add(extMark1);

				// ( exceptionSpec )?
				int alt40=2;
				int LA40_1 = input.LA(1);

				// An exception spec is taken only when '!' follows the first marker.
				if ((LA40_1==T__179))
				{
					alt40 = 1;
				}
				switch (alt40)
				{
				case 1:
					// exceptionSpec
					{
					PushFollow(FOLLOW_exceptionSpec_in_choiceType851);
					exceptionSpec138=exceptionSpec();
					state.followingStackPointer--;

					stream_exceptionSpec.Add(exceptionSpec138.Tree);

					}
					break;

				}

				// ( choiceListExtension )?
				int alt41=2;
				int LA41_1 = input.LA(1);

				// Extension additions and the second marker both start with a comma, so two tokens
				// decide between them. A lower-case name or the "[[" token after the comma means
				// additions; ", ..." is left for the check below.
				if ((LA41_1==COMMA))
				{
					int LA41_2 = input.LA(2);

					if ((LA41_2==LID||LA41_2==T__177))
					{
						alt41 = 1;
					}
				}
				switch (alt41)
				{
				case 1:
					// choiceListExtension
					{
					PushFollow(FOLLOW_choiceListExtension_in_choiceType854);
					choiceListExtension139=choiceListExtension();
					state.followingStackPointer--;

					stream_choiceListExtension.Add(choiceListExtension139.Tree);

					}
					break;

				}

				// ( COMMA extMark2= EXT_MARK )?
				int alt42=2;
				int LA42_1 = input.LA(1);

				// Any comma left here must be followed by "...", or Match fails.
				if ((LA42_1==COMMA))
				{
					alt42 = 1;
				}
				switch (alt42)
				{
				case 1:
					// COMMA extMark2= EXT_MARK
					{
					COMMA140=(IToken)Match(input,COMMA,FOLLOW_COMMA_in_choiceType859);  
					stream_COMMA.Add(COMMA140);

					// extMark2 is queued in the shared EXT_MARK stream and, below, in its own
					// stream. Only its own stream places it in the tree.
					extMark2=(IToken)Match(input,EXT_MARK,FOLLOW_EXT_MARK_in_choiceType863);  
					stream_EXT_MARK.Add(extMark2);


					}
					break;

				}


				}
				break;

			}

			// The closing '}' must follow whatever part of the extension was given.
			R_BRACKET141=(IToken)Match(input,R_BRACKET,FOLLOW_R_BRACKET_in_choiceType871);  
			stream_R_BRACKET.Add(R_BRACKET141);



			{
			// AST REWRITE
			// elements: choiceItemsList, exceptionSpec, choiceListExtension, extMark2
			// rule labels: retval
			retval.Tree = root_0;
			// This stream is built from extMark2 alone, so it holds an element only when the
			// second marker was matched.
			RewriteRuleTokenStream stream_extMark2=new RewriteRuleTokenStream(adaptor,"token extMark2",extMark2);
			RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

			root_0 = (object)adaptor.GetNilNode();
			// 40:2: -> ^( CHOICE_TYPE[$CHOICE] choiceItemsList ( ^( CHOICE_EXT_BODY[$extMark1] ( exceptionSpec )? ( choiceListExtension )? ( $extMark2)? ) )? )
			{
				// ^( CHOICE_TYPE[$CHOICE] choiceItemsList ( ^( CHOICE_EXT_BODY[$extMark1] ( exceptionSpec )? ( choiceListExtension )? ( $extMark2)? ) )? )
				{
				object root_1 = (object)adaptor.GetNilNode();
				// The CHOICE_TYPE root is created from the CHOICE token and keeps that token's
				// text and position.
				root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(CHOICE_TYPE, CHOICE134), root_1);

				// choiceItemsList returns its items without a root, so they become direct children
				// of CHOICE_TYPE, ahead of any extension body.
				adaptor.AddChild(root_1, stream_choiceItemsList.NextTree());
				// ( ^( CHOICE_EXT_BODY[$extMark1] ( exceptionSpec )? ( choiceListExtension )? ( $extMark2)? ) )?
				if (stream_EXT_MARK.HasNext||stream_exceptionSpec.HasNext||stream_choiceListExtension.HasNext||stream_extMark2.HasNext)
				{
					// ^( CHOICE_EXT_BODY[$extMark1] ( exceptionSpec )? ( choiceListExtension )? ( $extMark2)? )
					{
					// The body is built whenever the first marker was matched, because
					// stream_EXT_MARK then holds it. Its root is made from extMark1, which is set
					// on every path that reaches here.
					object root_2 = (object)adaptor.GetNilNode();
					root_2 = (object)adaptor.BecomeRoot((object)adaptor.Create(CHOICE_EXT_BODY, extMark1), root_2);

					// ( exceptionSpec )?
					if (stream_exceptionSpec.HasNext)
					{
						// Trace for "CHOICE { a INTEGER, ..., b BOOLEAN, ... }": CHOICE_TYPE gets
						// CHOICE_ITEM a, then CHOICE_EXT_BODY holding the extension subtree for b
						// and the second EXT_MARK token. With "CHOICE { a INTEGER, ... }" the body
						// has no children.
						adaptor.AddChild(root_2, stream_exceptionSpec.NextTree());

					}
					stream_exceptionSpec.Reset();
					// ( choiceListExtension )?
					if (stream_choiceListExtension.HasNext)
					{
						adaptor.AddChild(root_2, stream_choiceListExtension.NextTree());

					}
					stream_choiceListExtension.Reset();
					// ( $extMark2)?
					if (stream_extMark2.HasNext)
					{
						adaptor.AddChild(root_2, stream_extMark2.NextNode());

					}
					stream_extMark2.Reset();

					adaptor.AddChild(root_1, root_2);
					}

				}
				// These repeat the resets done inside the body, so all three streams are rewound
				// whether or not the body was built.
				stream_exceptionSpec.Reset();
				stream_choiceListExtension.Reset();
				stream_extMark2.Reset();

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
	// $ANTLR end "choiceType"

    public partial class choiceType_return : ParserRuleReturnScope
    {
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

	// $ANTLR start "choiceItemsList"
	// choiceItemsList : choiceItem ( COMMA choiceItem )* -> ( choiceItem )+ ;
	public asn1Parser.choiceItemsList_return choiceItemsList()
	{
		asn1Parser.choiceItemsList_return retval = new asn1Parser.choiceItemsList_return();
		retval.Start = input.LT(1);

		object root_0 = null;

		IToken COMMA143 = null;
		asn1Parser.choiceItem_return choiceItem142 = default(asn1Parser.choiceItem_return);
		asn1Parser.choiceItem_return choiceItem144 = default(asn1Parser.choiceItem_return);

		object COMMA143_tree = null;
		RewriteRuleTokenStream stream_COMMA=new RewriteRuleTokenStream(adaptor,"token COMMA");
		RewriteRuleSubtreeStream stream_choiceItem=new RewriteRuleSubtreeStream(adaptor,"rule choiceItem");
		try
		{
			// ( choiceItem ( COMMA choiceItem )* -> ( choiceItem )+ )
			// choiceItem ( COMMA choiceItem )*
			{
			// The first item is parsed without any lookahead check; only later items are gated by
			// the check below.
			PushFollow(FOLLOW_choiceItem_in_choiceItemsList905);
			choiceItem142=choiceItem();
			state.followingStackPointer--;

			stream_choiceItem.Add(choiceItem142.Tree);
			// ( COMMA choiceItem )*
			while (true)
			{
				int alt44=2;
				int LA44_1 = input.LA(1);

				// The loop goes on only when the comma is followed by a lower-case name. ", ..."
				// and any other comma are left to choiceType.
				if ((LA44_1==COMMA))
				{
					int LA44_2 = input.LA(2);

					if ((LA44_2==LID))
					{
						alt44 = 1;
					}


				}


				switch ( alt44 )
				{
				case 1:
					// COMMA choiceItem
					{
					COMMA143=(IToken)Match(input,COMMA,FOLLOW_COMMA_in_choiceItemsList909);  
					stream_COMMA.Add(COMMA143);

					PushFollow(FOLLOW_choiceItem_in_choiceItemsList911);
					choiceItem144=choiceItem();
					state.followingStackPointer--;

					stream_choiceItem.Add(choiceItem144.Tree);

					}
					break;

				default:
					goto loop44;
				}
			}

			loop44:
				;




			{
			// AST REWRITE
			// elements: choiceItem
			// rule labels: retval
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

			root_0 = (object)adaptor.GetNilNode();
			// 41:52: -> ( choiceItem )+
			{
				// No root is built: the items are added straight to the nil node.
				// RulePostProcessing unwraps it only when there is one item. With several items
				// the nil list is what the caller adds, and its children are spliced in.
				if (!(stream_choiceItem.HasNext))
				{
					throw new RewriteEarlyExitException();
				}
				while ( stream_choiceItem.HasNext )
				{
					adaptor.AddChild(root_0, stream_choiceItem.NextTree());

				}
				stream_choiceItem.Reset();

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
	// $ANTLR end "choiceItemsList"

    public partial class choiceItemsList_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Tree is either a single CHOICE_ITEM or a nil list of them.
        /// </summary>
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

	// $ANTLR start "choiceItem"
	// choiceItem : identifier type -> ^( CHOICE_ITEM identifier type ) ;
	public asn1Parser.choiceItem_return choiceItem()
	{
		asn1Parser.choiceItem_return retval = new asn1Parser.choiceItem_return();
		retval.Start = input.LT(1);

		object root_0 = null;

		asn1Parser.identifier_return identifier145 = default(asn1Parser.identifier_return);
		asn1Parser.type_return type146 = default(asn1Parser.type_return);

		RewriteRuleSubtreeStream stream_identifier=new RewriteRuleSubtreeStream(adaptor,"rule identifier");
		RewriteRuleSubtreeStream stream_type=new RewriteRuleSubtreeStream(adaptor,"rule type");
		try
		{
			// ( identifier type -> ^( CHOICE_ITEM identifier type ) )
			// identifier type
			{
			// A field name is followed directly by its type, with no separator: "a INTEGER" gives
			// CHOICE_ITEM(a, TYPE_DEF).
			PushFollow(FOLLOW_identifier_in_choiceItem927);
			identifier145=identifier();
			state.followingStackPointer--;

			stream_identifier.Add(identifier145.Tree);
			PushFollow(FOLLOW_type_in_choiceItem929);
			// The item type is a full type, so it may carry its own tag and constraints or nest
			// another CHOICE.
			type146=type();
			state.followingStackPointer--;

			stream_type.Add(type146.Tree);


			{
			// AST REWRITE
			// elements: identifier, type
			// rule labels: retval
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

			root_0 = (object)adaptor.GetNilNode();
			// 42:30: -> ^( CHOICE_ITEM identifier type )
			{
				// ^( CHOICE_ITEM identifier type )
				{
				object root_1 = (object)adaptor.GetNilNode();
				// CHOICE_ITEM gets exactly two children: the name and the TYPE_DEF.
				root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(CHOICE_ITEM, "CHOICE_ITEM"), root_1);

				adaptor.AddChild(root_1, stream_identifier.NextTree());
				adaptor.AddChild(root_1, stream_type.NextTree());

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
	// $ANTLR end "choiceItem"

    public partial class choiceItem_return : ParserRuleReturnScope
    {
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

	// $ANTLR start "exceptionSpec"
	// exceptionSpec : '!' ( INT -> ^( EXCEPTION_SPEC_CONST_INT INT ) | valuereference -> ^( EXCEPTION_SPEC_VAL_REF valuereference ) | type ':' value -> ^( EXCEPTION_SPEC_TYPE_VALUE type value ) ) ;
	public asn1Parser.exceptionSpec_return exceptionSpec()
	{
		asn1Parser.exceptionSpec_return retval = new asn1Parser.exceptionSpec_return();
		retval.Start = input.LT(1);

		object root_0 = null;

		IToken char_literal237 = null;
		IToken INT238 = null;
		IToken char_literal241 = null;
		asn1Parser.valuereference_return valuereference239 = default(asn1Parser.valuereference_return);
		asn1Parser.type_return type240 = default(asn1Parser.type_return);
		asn1Parser.value_return value242 = default(asn1Parser.value_return);

		object char_literal237_tree = null;
		object INT238_tree = null;
		object char_literal241_tree = null;
		RewriteRuleTokenStream stream_179=new RewriteRuleTokenStream(adaptor,"token 179");
		RewriteRuleTokenStream stream_174=new RewriteRuleTokenStream(adaptor,"token 174");
		RewriteRuleTokenStream stream_INT=new RewriteRuleTokenStream(adaptor,"token INT");
		RewriteRuleSubtreeStream stream_valuereference=new RewriteRuleSubtreeStream(adaptor,"rule valuereference");
		RewriteRuleSubtreeStream stream_type=new RewriteRuleSubtreeStream(adaptor,"rule type");
		RewriteRuleSubtreeStream stream_value=new RewriteRuleSubtreeStream(adaptor,"rule value");
		try
		{
			// ( '!' ( INT -> ^( EXCEPTION_SPEC_CONST_INT INT ) | valuereference -> ^( EXCEPTION_SPEC_VAL_REF valuereference ) | type ':' value -> ^( EXCEPTION_SPEC_TYPE_VALUE type value ) ) )
			// '!' ( INT -> ^( EXCEPTION_SPEC_CONST_INT INT ) | valuereference -> ^( EXCEPTION_SPEC_VAL_REF valuereference ) | type ':' value -> ^( EXCEPTION_SPEC_TYPE_VALUE type value ) )
			{
			// The '!' is matched and queued, but no rewrite uses it, so it is absent from the
			// tree.
			char_literal237=(IToken)Match(input,T__179,FOLLOW_179_in_exceptionSpec1357);  
			stream_179.Add(char_literal237);

			// ( INT -> ^( EXCEPTION_SPEC_CONST_INT INT ) | valuereference -> ^( EXCEPTION_SPEC_VAL_REF valuereference ) | type ':' value -> ^( EXCEPTION_SPEC_TYPE_VALUE type value ) )
			int alt72=3;
			// INT gives a constant. A lower-case name needs a second token: followed by '}', ')'
			// or ',' it is a value reference, and followed by '<' it starts a type. An upper-case
			// name, a type keyword or '[' always starts a type.
			switch (input.LA(1))
			{
			case INT:
				{
				alt72 = 1;
				}
				break;
			case LID:
				{
				int LA72_2 = input.LA(2);

				if ((LA72_2==R_BRACKET||LA72_2==R_PAREN||LA72_2==COMMA))
				{
					alt72 = 2;
				}
				else if ((LA72_2==LESS_THAN))
				{
					alt72 = 3;
				}
				else
				{
					// A lower-case name followed by any other token fails as decision 72, state 2.
					NoViableAltException nvae = new NoViableAltException("", 72, 2, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
				}
				break;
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
			case T__175:
				{
				alt72 = 3;
				}
				break;
			default:
				{
					NoViableAltException nvae = new NoViableAltException("", 72, 0, input, 1);
					DebugRecognitionException(nvae);
					throw nvae;
				}
			}

			switch (alt72)
			{
			case 1:
				// INT
				{
				INT238=(IToken)Match(input,INT,FOLLOW_INT_in_exceptionSpec1361);  
				stream_INT.Add(INT238);



				{
				// AST REWRITE
				// elements: INT
				// rule labels: retval
				retval.Tree = root_0;
				// Each alternative runs its own rewrite, so root_0 is built inside the case that
				// matched.
				RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

				root_0 = (object)adaptor.GetNilNode();
				// 65:27: -> ^( EXCEPTION_SPEC_CONST_INT INT )
				{
					// ^( EXCEPTION_SPEC_CONST_INT INT )
					{
					object root_1 = (object)adaptor.GetNilNode();
					root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(EXCEPTION_SPEC_CONST_INT, "EXCEPTION_SPEC_CONST_INT"), root_1);

					// "!5" gives EXCEPTION_SPEC_CONST_INT(5).
					adaptor.AddChild(root_1, stream_INT.NextNode());

					adaptor.AddChild(root_0, root_1);
					}

				}

				retval.Tree = root_0;
				}

				}
				break;
			case 2:
				// valuereference
				{
				PushFollow(FOLLOW_valuereference_in_exceptionSpec1373);
				valuereference239=valuereference();
				state.followingStackPointer--;

				stream_valuereference.Add(valuereference239.Tree);


				{
				// AST REWRITE
				// elements: valuereference
				// rule labels: retval
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

				root_0 = (object)adaptor.GetNilNode();
				// 65:79: -> ^( EXCEPTION_SPEC_VAL_REF valuereference )
				{
					// ^( EXCEPTION_SPEC_VAL_REF valuereference )
					{
					object root_1 = (object)adaptor.GetNilNode();
					root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(EXCEPTION_SPEC_VAL_REF, "EXCEPTION_SPEC_VAL_REF"), root_1);

					// "!err" before '}' gives EXCEPTION_SPEC_VAL_REF(err).
					adaptor.AddChild(root_1, stream_valuereference.NextTree());

					adaptor.AddChild(root_0, root_1);
					}

				}

				retval.Tree = root_0;
				}

				}
				break;
			case 3:
				// type ':' value
				{
				PushFollow(FOLLOW_type_in_exceptionSpec1385);
				type240=type();
				state.followingStackPointer--;

				stream_type.Add(type240.Tree);
				// A ':' must separate the type from the value. "!INTEGER:3" gives
				// EXCEPTION_SPEC_TYPE_VALUE with the TYPE_DEF first and then the value subtree.
				char_literal241=(IToken)Match(input,T__174,FOLLOW_174_in_exceptionSpec1387);  
				stream_174.Add(char_literal241);

				PushFollow(FOLLOW_value_in_exceptionSpec1389);
				value242=value();
				state.followingStackPointer--;

				stream_value.Add(value242.Tree);


				{
				// AST REWRITE
				// elements: type, value
				// rule labels: retval
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

				root_0 = (object)adaptor.GetNilNode();
				// 65:140: -> ^( EXCEPTION_SPEC_TYPE_VALUE type value )
				{
					// ^( EXCEPTION_SPEC_TYPE_VALUE type value )
					{
					object root_1 = (object)adaptor.GetNilNode();
					root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(EXCEPTION_SPEC_TYPE_VALUE, "EXCEPTION_SPEC_TYPE_VALUE"), root_1);

					adaptor.AddChild(root_1, stream_type.NextTree());
					adaptor.AddChild(root_1, stream_value.NextTree());

					adaptor.AddChild(root_0, root_1);
					}

				}

				retval.Tree = root_0;
				}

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
		finally
		{
		}
		return retval;

	}
	// $ANTLR end "exceptionSpec"

    public partial class exceptionSpec_return : ParserRuleReturnScope
    {
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };
}
}
