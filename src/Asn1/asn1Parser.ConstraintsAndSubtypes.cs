/*
 * Recursive-descent rules that read the token stream for parenthesized constraints and the subtype
 * expressions built on them, and turn each into a small tree under an imaginary root node such as
 * CONSTRAINT, SIZE_EXPR or WITH_COMPONENTS_CONSTR. Each rule matches tokens and picks optional
 * branches by peeking one or two tokens ahead. It stores what it matched in rewrite streams, then
 * pulls from those streams to assemble its output tree, dropping punctuation such as parentheses,
 * commas and brackets. constraint is the shared piece: the SIZE, FROM and WITH COMPONENT(S) rules
 * and namedConstraintExpression call it, and it in turn calls unionConstraint and exceptionSpec.
 * All rules share the parser's input, adaptor and follow stack, and on a recognition error a rule
 * reports it, resynchronizes and returns an error node instead of throwing.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;

namespace Antlr.Asn1 {
public partial class asn1Parser : Parser {

	// $ANTLR start "constraint"
	// constraint : L_PAREN root= unionConstraint ( COMMA EXT_MARK ( COMMA ext= unionConstraint )? )? ( exceptionSpec )? R_PAREN -> ^( CONSTRAINT $root ( EXT_MARK )? ( $ext)? ( exceptionSpec )? ) ;
	public asn1Parser.constraint_return constraint()
	{
		// The return scope is created before the try so the catch block can still fill in an error
		// tree. Start is the first lookahead token, taken before anything is consumed, and later
		// marks where this rule's tree begins in the source.
		asn1Parser.constraint_return retval = new asn1Parser.constraint_return();
		retval.Start = input.LT(1);

		// Stays null through matching; the rewrite step replaces it with a nil node that gathers
		// the finished CONSTRAINT tree.
		object root_0 = null;

		IToken L_PAREN243 = null;
		IToken COMMA244 = null;
		IToken EXT_MARK245 = null;
		IToken COMMA246 = null;
		IToken R_PAREN248 = null;
		asn1Parser.unionConstraint_return root = default(asn1Parser.unionConstraint_return);
		asn1Parser.unionConstraint_return ext = default(asn1Parser.unionConstraint_return);
		asn1Parser.exceptionSpec_return exceptionSpec247 = default(asn1Parser.exceptionSpec_return);

		object L_PAREN243_tree = null;
		object COMMA244_tree = null;
		object EXT_MARK245_tree = null;
		object COMMA246_tree = null;
		object R_PAREN248_tree = null;
		// Matched tokens and child trees are held in these streams until the rewrite. Both commas
		// go into stream_COMMA and the parentheses into their own streams, but the rewrite reads
		// none of them, so punctuation does not appear in the output tree.
		RewriteRuleTokenStream stream_COMMA=new RewriteRuleTokenStream(adaptor,"token COMMA");
		RewriteRuleTokenStream stream_EXT_MARK=new RewriteRuleTokenStream(adaptor,"token EXT_MARK");
		RewriteRuleTokenStream stream_L_PAREN=new RewriteRuleTokenStream(adaptor,"token L_PAREN");
		RewriteRuleTokenStream stream_R_PAREN=new RewriteRuleTokenStream(adaptor,"token R_PAREN");
		RewriteRuleSubtreeStream stream_exceptionSpec=new RewriteRuleSubtreeStream(adaptor,"rule exceptionSpec");
		// Both the root and the extension trees are added here, but the rewrite takes them from
		// the label-based streams stream_root and stream_ext instead, which keeps the two apart
		// even though they come from the same rule.
		RewriteRuleSubtreeStream stream_unionConstraint=new RewriteRuleSubtreeStream(adaptor,"rule unionConstraint");
		try
		{
			// ( L_PAREN root= unionConstraint ( COMMA EXT_MARK ( COMMA ext= unionConstraint )? )? ( exceptionSpec )? R_PAREN -> ^( CONSTRAINT $root ( EXT_MARK )? ( $ext)? ( exceptionSpec )? ) )
			// L_PAREN root= unionConstraint ( COMMA EXT_MARK ( COMMA ext= unionConstraint )? )? ( exceptionSpec )? R_PAREN
			{
			// A wrong token here goes through the runtime's mismatch handling; if that raises a
			// RecognitionException, control jumps to the catch below and the rule returns an error
			// node.
			L_PAREN243=(IToken)Match(input,L_PAREN,FOLLOW_L_PAREN_in_constraint1410);  
			stream_L_PAREN.Add(L_PAREN243);

			// PushFollow records which tokens may follow the sub-rule so its error recovery knows
			// where to resynchronize. The decrement of followingStackPointer right after the call
			// pops that entry; each push must be paired with a pop or later recovery uses the
			// wrong follow set.
			PushFollow(FOLLOW_unionConstraint_in_constraint1414);
			root=unionConstraint();
			state.followingStackPointer--;

			stream_unionConstraint.Add(root.Tree);
			// ( COMMA EXT_MARK ( COMMA ext= unionConstraint )? )?
			int alt74=2;
			// One token of lookahead decides the extension part: a COMMA right after the root
			// enters it, and anything else leaves alt74 at 2 and skips straight to the exception
			// check. For tokens L_PAREN, X, COMMA, EXT_MARK, COMMA, Y, R_PAREN this branch is
			// taken, and the inner COMMA check then takes Y as ext.
			int LA74_1 = input.LA(1);

			if ((LA74_1==COMMA))
			{
				alt74 = 1;
			}
			switch (alt74)
			{
			case 1:
				// COMMA EXT_MARK ( COMMA ext= unionConstraint )?
				{
				// Once the comma is taken, EXT_MARK is required, so a comma followed by anything
				// else fails in Match rather than being read as a second list item.
				COMMA244=(IToken)Match(input,COMMA,FOLLOW_COMMA_in_constraint1418);  
				stream_COMMA.Add(COMMA244);

				EXT_MARK245=(IToken)Match(input,EXT_MARK,FOLLOW_EXT_MARK_in_constraint1420);  
				stream_EXT_MARK.Add(EXT_MARK245);

				// ( COMMA ext= unionConstraint )?
				int alt73=2;
				// A second COMMA after EXT_MARK brings in the extension additions; without it the
				// constraint ends with the bare marker, as in L_PAREN, X, COMMA, EXT_MARK,
				// R_PAREN.
				int LA73_1 = input.LA(1);

				if ((LA73_1==COMMA))
				{
					alt73 = 1;
				}
				switch (alt73)
				{
				case 1:
					// COMMA ext= unionConstraint
					{
					COMMA246=(IToken)Match(input,COMMA,FOLLOW_COMMA_in_constraint1424);  
					stream_COMMA.Add(COMMA246);

					PushFollow(FOLLOW_unionConstraint_in_constraint1428);
					ext=unionConstraint();
					state.followingStackPointer--;

					stream_unionConstraint.Add(ext.Tree);

					}
					break;

				}


				}
				break;

			}

			// ( exceptionSpec )?
			int alt75=2;
			int LA75_1 = input.LA(1);

			// exceptionSpec is only entered when the next token has type T__179; any other token
			// skips it, and R_PAREN must then come next.
			if ((LA75_1==T__179))
			{
				alt75 = 1;
			}
			switch (alt75)
			{
			case 1:
				// exceptionSpec
				{
				PushFollow(FOLLOW_exceptionSpec_in_constraint1436);
				exceptionSpec247=exceptionSpec();
				state.followingStackPointer--;

				stream_exceptionSpec.Add(exceptionSpec247.Tree);

				}
				break;

			}

			// The closing parenthesis is required; if the optional parts stopped early on an
			// unexpected token, the failure shows up here.
			R_PAREN248=(IToken)Match(input,R_PAREN,FOLLOW_R_PAREN_in_constraint1439);  
			stream_R_PAREN.Add(R_PAREN248);



			{
			// AST REWRITE
			// elements: root, EXT_MARK, ext, exceptionSpec
			// rule labels: ext, root, retval
			retval.Tree = root_0;
			// Label streams hold the root and ext trees separately. When there was no extension,
			// ext is still its default null, the stream is empty and HasNext is false, so nothing
			// is added for $ext.
			RewriteRuleSubtreeStream stream_ext=new RewriteRuleSubtreeStream(adaptor,"rule ext",ext!=null?ext.Tree:null);
			RewriteRuleSubtreeStream stream_root=new RewriteRuleSubtreeStream(adaptor,"rule root",root!=null?root.Tree:null);
			RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

			// A nil node is the temporary top of the rewrite; the real tree is hung beneath it and
			// unwrapped later by RulePostProcessing.
			root_0 = (object)adaptor.GetNilNode();
			// 68:2: -> ^( CONSTRAINT $root ( EXT_MARK )? ( $ext)? ( exceptionSpec )? )
			{
				// ^( CONSTRAINT $root ( EXT_MARK )? ( $ext)? ( exceptionSpec )? )
				{
				object root_1 = (object)adaptor.GetNilNode();
				// BecomeRoot makes the imaginary CONSTRAINT node the parent, so every child added
				// below hangs under it rather than under the nil node.
				root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(CONSTRAINT, "CONSTRAINT"), root_1);

				// The root union is required by the grammar, so NextTree is called without a
				// HasNext check. The children then follow in fixed order: root, EXT_MARK, ext,
				// exceptionSpec.
				adaptor.AddChild(root_1, stream_root.NextTree());
				// ( EXT_MARK )?
				if (stream_EXT_MARK.HasNext)
				{
					adaptor.AddChild(root_1, stream_EXT_MARK.NextNode());

				}
				// Each optional stream is reset after use, rewinding its cursor to the first
				// element.
				stream_EXT_MARK.Reset();
				// ( $ext)?
				if (stream_ext.HasNext)
				{
					adaptor.AddChild(root_1, stream_ext.NextTree());

				}
				stream_ext.Reset();
				// ( exceptionSpec )?
				if (stream_exceptionSpec.HasNext)
				{
					adaptor.AddChild(root_1, stream_exceptionSpec.NextTree());

				}
				stream_exceptionSpec.Reset();

				// Resulting shapes: without an extension ^(CONSTRAINT X); with a bare marker
				// ^(CONSTRAINT X EXT_MARK); with additions ^(CONSTRAINT X EXT_MARK Y). An
				// exception spec, when present, is the last child.
				adaptor.AddChild(root_0, root_1);
				}

			}

			retval.Tree = root_0;
			}

			}

			// Stop is the last token consumed by this rule, which LT(-1) gives after R_PAREN has
			// been matched.
			retval.Stop = input.LT(-1);

			// RulePostProcessing turns the nil root with its single CONSTRAINT child into that
			// child, so callers get the CONSTRAINT node itself. SetTokenBoundaries then ties it to
			// the Start..Stop token range.
			retval.Tree = (object)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

		}
		catch (RecognitionException re)
		{
			// On failure the error is reported, Recover skips tokens until one in the current
			// follow set, and the tree becomes an error node spanning from Start to the last
			// consumed token. The caller receives this tree instead of an exception and carries on
			// with its own parse.
			ReportError(re);
			Recover(input,re);
			retval.Tree = (object)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);

		}
		finally
		{
		}
		return retval;

	}
	// $ANTLR end "constraint"

    public partial class constraint_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Backing field for Tree. The rule method sets it during the rewrite and again after
        /// post-processing or in the error path; the caller reads the last value.
        /// </summary>
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

	// $ANTLR start "sizeShortConstraint"
	// sizeShortConstraint : SIZE constraint -> ^( SIMPLIFIED_SIZE_CONSTRAINT constraint ) ;
	public asn1Parser.sizeShortConstraint_return sizeShortConstraint()
	{
		// Matches SIZE followed by a parenthesized constraint. For example SIZE, L_PAREN, X,
		// R_PAREN yields ^(SIMPLIFIED_SIZE_CONSTRAINT ^(CONSTRAINT X)).
		asn1Parser.sizeShortConstraint_return retval = new asn1Parser.sizeShortConstraint_return();
		retval.Start = input.LT(1);

		object root_0 = null;

		IToken SIZE249 = null;
		asn1Parser.constraint_return constraint250 = default(asn1Parser.constraint_return);

		object SIZE249_tree = null;
		// The SIZE token is kept in a stream but not read by the rewrite, so the keyword itself is
		// not in the tree; the imaginary root node type marks its role instead.
		RewriteRuleTokenStream stream_SIZE=new RewriteRuleTokenStream(adaptor,"token SIZE");
		RewriteRuleSubtreeStream stream_constraint=new RewriteRuleSubtreeStream(adaptor,"rule constraint");
		try
		{
			// ( SIZE constraint -> ^( SIMPLIFIED_SIZE_CONSTRAINT constraint ) )
			// SIZE constraint
			{
			// SIZE must be the current token; this rule does no lookahead of its own.
			SIZE249=(IToken)Match(input,SIZE,FOLLOW_SIZE_in_sizeShortConstraint1467);  
			stream_SIZE.Add(SIZE249);

			PushFollow(FOLLOW_constraint_in_sizeShortConstraint1469);
			// The nested constraint call owns the parentheses and any extension marker. A
			// recognition error inside it is handled there and comes back as an error subtree, so
			// this rule still builds its wrapper.
			constraint250=constraint();
			state.followingStackPointer--;

			stream_constraint.Add(constraint250.Tree);


			{
			// AST REWRITE
			// elements: constraint
			// rule labels: retval
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

			root_0 = (object)adaptor.GetNilNode();
			// 69:39: -> ^( SIMPLIFIED_SIZE_CONSTRAINT constraint )
			{
				// ^( SIMPLIFIED_SIZE_CONSTRAINT constraint )
				{
				object root_1 = (object)adaptor.GetNilNode();
				root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(SIMPLIFIED_SIZE_CONSTRAINT, "SIMPLIFIED_SIZE_CONSTRAINT"), root_1);

				// Exactly one child: the constraint tree. The shape matches sizeExpression's
				// except for the root token type, SIMPLIFIED_SIZE_CONSTRAINT here versus SIZE_EXPR
				// there.
				adaptor.AddChild(root_1, stream_constraint.NextTree());

				adaptor.AddChild(root_0, root_1);
				}

			}

			retval.Tree = root_0;
			}

			}

			retval.Stop = input.LT(-1);

			// As in constraint, the nil wrapper is removed so the caller gets the
			// SIMPLIFIED_SIZE_CONSTRAINT node directly.
			retval.Tree = (object)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

		}
		catch (RecognitionException re)
		{
			// Reached when matching SIZE fails; the error node starts at the token where SIZE was
			// expected.
			ReportError(re);
			Recover(input,re);
			retval.Tree = (object)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);

		}
		finally
		{
		}
		return retval;

	}
	// $ANTLR end "sizeShortConstraint"

    public partial class sizeShortConstraint_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Holds the SIMPLIFIED_SIZE_CONSTRAINT tree; Start and Stop come from the inherited
        /// ParserRuleReturnScope.
        /// </summary>
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

	// $ANTLR start "subtypeExpression"
	// subtypeExpression : ( INCLUDES )? referencedType -> ^( SUBTYPE_EXPR referencedType ( INCLUDES )? ) ;
	public asn1Parser.subtypeExpression_return subtypeExpression()
	{
		// Parses an optional INCLUDES keyword followed by a referenced type. INCLUDES T gives
		// ^(SUBTYPE_EXPR T INCLUDES), and T alone gives ^(SUBTYPE_EXPR T).
		asn1Parser.subtypeExpression_return retval = new asn1Parser.subtypeExpression_return();
		retval.Start = input.LT(1);

		object root_0 = null;

		IToken INCLUDES277 = null;
		asn1Parser.referencedType_return referencedType278 = default(asn1Parser.referencedType_return);

		object INCLUDES277_tree = null;
		RewriteRuleTokenStream stream_INCLUDES=new RewriteRuleTokenStream(adaptor,"token INCLUDES");
		RewriteRuleSubtreeStream stream_referencedType=new RewriteRuleSubtreeStream(adaptor,"rule referencedType");
		try
		{
			// ( ( INCLUDES )? referencedType -> ^( SUBTYPE_EXPR referencedType ( INCLUDES )? ) )
			// ( INCLUDES )? referencedType
			{
			// ( INCLUDES )?
			int alt86=2;
			// A single lookahead token decides: INCLUDES is consumed only when it is the very next
			// token; otherwise parsing goes straight to referencedType.
			int LA86_1 = input.LA(1);

			if ((LA86_1==INCLUDES))
			{
				alt86 = 1;
			}
			switch (alt86)
			{
			case 1:
				// INCLUDES
				{
				INCLUDES277=(IToken)Match(input,INCLUDES,FOLLOW_INCLUDES_in_subtypeExpression1656);  
				stream_INCLUDES.Add(INCLUDES277);


				}
				break;

			}

			PushFollow(FOLLOW_referencedType_in_subtypeExpression1659);
			referencedType278=referencedType();
			state.followingStackPointer--;

			// The referenced type tree is stored here, but its position in the output is set by
			// the rewrite, not by the order of matching.
			stream_referencedType.Add(referencedType278.Tree);


			{
			// AST REWRITE
			// elements: referencedType, INCLUDES
			// rule labels: retval
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

			root_0 = (object)adaptor.GetNilNode();
			// 79:46: -> ^( SUBTYPE_EXPR referencedType ( INCLUDES )? )
			{
				// ^( SUBTYPE_EXPR referencedType ( INCLUDES )? )
				{
				object root_1 = (object)adaptor.GetNilNode();
				root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(SUBTYPE_EXPR, "SUBTYPE_EXPR"), root_1);

				// The rewrite reverses source order. The type becomes the first child and the
				// INCLUDES token, when present, follows it, so the type is child 0 whether or not
				// INCLUDES was written.
				adaptor.AddChild(root_1, stream_referencedType.NextTree());
				// ( INCLUDES )?
				if (stream_INCLUDES.HasNext)
				{
					adaptor.AddChild(root_1, stream_INCLUDES.NextNode());

				}
				stream_INCLUDES.Reset();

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
	// $ANTLR end "subtypeExpression"

    public partial class subtypeExpression_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Holds the SUBTYPE_EXPR tree.
        /// </summary>
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

	// $ANTLR start "sizeExpression"
	// sizeExpression : SIZE constraint -> ^( SIZE_EXPR constraint ) ;
	public asn1Parser.sizeExpression_return sizeExpression()
	{
		// Same token sequence as sizeShortConstraint, SIZE then a constraint, but the result root
		// is SIZE_EXPR, so the two rules produce distinguishable trees from identical input.
		asn1Parser.sizeExpression_return retval = new asn1Parser.sizeExpression_return();
		retval.Start = input.LT(1);

		object root_0 = null;

		IToken SIZE279 = null;
		asn1Parser.constraint_return constraint280 = default(asn1Parser.constraint_return);

		object SIZE279_tree = null;
		RewriteRuleTokenStream stream_SIZE=new RewriteRuleTokenStream(adaptor,"token SIZE");
		RewriteRuleSubtreeStream stream_constraint=new RewriteRuleSubtreeStream(adaptor,"rule constraint");
		try
		{
			// ( SIZE constraint -> ^( SIZE_EXPR constraint ) )
			// SIZE constraint
			{
			// No lookahead is done here; SIZE must be the current token or the catch below
			// produces an error node.
			SIZE279=(IToken)Match(input,SIZE,FOLLOW_SIZE_in_sizeExpression1678);  
			stream_SIZE.Add(SIZE279);

			PushFollow(FOLLOW_constraint_in_sizeExpression1680);
			constraint280=constraint();
			state.followingStackPointer--;

			stream_constraint.Add(constraint280.Tree);


			{
			// AST REWRITE
			// elements: constraint
			// rule labels: retval
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

			root_0 = (object)adaptor.GetNilNode();
			// 80:34: -> ^( SIZE_EXPR constraint )
			{
				// ^( SIZE_EXPR constraint )
				{
				object root_1 = (object)adaptor.GetNilNode();
				root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(SIZE_EXPR, "SIZE_EXPR"), root_1);

				// The only child is the constraint tree; SIZE and the parentheses are not kept.
				adaptor.AddChild(root_1, stream_constraint.NextTree());

				adaptor.AddChild(root_0, root_1);
				}

			}

			retval.Tree = root_0;
			}

			}

			retval.Stop = input.LT(-1);

			// The nil wrapper is removed, and the SIZE_EXPR node is bounded by SIZE and the last
			// token the constraint consumed.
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
	// $ANTLR end "sizeExpression"

    public partial class sizeExpression_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Holds the SIZE_EXPR tree.
        /// </summary>
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

	// $ANTLR start "permittedAlphabetExpression"
	// permittedAlphabetExpression : FROM constraint -> ^( PERMITTED_ALPHABET_EXPR constraint ) ;
	public asn1Parser.permittedAlphabetExpression_return permittedAlphabetExpression()
	{
		// Matches FROM followed by a constraint. FROM, L_PAREN, X, R_PAREN gives
		// ^(PERMITTED_ALPHABET_EXPR ^(CONSTRAINT X)).
		asn1Parser.permittedAlphabetExpression_return retval = new asn1Parser.permittedAlphabetExpression_return();
		retval.Start = input.LT(1);

		object root_0 = null;

		IToken FROM281 = null;
		asn1Parser.constraint_return constraint282 = default(asn1Parser.constraint_return);

		object FROM281_tree = null;
		RewriteRuleTokenStream stream_FROM=new RewriteRuleTokenStream(adaptor,"token FROM");
		RewriteRuleSubtreeStream stream_constraint=new RewriteRuleSubtreeStream(adaptor,"rule constraint");
		try
		{
			// ( FROM constraint -> ^( PERMITTED_ALPHABET_EXPR constraint ) )
			// FROM constraint
			{
			// FROM must be the current token. Its node is not placed in the tree; the
			// PERMITTED_ALPHABET_EXPR root type records that this was a FROM constraint.
			FROM281=(IToken)Match(input,FROM,FOLLOW_FROM_in_permittedAlphabetExpression1696);  
			stream_FROM.Add(FROM281);

			PushFollow(FOLLOW_constraint_in_permittedAlphabetExpression1698);
			// As with the SIZE rules, errors inside the constraint are resolved there and come
			// back as an error subtree under PERMITTED_ALPHABET_EXPR.
			constraint282=constraint();
			state.followingStackPointer--;

			stream_constraint.Add(constraint282.Tree);


			{
			// AST REWRITE
			// elements: constraint
			// rule labels: retval
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

			root_0 = (object)adaptor.GetNilNode();
			// 81:47: -> ^( PERMITTED_ALPHABET_EXPR constraint )
			{
				// ^( PERMITTED_ALPHABET_EXPR constraint )
				{
				object root_1 = (object)adaptor.GetNilNode();
				root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(PERMITTED_ALPHABET_EXPR, "PERMITTED_ALPHABET_EXPR"), root_1);

				adaptor.AddChild(root_1, stream_constraint.NextTree());

				adaptor.AddChild(root_0, root_1);
				}

			}

			retval.Tree = root_0;
			}

			}

			retval.Stop = input.LT(-1);

			// Unwraps the nil root so the caller receives the PERMITTED_ALPHABET_EXPR node.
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
	// $ANTLR end "permittedAlphabetExpression"

    public partial class permittedAlphabetExpression_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Holds the PERMITTED_ALPHABET_EXPR tree.
        /// </summary>
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

	// $ANTLR start "innerTypeExpression"
	// innerTypeExpression : ( WITH COMPONENT constraint -> ^( WITH_COMPONENT_CONSTR constraint ) | WITH COMPONENTS L_BRACKET ( EXT_MARK COMMA )? namedConstraintExpression ( COMMA namedConstraintExpression )* R_BRACKET -> ^( WITH_COMPONENTS_CONSTR ( EXT_MARK )? ( namedConstraintExpression )+ ) );
	public asn1Parser.innerTypeExpression_return innerTypeExpression()
	{
		// Handles both the WITH COMPONENT and the WITH COMPONENTS forms. They share a first token,
		// so the choice needs two tokens of lookahead before anything is consumed.
		asn1Parser.innerTypeExpression_return retval = new asn1Parser.innerTypeExpression_return();
		retval.Start = input.LT(1);

		object root_0 = null;

		IToken WITH283 = null;
		IToken COMPONENT284 = null;
		IToken WITH286 = null;
		IToken COMPONENTS287 = null;
		IToken L_BRACKET288 = null;
		IToken EXT_MARK289 = null;
		IToken COMMA290 = null;
		IToken COMMA292 = null;
		IToken R_BRACKET294 = null;
		asn1Parser.constraint_return constraint285 = default(asn1Parser.constraint_return);
		asn1Parser.namedConstraintExpression_return namedConstraintExpression291 = default(asn1Parser.namedConstraintExpression_return);
		asn1Parser.namedConstraintExpression_return namedConstraintExpression293 = default(asn1Parser.namedConstraintExpression_return);

		object WITH283_tree = null;
		object COMPONENT284_tree = null;
		object WITH286_tree = null;
		object COMPONENTS287_tree = null;
		object L_BRACKET288_tree = null;
		object EXT_MARK289_tree = null;
		object COMMA290_tree = null;
		object COMMA292_tree = null;
		object R_BRACKET294_tree = null;
		// One set of streams serves both alternatives. Only the streams of the chosen branch are
		// filled, and each branch runs its own rewrite.
		RewriteRuleTokenStream stream_EXT_MARK=new RewriteRuleTokenStream(adaptor,"token EXT_MARK");
		RewriteRuleTokenStream stream_COMMA=new RewriteRuleTokenStream(adaptor,"token COMMA");
		RewriteRuleTokenStream stream_COMPONENTS=new RewriteRuleTokenStream(adaptor,"token COMPONENTS");
		RewriteRuleTokenStream stream_L_BRACKET=new RewriteRuleTokenStream(adaptor,"token L_BRACKET");
		RewriteRuleTokenStream stream_COMPONENT=new RewriteRuleTokenStream(adaptor,"token COMPONENT");
		RewriteRuleTokenStream stream_R_BRACKET=new RewriteRuleTokenStream(adaptor,"token R_BRACKET");
		RewriteRuleTokenStream stream_WITH=new RewriteRuleTokenStream(adaptor,"token WITH");
		RewriteRuleSubtreeStream stream_namedConstraintExpression=new RewriteRuleSubtreeStream(adaptor,"rule namedConstraintExpression");
		RewriteRuleSubtreeStream stream_constraint=new RewriteRuleSubtreeStream(adaptor,"rule constraint");
		try
		{
			// ( WITH COMPONENT constraint -> ^( WITH_COMPONENT_CONSTR constraint ) | WITH COMPONENTS L_BRACKET ( EXT_MARK COMMA )? namedConstraintExpression ( COMMA namedConstraintExpression )* R_BRACKET -> ^( WITH_COMPONENTS_CONSTR ( EXT_MARK )? ( namedConstraintExpression )+ ) )
			int alt89=2;
			// Decision: LA(1) must be WITH, then LA(2) picks the branch, with COMPONENT giving alt
			// 1 and COMPONENTS giving alt 2. Any other pair throws NoViableAltException before
			// this rule consumes a token, and the catch below reports and recovers.
			int LA89_1 = input.LA(1);

			if ((LA89_1==WITH))
			{
				int LA89_2 = input.LA(2);

				if ((LA89_2==COMPONENT))
				{
					alt89 = 1;
				}
				else if ((LA89_2==COMPONENTS))
				{
					alt89 = 2;
				}
				else
				{
					// WITH was seen but the second token fits neither branch, so no alternative
					// applies.
					NoViableAltException nvae = new NoViableAltException("", 89, 1, input, 2);
					DebugRecognitionException(nvae);
					throw nvae;
				}
			}
			else
			{
				// The first token is not WITH at all, so neither branch applies.
				NoViableAltException nvae = new NoViableAltException("", 89, 0, input, 1);
				DebugRecognitionException(nvae);
				throw nvae;
			}
			switch (alt89)
			{
			case 1:
				// WITH COMPONENT constraint
				{
				// Branch 1 is WITH COMPONENT and one constraint. The result is
				// ^(WITH_COMPONENT_CONSTR constraint), with both keywords dropped.
				WITH283=(IToken)Match(input,WITH,FOLLOW_WITH_in_innerTypeExpression1714);  
				stream_WITH.Add(WITH283);

				COMPONENT284=(IToken)Match(input,COMPONENT,FOLLOW_COMPONENT_in_innerTypeExpression1716);  
				stream_COMPONENT.Add(COMPONENT284);

				PushFollow(FOLLOW_constraint_in_innerTypeExpression1718);
				constraint285=constraint();
				state.followingStackPointer--;

				stream_constraint.Add(constraint285.Tree);


				{
				// AST REWRITE
				// elements: constraint
				// rule labels: retval
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

				// The rewrite for each branch starts its own nil root, so whichever branch ran,
				// root_0 ends up holding exactly one constraint node.
				root_0 = (object)adaptor.GetNilNode();
				// 82:49: -> ^( WITH_COMPONENT_CONSTR constraint )
				{
					// ^( WITH_COMPONENT_CONSTR constraint )
					{
					object root_1 = (object)adaptor.GetNilNode();
					root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(WITH_COMPONENT_CONSTR, "WITH_COMPONENT_CONSTR"), root_1);

					adaptor.AddChild(root_1, stream_constraint.NextTree());

					adaptor.AddChild(root_0, root_1);
					}

				}

				retval.Tree = root_0;
				}

				}
				break;
			case 2:
				// WITH COMPONENTS L_BRACKET ( EXT_MARK COMMA )? namedConstraintExpression ( COMMA namedConstraintExpression )* R_BRACKET
				{
				// Branch 2 is WITH COMPONENTS, then a bracketed list of named constraints, for
				// example L_BRACKET, EXT_MARK, COMMA, a, COMMA, b, R_BRACKET.
				WITH286=(IToken)Match(input,WITH,FOLLOW_WITH_in_innerTypeExpression1731);  
				stream_WITH.Add(WITH286);

				COMPONENTS287=(IToken)Match(input,COMPONENTS,FOLLOW_COMPONENTS_in_innerTypeExpression1733);  
				stream_COMPONENTS.Add(COMPONENTS287);

				L_BRACKET288=(IToken)Match(input,L_BRACKET,FOLLOW_L_BRACKET_in_innerTypeExpression1735);  
				stream_L_BRACKET.Add(L_BRACKET288);

				// ( EXT_MARK COMMA )?
				int alt87=2;
				// An EXT_MARK right after the opening bracket is accepted only with its following
				// comma. The marker is kept for the tree; the comma is not.
				int LA87_1 = input.LA(1);

				if ((LA87_1==EXT_MARK))
				{
					alt87 = 1;
				}
				switch (alt87)
				{
				case 1:
					// EXT_MARK COMMA
					{
					EXT_MARK289=(IToken)Match(input,EXT_MARK,FOLLOW_EXT_MARK_in_innerTypeExpression1739);  
					stream_EXT_MARK.Add(EXT_MARK289);

					COMMA290=(IToken)Match(input,COMMA,FOLLOW_COMMA_in_innerTypeExpression1741);  
					stream_COMMA.Add(COMMA290);


					}
					break;

				}

				PushFollow(FOLLOW_namedConstraintExpression_in_innerTypeExpression1746);
				// The list needs at least one named constraint, so the first is parsed
				// unconditionally before the loop.
				namedConstraintExpression291=namedConstraintExpression();
				state.followingStackPointer--;

				stream_namedConstraintExpression.Add(namedConstraintExpression291.Tree);
				// ( COMMA namedConstraintExpression )*
				while (true)
				{
					int alt88=2;
					// The loop continues while the next token is COMMA. Each comma is followed by
					// a call to namedConstraintExpression, so the token after a comma is always
					// handed to that rule. The first non-comma token exits through loop88 and must
					// be R_BRACKET.
					int LA88_1 = input.LA(1);

					if ((LA88_1==COMMA))
					{
						alt88 = 1;
					}


					switch ( alt88 )
					{
					case 1:
						// COMMA namedConstraintExpression
						{
						COMMA292=(IToken)Match(input,COMMA,FOLLOW_COMMA_in_innerTypeExpression1750);  
						stream_COMMA.Add(COMMA292);

						PushFollow(FOLLOW_namedConstraintExpression_in_innerTypeExpression1752);
						namedConstraintExpression293=namedConstraintExpression();
						state.followingStackPointer--;

						stream_namedConstraintExpression.Add(namedConstraintExpression293.Tree);

						}
						break;

					default:
						// goto loop88 leaves the while(true); the default arm is the only way out.
						goto loop88;
					}
				}

				loop88:
					;


				// The closing bracket is required after the last named constraint.
				R_BRACKET294=(IToken)Match(input,R_BRACKET,FOLLOW_R_BRACKET_in_innerTypeExpression1757);  
				stream_R_BRACKET.Add(R_BRACKET294);



				{
				// AST REWRITE
				// elements: EXT_MARK, namedConstraintExpression
				// rule labels: retval
				retval.Tree = root_0;
				RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

				// Children go in order: the optional EXT_MARK first, then every named constraint
				// in source order. For the example above the tree is ^(WITH_COMPONENTS_CONSTR
				// EXT_MARK a b), with a and b as NAME_CONSTRAINT_EXPR subtrees.
				root_0 = (object)adaptor.GetNilNode();
				// 84:2: -> ^( WITH_COMPONENTS_CONSTR ( EXT_MARK )? ( namedConstraintExpression )+ )
				{
					// ^( WITH_COMPONENTS_CONSTR ( EXT_MARK )? ( namedConstraintExpression )+ )
					{
					object root_1 = (object)adaptor.GetNilNode();
					root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(WITH_COMPONENTS_CONSTR, "WITH_COMPONENTS_CONSTR"), root_1);

					// ( EXT_MARK )?
					if (stream_EXT_MARK.HasNext)
					{
						adaptor.AddChild(root_1, stream_EXT_MARK.NextNode());

					}
					stream_EXT_MARK.Reset();
					// The + in the rewrite demands at least one named constraint tree. If the
					// stream is empty, RewriteEarlyExitException is thrown instead of a node
					// without a list being built.
					if (!(stream_namedConstraintExpression.HasNext))
					{
						throw new RewriteEarlyExitException();
					}
					// Drains the stream, adding each collected tree in the order it was parsed.
					while ( stream_namedConstraintExpression.HasNext )
					{
						adaptor.AddChild(root_1, stream_namedConstraintExpression.NextTree());

					}
					stream_namedConstraintExpression.Reset();

					adaptor.AddChild(root_0, root_1);
					}

				}

				retval.Tree = root_0;
				}

				}
				break;

			}
			retval.Stop = input.LT(-1);

			// Shared by both branches: the nil root is unwrapped, and the result is bounded by the
			// WITH token and the last token consumed.
			retval.Tree = (object)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

		}
		catch (RecognitionException re)
		{
			// Errors from either branch or from the lookahead decision end here; the tree becomes
			// an error node from Start to the last consumed token.
			ReportError(re);
			Recover(input,re);
			retval.Tree = (object)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);

		}
		finally
		{
		}
		return retval;

	}
	// $ANTLR end "innerTypeExpression"

    public partial class innerTypeExpression_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Holds the WITH_COMPONENT_CONSTR or WITH_COMPONENTS_CONSTR tree, depending on the branch
        /// taken.
        /// </summary>
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

	// $ANTLR start "namedConstraintExpression"
	// namedConstraintExpression : identifier ( constraint )? ( PRESENT | ABSENT | OPTIONAL )? -> ^( NAME_CONSTRAINT_EXPR identifier ( constraint )? ( PRESENT )? ( ABSENT )? ( OPTIONAL )? ) ;
	public asn1Parser.namedConstraintExpression_return namedConstraintExpression()
	{
		// Used by innerTypeExpression for each list entry: an identifier, an optional constraint
		// and an optional presence keyword. For example a, L_PAREN, X, R_PAREN, PRESENT gives
		// ^(NAME_CONSTRAINT_EXPR a ^(CONSTRAINT X) PRESENT).
		asn1Parser.namedConstraintExpression_return retval = new asn1Parser.namedConstraintExpression_return();
		retval.Start = input.LT(1);

		object root_0 = null;

		IToken PRESENT297 = null;
		IToken ABSENT298 = null;
		IToken OPTIONAL299 = null;
		asn1Parser.identifier_return identifier295 = default(asn1Parser.identifier_return);
		asn1Parser.constraint_return constraint296 = default(asn1Parser.constraint_return);

		object PRESENT297_tree = null;
		object ABSENT298_tree = null;
		object OPTIONAL299_tree = null;
		RewriteRuleTokenStream stream_OPTIONAL=new RewriteRuleTokenStream(adaptor,"token OPTIONAL");
		RewriteRuleTokenStream stream_PRESENT=new RewriteRuleTokenStream(adaptor,"token PRESENT");
		RewriteRuleTokenStream stream_ABSENT=new RewriteRuleTokenStream(adaptor,"token ABSENT");
		RewriteRuleSubtreeStream stream_identifier=new RewriteRuleSubtreeStream(adaptor,"rule identifier");
		RewriteRuleSubtreeStream stream_constraint=new RewriteRuleSubtreeStream(adaptor,"rule constraint");
		try
		{
			// ( identifier ( constraint )? ( PRESENT | ABSENT | OPTIONAL )? -> ^( NAME_CONSTRAINT_EXPR identifier ( constraint )? ( PRESENT )? ( ABSENT )? ( OPTIONAL )? ) )
			// identifier ( constraint )? ( PRESENT | ABSENT | OPTIONAL )?
			{
			// The identifier is required, and its tree is the first child of the result.
			PushFollow(FOLLOW_identifier_in_namedConstraintExpression1778);
			identifier295=identifier();
			state.followingStackPointer--;

			stream_identifier.Add(identifier295.Tree);
			// ( constraint )?
			int alt90=2;
			// A constraint is parsed only when the next token is L_PAREN, the token that
			// constraint itself must start with.
			int LA90_1 = input.LA(1);

			if ((LA90_1==L_PAREN))
			{
				alt90 = 1;
			}
			switch (alt90)
			{
			case 1:
				// constraint
				{
				PushFollow(FOLLOW_constraint_in_namedConstraintExpression1780);
				constraint296=constraint();
				state.followingStackPointer--;

				stream_constraint.Add(constraint296.Tree);

				}
				break;

			}

			// ( PRESENT | ABSENT | OPTIONAL )?
			int alt91=4;
			// At most one of PRESENT, ABSENT or OPTIONAL is taken. alt91 starts at 4, a value no
			// case handles, so any other token leaves it there and nothing is consumed.
			switch (input.LA(1))
			{
			case PRESENT:
				{
				alt91 = 1;
				}
				break;
			case ABSENT:
				{
				alt91 = 2;
				}
				break;
			case OPTIONAL:
				{
				alt91 = 3;
				}
				break;
			}

			// Only the branch for the keyword seen runs; the other two streams stay empty.
			switch (alt91)
			{
			case 1:
				// PRESENT
				{
				PRESENT297=(IToken)Match(input,PRESENT,FOLLOW_PRESENT_in_namedConstraintExpression1785);  
				stream_PRESENT.Add(PRESENT297);


				}
				break;
			case 2:
				// ABSENT
				{
				ABSENT298=(IToken)Match(input,ABSENT,FOLLOW_ABSENT_in_namedConstraintExpression1789);  
				stream_ABSENT.Add(ABSENT298);


				}
				break;
			case 3:
				// OPTIONAL
				{
				OPTIONAL299=(IToken)Match(input,OPTIONAL,FOLLOW_OPTIONAL_in_namedConstraintExpression1793);  
				stream_OPTIONAL.Add(OPTIONAL299);


				}
				break;

			}



			{
			// AST REWRITE
			// elements: identifier, constraint, PRESENT, ABSENT, OPTIONAL
			// rule labels: retval
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

			// The rewrite lists three separate optional keyword slots. Because the parse fills at
			// most one of those streams, the result has at most three children: the identifier,
			// the optional constraint and the optional keyword.
			root_0 = (object)adaptor.GetNilNode();
			// 85:85: -> ^( NAME_CONSTRAINT_EXPR identifier ( constraint )? ( PRESENT )? ( ABSENT )? ( OPTIONAL )? )
			{
				// ^( NAME_CONSTRAINT_EXPR identifier ( constraint )? ( PRESENT )? ( ABSENT )? ( OPTIONAL )? )
				{
				object root_1 = (object)adaptor.GetNilNode();
				root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(NAME_CONSTRAINT_EXPR, "NAME_CONSTRAINT_EXPR"), root_1);

				adaptor.AddChild(root_1, stream_identifier.NextTree());
				// ( constraint )?
				if (stream_constraint.HasNext)
				{
					adaptor.AddChild(root_1, stream_constraint.NextTree());

				}
				// Each optional stream is rewound after it is read.
				stream_constraint.Reset();
				// ( PRESENT )?
				if (stream_PRESENT.HasNext)
				{
					adaptor.AddChild(root_1, stream_PRESENT.NextNode());

				}
				stream_PRESENT.Reset();
				// ( ABSENT )?
				if (stream_ABSENT.HasNext)
				{
					adaptor.AddChild(root_1, stream_ABSENT.NextNode());

				}
				stream_ABSENT.Reset();
				// ( OPTIONAL )?
				if (stream_OPTIONAL.HasNext)
				{
					adaptor.AddChild(root_1, stream_OPTIONAL.NextNode());

				}
				stream_OPTIONAL.Reset();

				adaptor.AddChild(root_0, root_1);
				}

			}

			retval.Tree = root_0;
			}

			}

			retval.Stop = input.LT(-1);

			// The nil root is unwrapped so the caller gets the NAME_CONSTRAINT_EXPR node, which
			// innerTypeExpression collects into its list stream.
			retval.Tree = (object)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

		}
		catch (RecognitionException re)
		{
			// Any RecognitionException reaching here becomes an error node spanning Start to the
			// last consumed token. innerTypeExpression still adds that node to its list.
			ReportError(re);
			Recover(input,re);
			retval.Tree = (object)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);

		}
		finally
		{
		}
		return retval;

	}
	// $ANTLR end "namedConstraintExpression"

    public partial class namedConstraintExpression_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Holds the NAME_CONSTRAINT_EXPR tree.
        /// </summary>
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

	// $ANTLR start "patternExpression"
	// patternExpression : PATTERN value -> ^( PATTERN_EXPR value ) ;
	public asn1Parser.patternExpression_return patternExpression()
	{
		// Matches PATTERN followed by a value and wraps the value as the only child: PATTERN, V
		// gives ^(PATTERN_EXPR V).
		asn1Parser.patternExpression_return retval = new asn1Parser.patternExpression_return();
		retval.Start = input.LT(1);

		object root_0 = null;

		IToken PATTERN300 = null;
		asn1Parser.value_return value301 = default(asn1Parser.value_return);

		object PATTERN300_tree = null;
		RewriteRuleTokenStream stream_PATTERN=new RewriteRuleTokenStream(adaptor,"token PATTERN");
		RewriteRuleSubtreeStream stream_value=new RewriteRuleSubtreeStream(adaptor,"rule value");
		try
		{
			// ( PATTERN value -> ^( PATTERN_EXPR value ) )
			// PATTERN value
			{
			// PATTERN must be the current token. It is dropped from the tree, and only the value
			// is kept.
			PATTERN300=(IToken)Match(input,PATTERN,FOLLOW_PATTERN_in_patternExpression1824);  
			stream_PATTERN.Add(PATTERN300);

			PushFollow(FOLLOW_value_in_patternExpression1826);
			// Unlike the other rules here, the operand is a value rather than a constraint, so
			// this rule requires no parentheses after PATTERN.
			value301=value();
			state.followingStackPointer--;

			stream_value.Add(value301.Tree);


			{
			// AST REWRITE
			// elements: value
			// rule labels: retval
			retval.Tree = root_0;
			RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,"rule retval",retval!=null?retval.Tree:null);

			root_0 = (object)adaptor.GetNilNode();
			// 86:35: -> ^( PATTERN_EXPR value )
			{
				// ^( PATTERN_EXPR value )
				{
				object root_1 = (object)adaptor.GetNilNode();
				root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(PATTERN_EXPR, "PATTERN_EXPR"), root_1);

				adaptor.AddChild(root_1, stream_value.NextTree());

				adaptor.AddChild(root_0, root_1);
				}

			}

			retval.Tree = root_0;
			}

			}

			retval.Stop = input.LT(-1);

			// Unwraps the nil root so callers get the PATTERN_EXPR node, bounded from PATTERN to
			// the last token of the value.
			retval.Tree = (object)adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

		}
		catch (RecognitionException re)
		{
			// A missing PATTERN token ends here and yields an error node in place of the pattern
			// tree.
			ReportError(re);
			Recover(input,re);
			retval.Tree = (object)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);

		}
		finally
		{
		}
		return retval;

	}
	// $ANTLR end "patternExpression"

    public partial class patternExpression_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Holds the PATTERN_EXPR tree.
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
