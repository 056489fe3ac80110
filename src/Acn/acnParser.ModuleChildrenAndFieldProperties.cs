/*
 * Parses ACN tokens into a tree: module definitions hold type encodings, which may carry a
 * parameter list, and further rules read child encoding lists, single property values and upper-
 * or lower-case names. Each rule records its first token, then matches tokens or calls subrules,
 * pushing a follow set before each call and popping it after. It builds its subtree either by
 * making a keyword the root or by collecting matches in rewrite streams and reassembling them
 * under an imaginary node such as MODULE_DEF. The tree and token span come back in a *_return
 * object whose Tree the caller adds to its own. A recognition error inside a rule is reported, the
 * input is resynchronised and an error node is returned, so callers learn of failures from the
 * error count rather than from an exception.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;

namespace Antlr.Acn {
public partial class acnParser : Parser {

    // Packed tables of decision 6 (asn1Type): after asn1UID, DOT picks alternative 1 and ':' picks 2;
    // INTEGER, BOOLEAN and NULL pick 3, 4 and 5.
    private const string DFA6_eotS =
        "\u0007\uFFFF";
    private const string DFA6_eofS =
        "\u0007\uFFFF";
    private const string DFA6_minS =
        "\u0001\u0018\u0001\u0016\u0005\uFFFF";
    private const string DFA6_maxS =
        "\u0001\u0025\u0001\u0053\u0005\uFFFF";
    private const string DFA6_acceptS =
        "\u0002\uFFFF\u0001\u0003\u0001\u0004\u0001\u0005\u0001\u0001\u0001\u0002";
    private const string DFA6_specialS =
        "\u0007\uFFFF}>";
    /// <summary>
    /// One encoded row per DFA state; the constructor unpacks each row on its own, and an empty row
    /// unpacks to a state with no outgoing edges.
    /// </summary>
    private static readonly string[] DFA6_transitionS =
    {
        "\u0001\u0001\u0001\u0002\u0001\u0003\u0001\u0004\u0006\uFFFF\u0004\u0001",
        "\u0001\u0005\u003C\uFFFF\u0001\u0006",
        "",
        "",
        "",
        "",
        ""
    };

    /// <summary>
    /// Wraps the decision-6 tables for the base DFA class, whose prediction walks them using the
    /// lookahead tokens of the recognizer passed in.
    /// </summary>
    protected class DFA6 : DFA
    {
        public DFA6(BaseRecognizer recognizer)
        {
            this.recognizer = recognizer;
            // The decision number identifies this DFA in prediction and in error reports, so it
            // must match the grammar decision the tables were built for.
            this.decisionNumber = 6;
            this.eot = DFA.UnpackEncodedString(DFA6_eotS);
            this.eof = DFA.UnpackEncodedString(DFA6_eofS);
            // For each state, min and max hold the lowest and highest token type that has an edge;
            // a lookahead outside that range takes no transition.
            this.min = DFA.UnpackEncodedStringToUnsignedChars(DFA6_minS);
            this.max = DFA.UnpackEncodedStringToUnsignedChars(DFA6_maxS);
            this.accept = DFA.UnpackEncodedString(DFA6_acceptS);
            this.special = DFA.UnpackEncodedString(DFA6_specialS);
            this.transition = new short[DFA6_transitionS.Length][];
            for (int i = 0; i < DFA6_transitionS.Length; i++)
            {
                this.transition[i] = DFA.UnpackEncodedString(DFA6_transitionS[i]);
            }
        }

        public override string Description
        {
            // Used as the decision text when prediction finds no viable alternative, so error
            // messages quote the asn1Type rule.
            get { return "asn1Type : ( asn1UID DOT asn1UID -> ^( REFERENCED_TYPE asn1UID asn1UID ) | asn1UID -> ^( REFERENCED_TYPE asn1UID ) | INTEGER | BOOLEAN | NULL );"; }
        }
    }

    // $ANTLR start "moduleDefinitions"
    // moduleDefinitions : ( moduleDefinition )+ ;
    public acnParser.moduleDefinitions_return moduleDefinitions()
    {
        // The start rule: one or more modules, side by side under a nil root (a single module is
        // returned as its own MODULE_DEF tree).
        acnParser.moduleDefinitions_return retval = new acnParser.moduleDefinitions_return();
        // Start and, after success, Stop mark the token span that SetTokenBoundaries gives the
        // tree; the error path also uses Start for its error node.
        retval.Start = input.LT(1);
        object root_0 = null;

        acnParser.moduleDefinition_return moduleDefinition1 = default(acnParser.moduleDefinition_return);

        try
        {
            {
                root_0 = (object)adaptor.GetNilNode();

                // cnt1 counts the matched modules so the (...)+ loop can tell a normal end from an
                // empty match.
                int cnt1 = 0;
                do
                {
                    int alt1 = 2;
                    int LA1_0 = input.LA(1);

                    // Each module starts with its name, a UID, which is the only token that
                    // continues the loop.
                    if ( (LA1_0 == UID) )
                    {
                        alt1 = 1;
                    }

                    if (alt1 != 1)
                    {
                        // Example: "A DEFINITIONS ::= BEGIN END" runs one iteration, then end of
                        // input stops the loop with cnt1 = 1. If the first token is not a UID,
                        // cnt1 is 0 and EarlyExitException goes to the catch below. The token that
                        // stops the loop is left unread, as no end-of-file match follows.
                        if ( cnt1 >= 1 ) break;
                        EarlyExitException eee1 = new EarlyExitException(1, input);
                        throw eee1;
                    }

                    // PushFollow gives moduleDefinition the tokens that may follow it, for
                    // resynchronising after an error; the decrement below pops it and must pair
                    // with every push. The subrule catches its own recognition errors, so the pop
                    // is reached.
                    PushFollow(FOLLOW_moduleDefinition_in_moduleDefinitions41);
                    moduleDefinition1 = moduleDefinition();
                    state.followingStackPointer--;
                    // Children go straight under the nil root, giving a flat list of MODULE_DEF
                    // trees.
                    adaptor.AddChild(root_0, moduleDefinition1.Tree);
                    cnt1++;
                } while (true);
            }

            // LT(-1) is the last token this rule consumed.
            retval.Stop = input.LT(-1);

            retval.Tree = (object)adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
        }
        catch (RecognitionException re)
        {
            // ReportError records the error, Recover skips tokens until one in the follow set, and
            // the rule returns an error node over what it consumed instead of throwing.
            ReportError(re);
            Recover(input,re);
            retval.Tree = (object)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
        }
        finally
        {
        }
        return retval;
    }
    // $ANTLR end "moduleDefinitions"

    // $ANTLR start "moduleDefinition"
    // moduleDefinition : UID DEFINITIONS ASSIG_OP BEGIN ( typeEncoding )* END -> ^( MODULE_DEF UID ( typeEncoding )* ) ;
    public acnParser.moduleDefinition_return moduleDefinition()
    {
        acnParser.moduleDefinition_return retval = new acnParser.moduleDefinition_return();
        retval.Start = input.LT(1);
        object root_0 = null;

        IToken UID2 = null;
        IToken DEFINITIONS3 = null;
        IToken ASSIG_OP4 = null;
        IToken BEGIN5 = null;
        IToken END7 = null;
        acnParser.typeEncoding_return typeEncoding6 = default(acnParser.typeEncoding_return);

        // Matched tokens and subtrees go into these streams; the rewrite below reads only UID and
        // typeEncoding back, so DEFINITIONS, ::=, BEGIN and END are checked but leave no node.
        RewriteRuleTokenStream stream_UID = new RewriteRuleTokenStream(adaptor,"token UID");
        RewriteRuleTokenStream stream_DEFINITIONS = new RewriteRuleTokenStream(adaptor,"token DEFINITIONS");
        RewriteRuleTokenStream stream_ASSIG_OP = new RewriteRuleTokenStream(adaptor,"token ASSIG_OP");
        RewriteRuleTokenStream stream_BEGIN = new RewriteRuleTokenStream(adaptor,"token BEGIN");
        RewriteRuleTokenStream stream_END = new RewriteRuleTokenStream(adaptor,"token END");
        RewriteRuleSubtreeStream stream_typeEncoding = new RewriteRuleSubtreeStream(adaptor,"rule typeEncoding");
        try
        {
            {
                // Match checks the token type and consumes it; on a mismatch it may recover a
                // single missing or extra token, or else throw to the catch below.
                UID2=(IToken)Match(input,UID,FOLLOW_UID_in_moduleDefinition52);
                stream_UID.Add(UID2);
                DEFINITIONS3=(IToken)Match(input,DEFINITIONS,FOLLOW_DEFINITIONS_in_moduleDefinition54);
                stream_DEFINITIONS.Add(DEFINITIONS3);
                ASSIG_OP4=(IToken)Match(input,ASSIG_OP,FOLLOW_ASSIG_OP_in_moduleDefinition56);
                stream_ASSIG_OP.Add(ASSIG_OP4);
                BEGIN5=(IToken)Match(input,BEGIN,FOLLOW_BEGIN_in_moduleDefinition58);
                stream_BEGIN.Add(BEGIN5);

                // Zero type encodings are allowed: "M DEFINITIONS ::= BEGIN END" gives a
                // MODULE_DEF whose only child is the name.
                do
                {
                    int alt2 = 2;
                    int LA2_0 = input.LA(1);

                    // Every type encoding starts with a UID, so any other token ends the list, and
                    // END must come next.
                    if ( (LA2_0 == UID) )
                    {
                        alt2 = 1;
                    }

                    if (alt2 != 1)
                    {
                        break;
                    }

                    PushFollow(FOLLOW_typeEncoding_in_moduleDefinition60);
                    typeEncoding6 = typeEncoding();
                    state.followingStackPointer--;
                    // Add only stores the subtree for the rewrite; nothing is attached to a tree
                    // until the rewrite block runs.
                    stream_typeEncoding.Add(typeEncoding6.Tree);
                } while (true);

                END7=(IToken)Match(input,END,FOLLOW_END_in_moduleDefinition63);
                stream_END.Add(END7);


                {
                // AST REWRITE
                // elements:          UID, typeEncoding
                // rule labels:       retval
                retval.Tree = root_0;

                RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

                // The rewrite builds a fresh tree under a new nil root: root_1 becomes a
                // MODULE_DEF node whose first child is the module name and whose other children
                // are the type encodings in source order.
                root_0 = (object)adaptor.GetNilNode();
                // -> ^( MODULE_DEF UID ( typeEncoding )* )
                {
                    object root_1 = (object)adaptor.GetNilNode();
                    root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(MODULE_DEF, "MODULE_DEF"), root_1);

                    // NextNode makes a new node from the stored UID token.
                    adaptor.AddChild(root_1, stream_UID.NextNode());
                    while ( stream_typeEncoding.HasNext )
                    {
                        adaptor.AddChild(root_1, stream_typeEncoding.NextTree());
                    }
                    // Reset rewinds the stream so it could be read again; the tree is already
                    // complete at this point.
                    stream_typeEncoding.Reset();

                    adaptor.AddChild(root_0, root_1);
                }

                retval.Tree = root_0;
                }
            }

            retval.Stop = input.LT(-1);

            // RulePostProcessing drops the nil root that has one child, so Tree is the MODULE_DEF
            // node itself.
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
    // $ANTLR end "moduleDefinition"

    // $ANTLR start "typeEncoding"
    // typeEncoding : UID ( paramList )? encodingSpec -> ^( TYPE_ENCODING UID ( paramList )? encodingSpec ) ;
    public acnParser.typeEncoding_return typeEncoding()
    {
        acnParser.typeEncoding_return retval = new acnParser.typeEncoding_return();
        retval.Start = input.LT(1);
        object root_0 = null;

        IToken UID8 = null;
        acnParser.paramList_return paramList9 = default(acnParser.paramList_return);

        acnParser.encodingSpec_return encodingSpec10 = default(acnParser.encodingSpec_return);

        RewriteRuleTokenStream stream_UID = new RewriteRuleTokenStream(adaptor,"token UID");
        RewriteRuleSubtreeStream stream_paramList = new RewriteRuleSubtreeStream(adaptor,"rule paramList");
        RewriteRuleSubtreeStream stream_encodingSpec = new RewriteRuleSubtreeStream(adaptor,"rule encodingSpec");
        try
        {
            {
                UID8=(IToken)Match(input,UID,FOLLOW_UID_in_typeEncoding85);
                stream_UID.Add(UID8);

                int alt3 = 2;
                int LA3_0 = input.LA(1);

                // The parameter list is optional; only it may start with LT.
                if ( (LA3_0 == LT) )
                {
                    alt3 = 1;
                }
                // alt3 stays 2 unless LT is next, and case 2 has no body, so a missing list is
                // simply skipped.
                switch (alt3)
                {
                    case 1 :
                        {
                            PushFollow(FOLLOW_paramList_in_typeEncoding87);
                            paramList9 = paramList();
                            state.followingStackPointer--;
                            stream_paramList.Add(paramList9.Tree);
                        }
                        break;
                }

                PushFollow(FOLLOW_encodingSpec_in_typeEncoding90);
                // The encoding specification is required after the name and the optional list.
                encodingSpec10 = encodingSpec();
                state.followingStackPointer--;
                stream_encodingSpec.Add(encodingSpec10.Tree);


                {
                // AST REWRITE
                // elements:          UID, paramList, encodingSpec
                // rule labels:       retval
                retval.Tree = root_0;

                RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

                root_0 = (object)adaptor.GetNilNode();
                // -> ^( TYPE_ENCODING UID ( paramList )? encodingSpec )
                {
                    object root_1 = (object)adaptor.GetNilNode();
                    root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(TYPE_ENCODING, "TYPE_ENCODING"), root_1);

                    adaptor.AddChild(root_1, stream_UID.NextNode());
                    // The parameter list is added only if it was matched, so the specification is
                    // always the last child, not at a fixed index: a name with a list gives UID,
                    // PARAM_LIST and the specification, a name without one gives UID and the
                    // specification.
                    if ( stream_paramList.HasNext )
                    {
                        adaptor.AddChild(root_1, stream_paramList.NextTree());
                    }
                    stream_paramList.Reset();
                    adaptor.AddChild(root_1, stream_encodingSpec.NextTree());

                    adaptor.AddChild(root_0, root_1);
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
    // $ANTLR end "typeEncoding"

    // $ANTLR start "paramList"
    // paramList : LT singleParam ( COMMA singleParam )* GT -> ^( PARAM_LIST ( singleParam )+ ) ;
    public acnParser.paramList_return paramList()
    {
        acnParser.paramList_return retval = new acnParser.paramList_return();
        retval.Start = input.LT(1);
        object root_0 = null;

        IToken LT11 = null;
        IToken COMMA13 = null;
        IToken GT15 = null;
        acnParser.singleParam_return singleParam12 = default(acnParser.singleParam_return);

        acnParser.singleParam_return singleParam14 = default(acnParser.singleParam_return);

        RewriteRuleTokenStream stream_LT = new RewriteRuleTokenStream(adaptor,"token LT");
        RewriteRuleTokenStream stream_COMMA = new RewriteRuleTokenStream(adaptor,"token COMMA");
        RewriteRuleTokenStream stream_GT = new RewriteRuleTokenStream(adaptor,"token GT");
        RewriteRuleSubtreeStream stream_singleParam = new RewriteRuleSubtreeStream(adaptor,"rule singleParam");
        try
        {
            {
                // Both angle brackets are required, and the first parameter is parsed
                // unconditionally before the loop.
                LT11=(IToken)Match(input,LT,FOLLOW_LT_in_paramList114);
                stream_LT.Add(LT11);

                PushFollow(FOLLOW_singleParam_in_paramList116);
                singleParam12 = singleParam();
                state.followingStackPointer--;
                stream_singleParam.Add(singleParam12.Tree);
                do
                {
                    int alt4 = 2;
                    int LA4_0 = input.LA(1);

                    // Each COMMA must be followed by another parameter; the first token that is
                    // not a COMMA must be GT.
                    if ( (LA4_0 == COMMA) )
                    {
                        alt4 = 1;
                    }

                    if (alt4 != 1)
                    {
                        break;
                    }

                    COMMA13=(IToken)Match(input,COMMA,FOLLOW_COMMA_in_paramList119);
                    stream_COMMA.Add(COMMA13);

                    PushFollow(FOLLOW_singleParam_in_paramList121);
                    singleParam14 = singleParam();
                    state.followingStackPointer--;
                    stream_singleParam.Add(singleParam14.Tree);
                } while (true);

                GT15=(IToken)Match(input,GT,FOLLOW_GT_in_paramList125);
                stream_GT.Add(GT15);


                {
                // AST REWRITE
                // elements:          singleParam
                // rule labels:       retval
                retval.Tree = root_0;

                RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

                root_0 = (object)adaptor.GetNilNode();
                // -> ^( PARAM_LIST ( singleParam )+ )
                {
                    object root_1 = (object)adaptor.GetNilNode();
                    // Example: "<a, b>" gives a PARAM_LIST node with two singleParam children; the
                    // brackets and commas are dropped.
                    root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(PARAM_LIST, "PARAM_LIST"), root_1);

                    // The (...)+ rewrite needs at least one item; the first singleParam was parsed
                    // before the loop, so its tree is already in the stream.
                    if ( !(stream_singleParam.HasNext) ) {
                        throw new RewriteEarlyExitException();
                    }
                    while ( stream_singleParam.HasNext )
                    {
                        adaptor.AddChild(root_1, stream_singleParam.NextTree());
                    }
                    stream_singleParam.Reset();

                    adaptor.AddChild(root_0, root_1);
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

    // $ANTLR start "presentWhenProp"
    // presentWhenProp : PRESENT_WHEN ^ longFld ;
    public acnParser.presentWhenProp_return presentWhenProp()
    {
        acnParser.presentWhenProp_return retval = new acnParser.presentWhenProp_return();
        retval.Start = input.LT(1);
        object root_0 = null;

        IToken PRESENT_WHEN149 = null;
        acnParser.longFld_return longFld150 = default(acnParser.longFld_return);

        object PRESENT_WHEN149_tree = null;
        try
        {
            {
                root_0 = (object)adaptor.GetNilNode();

                PRESENT_WHEN149 = (IToken)Match(input,PRESENT_WHEN,FOLLOW_PRESENT_WHEN_in_presentWhenProp851);
                PRESENT_WHEN149_tree = (object)adaptor.Create(PRESENT_WHEN149);
                // With the ^ operator no rewrite stream is needed: BecomeRoot replaces the nil
                // root with the keyword's node, and the field reference is added beneath it.
                root_0 = (object)adaptor.BecomeRoot(PRESENT_WHEN149_tree, root_0);

                PushFollow(FOLLOW_longFld_in_presentWhenProp854);
                longFld150 = longFld();
                state.followingStackPointer--;
                adaptor.AddChild(root_0, longFld150.Tree);
            }

            retval.Stop = input.LT(-1);

            // RulePostProcessing leaves the keyword root in place, since it is no longer a nil
            // node.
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
    // $ANTLR end "presentWhenProp"

    // $ANTLR start "determinantProp"
    // determinantProp : DETERMINANT ^ longFld ;
    public acnParser.determinantProp_return determinantProp()
    {
        acnParser.determinantProp_return retval = new acnParser.determinantProp_return();
        retval.Start = input.LT(1);
        object root_0 = null;

        IToken DETERMINANT151 = null;
        acnParser.longFld_return longFld152 = default(acnParser.longFld_return);

        object DETERMINANT151_tree = null;
        try
        {
            {
                // Same shape as presentWhenProp, with the DETERMINANT node as root and the field
                // reference as its only child.
                root_0 = (object)adaptor.GetNilNode();

                DETERMINANT151 = (IToken)Match(input,DETERMINANT,FOLLOW_DETERMINANT_in_determinantProp863);
                DETERMINANT151_tree = (object)adaptor.Create(DETERMINANT151);
                root_0 = (object)adaptor.BecomeRoot(DETERMINANT151_tree, root_0);

                PushFollow(FOLLOW_longFld_in_determinantProp866);
                longFld152 = longFld();
                state.followingStackPointer--;
                adaptor.AddChild(root_0, longFld152.Tree);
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
    // $ANTLR end "determinantProp"

    // $ANTLR start "terminationPatternProp"
    // terminationPatternProp : TERMINATION_PATTERN ^ BitStringLiteral ;
    public acnParser.terminationPatternProp_return terminationPatternProp()
    {
        acnParser.terminationPatternProp_return retval = new acnParser.terminationPatternProp_return();
        retval.Start = input.LT(1);
        object root_0 = null;

        IToken TERMINATION_PATTERN153 = null;
        IToken BitStringLiteral154 = null;

        object TERMINATION_PATTERN153_tree = null;
        object BitStringLiteral154_tree = null;
        try
        {
            {
                root_0 = (object)adaptor.GetNilNode();

                TERMINATION_PATTERN153 = (IToken)Match(input,TERMINATION_PATTERN,FOLLOW_TERMINATION_PATTERN_in_terminationPatternProp875);
                TERMINATION_PATTERN153_tree = (object)adaptor.Create(TERMINATION_PATTERN153);
                root_0 = (object)adaptor.BecomeRoot(TERMINATION_PATTERN153_tree, root_0);

                // The lexer's BitStringLiteral keeps the quotes and the B, so "termination-pattern
                // '0011'B" gives a TERMINATION_PATTERN node with the leaf '0011'B.
                BitStringLiteral154 = (IToken)Match(input,BitStringLiteral,FOLLOW_BitStringLiteral_in_terminationPatternProp878);
                BitStringLiteral154_tree = (object)adaptor.Create(BitStringLiteral154);
                adaptor.AddChild(root_0, BitStringLiteral154_tree);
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
    // $ANTLR end "terminationPatternProp"

    // $ANTLR start "enumSetValue"
    // enumSetValue : ( INT | UID );
    public acnParser.enumSetValue_return enumSetValue()
    {
        acnParser.enumSetValue_return retval = new acnParser.enumSetValue_return();
        retval.Start = input.LT(1);
        object root_0 = null;

        IToken set155 = null;
        try
        {
            {
                root_0 = (object)adaptor.GetNilNode();

                set155 = input.LT(1);
                // Only INT or UID passes; a capitalised keyword such as INTEGER lexes to its own
                // type and is rejected here. The matched token becomes the tree itself once the
                // nil root is dropped.
                if ( input.LA(1) == UID || input.LA(1) == INT )
                {
                    input.Consume();
                    adaptor.AddChild(root_0, (object)adaptor.Create(set155));
                    // A successful match ends error-recovery mode, so later errors are reported
                    // again instead of being suppressed.
                    state.errorRecovery = false;
                }
                else
                {
                    // No expected set is stored in the exception; the catch below reports it and
                    // recovers.
                    MismatchedSetException mse = new MismatchedSetException(null,input);
                    throw mse;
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
    // $ANTLR end "enumSetValue"

    // $ANTLR start "childrenSpec"
    // childrenSpec : L_BRACKET asn1LID encodingSpec ( COMMA asn1LID encodingSpec )* R_BRACKET -> ^( CHILDREN_ENC_SPEC ( ^( CHILD asn1LID encodingSpec ) )+ ) ;
    public acnParser.childrenSpec_return childrenSpec()
    {
        acnParser.childrenSpec_return retval = new acnParser.childrenSpec_return();
        retval.Start = input.LT(1);
        object root_0 = null;

        IToken L_BRACKET156 = null;
        IToken COMMA159 = null;
        IToken R_BRACKET162 = null;
        acnParser.asn1LID_return asn1LID157 = default(acnParser.asn1LID_return);

        acnParser.encodingSpec_return encodingSpec158 = default(acnParser.encodingSpec_return);

        acnParser.asn1LID_return asn1LID160 = default(acnParser.asn1LID_return);

        acnParser.encodingSpec_return encodingSpec161 = default(acnParser.encodingSpec_return);

        RewriteRuleTokenStream stream_L_BRACKET = new RewriteRuleTokenStream(adaptor,"token L_BRACKET");
        RewriteRuleTokenStream stream_COMMA = new RewriteRuleTokenStream(adaptor,"token COMMA");
        RewriteRuleTokenStream stream_R_BRACKET = new RewriteRuleTokenStream(adaptor,"token R_BRACKET");
        RewriteRuleSubtreeStream stream_asn1LID = new RewriteRuleSubtreeStream(adaptor,"rule asn1LID");
        RewriteRuleSubtreeStream stream_encodingSpec = new RewriteRuleSubtreeStream(adaptor,"rule encodingSpec");
        try
        {
            {
                // Braces enclose one or more pairs of a lower-case name and its encoding
                // specification, separated by commas.
                L_BRACKET156=(IToken)Match(input,L_BRACKET,FOLLOW_L_BRACKET_in_childrenSpec901);
                stream_L_BRACKET.Add(L_BRACKET156);

                PushFollow(FOLLOW_asn1LID_in_childrenSpec903);
                // asn1LID also accepts lower-case keywords, so a child may be named, for example,
                // size or pattern.
                asn1LID157 = asn1LID();
                state.followingStackPointer--;
                stream_asn1LID.Add(asn1LID157.Tree);

                PushFollow(FOLLOW_encodingSpec_in_childrenSpec905);
                encodingSpec158 = encodingSpec();
                state.followingStackPointer--;
                stream_encodingSpec.Add(encodingSpec158.Tree);
                do
                {
                    int alt16 = 2;
                    int LA16_0 = input.LA(1);

                    if ( (LA16_0 == COMMA) )
                    {
                        alt16 = 1;
                    }

                    if (alt16 != 1)
                    {
                        break;
                    }

                    COMMA159=(IToken)Match(input,COMMA,FOLLOW_COMMA_in_childrenSpec908);
                    stream_COMMA.Add(COMMA159);

                    PushFollow(FOLLOW_asn1LID_in_childrenSpec910);
                    asn1LID160 = asn1LID();
                    state.followingStackPointer--;
                    stream_asn1LID.Add(asn1LID160.Tree);

                    PushFollow(FOLLOW_encodingSpec_in_childrenSpec912);
                    encodingSpec161 = encodingSpec();
                    state.followingStackPointer--;
                    stream_encodingSpec.Add(encodingSpec161.Tree);
                } while (true);

                // The loop ends at the first token that is not a comma, which must then be the
                // closing brace.
                R_BRACKET162=(IToken)Match(input,R_BRACKET,FOLLOW_R_BRACKET_in_childrenSpec916);
                stream_R_BRACKET.Add(R_BRACKET162);


                {
                // AST REWRITE
                // elements:          asn1LID, encodingSpec
                // rule labels:       retval
                retval.Tree = root_0;

                RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

                root_0 = (object)adaptor.GetNilNode();
                // -> ^( CHILDREN_ENC_SPEC ( ^( CHILD asn1LID encodingSpec ) )+ )
                {
                    object root_1 = (object)adaptor.GetNilNode();
                    root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(CHILDREN_ENC_SPEC, "CHILDREN_ENC_SPEC"), root_1);

                    // Both streams hold one tree per child, so they are read in step: one CHILD
                    // node per name and encoding specification, in source order.
                    if ( !(stream_asn1LID.HasNext || stream_encodingSpec.HasNext) ) {
                        throw new RewriteEarlyExitException();
                    }
                    while ( stream_asn1LID.HasNext || stream_encodingSpec.HasNext )
                    {
                        object root_2 = (object)adaptor.GetNilNode();
                        root_2 = (object)adaptor.BecomeRoot((object)adaptor.Create(CHILD, "CHILD"), root_2);

                        adaptor.AddChild(root_2, stream_asn1LID.NextTree());
                        adaptor.AddChild(root_2, stream_encodingSpec.NextTree());

                        adaptor.AddChild(root_1, root_2);
                    }
                    stream_asn1LID.Reset();
                    stream_encodingSpec.Reset();

                    adaptor.AddChild(root_0, root_1);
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
    // $ANTLR end "childrenSpec"

    // $ANTLR start "asn1LID"
    // asn1LID : ( LID | ENDIANNES | BIG | LITTLE | ENCODING | POS_INT | TWOSCOMPLEMENT | SIZE | NULL_TERMINATED | ALIGNTONEXT | BYTE | WORD | DWORD | ENCODE_VALUES | TRUE_VALUE | FALSE_VALUE | PATTERN | PRESENT_WHEN | DETERMINANT );
    public acnParser.asn1LID_return asn1LID()
    {
        // A lower-case name: LID or one of the lower-case keywords, kept as the token itself.
        acnParser.asn1LID_return retval = new acnParser.asn1LID_return();
        retval.Start = input.LT(1);
        object root_0 = null;

        IToken set163 = null;
        try
        {
            {
                root_0 = (object)adaptor.GetNilNode();

                set163 = input.LT(1);
                // The set is tested as ranges of token type numbers, so it depends on how the
                // token constants are numbered; changing their values changes which tokens pass.
                // Example: "size" lexes as SIZE and is accepted here as a name.
                if ( (input.LA(1) >= ENDIANNES && input.LA(1) <= TWOSCOMPLEMENT) || (input.LA(1) >= SIZE && input.LA(1) <= NULL_TERMINATED) || (input.LA(1) >= ALIGNTONEXT && input.LA(1) <= TRUE_VALUE) || (input.LA(1) >= FALSE_VALUE && input.LA(1) <= PRESENT_WHEN) || (input.LA(1) >= DETERMINANT && input.LA(1) <= LID) )
                {
                    input.Consume();
                    adaptor.AddChild(root_0, (object)adaptor.Create(set163));
                    state.errorRecovery = false;
                }
                else
                {
                    MismatchedSetException mse = new MismatchedSetException(null,input);
                    throw mse;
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
    // $ANTLR end "asn1LID"

    // $ANTLR start "asn1UID"
    // asn1UID : ( UID | BCD | ASCII | IEEE754_1985_32 | IEEE754_1985_64 );
    public acnParser.asn1UID_return asn1UID()
    {
        // An upper-case name: UID or one of the upper-case keywords, kept as the token itself.
        acnParser.asn1UID_return retval = new acnParser.asn1UID_return();
        retval.Start = input.LT(1);
        object root_0 = null;

        IToken set164 = null;
        try
        {
            {
                root_0 = (object)adaptor.GetNilNode();

                set164 = input.LT(1);
                // INTEGER, BOOLEAN and NULL are not in this set; asn1Type takes them as
                // alternatives of their own. A name such as ASCII lexes to its keyword type and
                // still passes here.
                if ( input.LA(1) == UID || (input.LA(1) >= BCD && input.LA(1) <= IEEE754_1985_64) )
                {
                    input.Consume();
                    adaptor.AddChild(root_0, (object)adaptor.Create(set164));
                    state.errorRecovery = false;
                }
                else
                {
                    MismatchedSetException mse = new MismatchedSetException(null,input);
                    throw mse;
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
    // $ANTLR end "asn1UID"

    public partial class moduleDefinitions_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Each rule returns one of these: Start and Stop from ParserRuleReturnScope give the token
        /// span, and Tree holds the rule's subtree after RulePostProcessing, or an error node when
        /// the rule caught a recognition error.
        /// </summary>
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

    public partial class moduleDefinition_return : ParserRuleReturnScope
    {
        /// <summary>
        /// On success, Tree is the MODULE_DEF node.
        /// </summary>
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

    public partial class typeEncoding_return : ParserRuleReturnScope
    {
        /// <summary>
        /// On success, Tree is the TYPE_ENCODING node.
        /// </summary>
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

    public partial class paramList_return : ParserRuleReturnScope
    {
        /// <summary>
        /// On success, Tree is the PARAM_LIST node.
        /// </summary>
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

    public partial class asn1LID_return : ParserRuleReturnScope
    {
        /// <summary>
        /// On success, Tree is the node of the one lower-case name token.
        /// </summary>
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

    public partial class asn1UID_return : ParserRuleReturnScope
    {
        /// <summary>
        /// On success, Tree is the node of the one upper-case name token.
        /// </summary>
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

    public partial class childrenSpec_return : ParserRuleReturnScope
    {
        /// <summary>
        /// On success, Tree is the CHILDREN_ENC_SPEC node.
        /// </summary>
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

    public partial class presentWhenProp_return : ParserRuleReturnScope
    {
        /// <summary>
        /// On success, Tree is rooted at the PRESENT_WHEN node.
        /// </summary>
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

    public partial class determinantProp_return : ParserRuleReturnScope
    {
        /// <summary>
        /// On success, Tree is rooted at the DETERMINANT node.
        /// </summary>
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

    public partial class terminationPatternProp_return : ParserRuleReturnScope
    {
        /// <summary>
        /// On success, Tree is rooted at the TERMINATION_PATTERN node.
        /// </summary>
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

    public partial class enumSetValue_return : ParserRuleReturnScope
    {
        /// <summary>
        /// On success, Tree is the node of the single INT or UID token.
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
