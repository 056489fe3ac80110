/*
 * Parses one member of a SEQUENCE or SET body, and the SEQUENCE OF and SET OF type forms, building
 * an AST through the tree adaptor. Each rule follows the same path: it records the first lookahead
 * token and picks alternatives by one or two tokens of lookahead. It then calls subrules, collects
 * their trees in rewrite streams, and assembles a new root from those streams. The result object
 * carries the start token, the stop token and the tree. On a RecognitionException the rule reports
 * the error, resynchronizes and returns an error node instead. Each subrule call is bracketed by
 * PushFollow and a followingStackPointer decrement so that error recovery sees the right follow
 * sets.
 */
namespace Antlr.Asn1 {
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable		= System.Collections.Hashtable;

using ITreeAdaptor = Antlr.Runtime.Tree.ITreeAdaptor;
using BitSet = Antlr.Runtime.BitSet;

public partial class asn1Parser : Parser {

    // $ANTLR start componentType
    public componentType_return componentType() {
        // Start is taken before anything is consumed, so both the token boundaries and any error
        // node begin at the member's first token.
        componentType_return retval = new componentType_return();
        retval.Start = input.LT(1);

        object root_0 = null;

        IToken optOrDef = null;
        IToken g = null;
        IToken j = null;
        identifier_return identifier262 = default(identifier_return);

        type_return type264 = default(type_return);

        value_return value265 = default(value_return);

        referencedType_return referencedType266 = default(referencedType_return);


        object optOrDef_tree=null;
        object g_tree=null;
        object j_tree=null;
        // These streams only collect matched keywords. COMPONENTS reaches the tree only as the
        // source token of the COMPONENTS_OF root, and OF never does.
        RewriteRuleTokenStream stream_OPTIONAL = new RewriteRuleTokenStream(adaptor,"token OPTIONAL");
        RewriteRuleTokenStream stream_OF = new RewriteRuleTokenStream(adaptor,"token OF");
        RewriteRuleTokenStream stream_COMPONENTS = new RewriteRuleTokenStream(adaptor,"token COMPONENTS");
        RewriteRuleTokenStream stream_DEFAULT = new RewriteRuleTokenStream(adaptor,"token DEFAULT");
        RewriteRuleSubtreeStream stream_identifier = new RewriteRuleSubtreeStream(adaptor,"rule identifier");
        RewriteRuleSubtreeStream stream_referencedType = new RewriteRuleSubtreeStream(adaptor,"rule referencedType");
        RewriteRuleSubtreeStream stream_type = new RewriteRuleSubtreeStream(adaptor,"rule type");
        RewriteRuleSubtreeStream stream_value = new RewriteRuleSubtreeStream(adaptor,"rule value");
        try 
    	{
    	    // One token picks the form: LID starts a named member and COMPONENTS starts an
    	    // inclusion. Any other token raises NoViableAltException, which the catch below turns
    	    // into an error node.
    	    int alt19 = 2;
    	    int LA19_0 = input.LA(1);
    	    
    	    if ( (LA19_0 == LID) )
    	    {
    	        alt19 = 1;
    	    }
    	    else if ( (LA19_0 == COMPONENTS) )
    	    {
    	        alt19 = 2;
    	    }
    	    else 
    	    {
    	        NoViableAltException nvae_d19s0 =
    	            new NoViableAltException("", 76, 0, input);
    	    
    	        throw nvae_d19s0;
    	    }
    	    switch (alt19) 
    	    {
    	        case 1 :
    	            // Asn1.g:203:7: identifier type ( OPTIONAL | DEFAULT value )?
    	            {
    	            	// PushFollow records the tokens that may follow identifier, for use in
    	            	// error recovery. The decrement after identifier() returns pops that entry
    	            	// again.
    	            	PushFollow(FOLLOW_identifier_in_componentType2553);
    	            	identifier262 = identifier();
    	            	state.followingStackPointer--;

    	            	// Each subtree is queued in its stream so that the rewrite can pull it
    	            	// back out in output order.
    	            	stream_identifier.Add(identifier262.Tree);
    	            	PushFollow(FOLLOW_type_in_componentType2555);
    	            	type264 = type();
    	            	state.followingStackPointer--;

    	            	stream_type.Add(type264.Tree);
    	            	// Asn1.g:203:24: ( OPTIONAL | DEFAULT value )?
    	            	int alt18 = 3;
    	            	// alt18 stays 3 when the next token is neither OPTIONAL nor DEFAULT. The
    	            	// switch then matches nothing, the member has no marker, and optOrDef and
    	            	// stream_value stay empty.
    	            	int LA18_0 = input.LA(1);
    	            	
    	            	if ( (LA18_0 == OPTIONAL) )
    	            	{
    	            	    alt18 = 1;
    	            	}
    	            	else if ( (LA18_0 == DEFAULT) )
    	            	{
    	            	    alt18 = 2;
    	            	}
    	            	switch (alt18) 
    	            	{
    	            	    case 1 :
    	            	        // Asn1.g:203:25: OPTIONAL
    	            	        {
    	            	        	// The marker token goes into optOrDef, whether it is OPTIONAL or
    	            	        	// DEFAULT. The rewrite below reads the marker only through optOrDef.
    	            	        	optOrDef=(IToken)Match(input,OPTIONAL,FOLLOW_OPTIONAL_in_componentType2560); 
    	            	        	stream_OPTIONAL.Add(optOrDef);
    	            	

    	            	        }
    	            	        break;
    	            	    case 2 :
    	            	        // Asn1.g:203:34: DEFAULT value
    	            	        {
    	            	        	// Also stored in optOrDef, so a DEFAULT member gets both the DEFAULT
    	            	        	// token as a child and a DEFAULT_VALUE subtree.
    	            	        	optOrDef=(IToken)Match(input,DEFAULT,FOLLOW_DEFAULT_in_componentType2566); 
    	            	        	stream_DEFAULT.Add(optOrDef);
    	            	
    	            	        	// The value must follow DEFAULT directly. Its tree is later
    	            	        	// wrapped in a DEFAULT_VALUE node.
    	            	        	PushFollow(FOLLOW_value_in_componentType2568);
    	            	        	value265 = value();
    	            	        	state.followingStackPointer--;

    	            	        	stream_value.Add(value265.Tree);

    	            	        }
    	            	        break;
    	            	
    	            	}


    	            	
    	            	// AST REWRITE
    	            	// elements:          identifier, type, optOrDef, value
    	            	// token labels:      optOrDef
    	            	// rule labels:       retval
    	            	// token list labels: 
    	            	// rule list labels:  
    	            	// wildcard labels: 
    	            	retval.Tree = root_0;
    	            	// The stream is built from the label optOrDef, not from the per-token streams. If
    	            	// no marker was matched, optOrDef is null and the stream is empty, so no marker
    	            	// child is added.
    	            	RewriteRuleTokenStream stream_optOrDef = new RewriteRuleTokenStream(adaptor, "token optOrDef",optOrDef);
    	            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
    	            	
    	            	// The rewrite builds a fresh tree from a nil root, so the output holds
    	            	// only what the streams supply, in the order listed below.
    	            	root_0 = (object)adaptor.GetNilNode();
    	            	// 204:4: -> ^( SEQUENCE_ITEM identifier type ( optOrDef )? ( ^( DEFAULT_VALUE value ) )? )
    	            	{
    	            	    // Asn1.g:204:7: ^( SEQUENCE_ITEM identifier type ( optOrDef )? ( ^( DEFAULT_VALUE value ) )? )
    	            	    {
    	            	    object root_1 = (object)adaptor.GetNilNode();
    	            	    // BecomeRoot on a fresh nil node makes the imaginary SEQUENCE_ITEM
    	            	    // node the parent. Example: an identifier, a type, DEFAULT and a value
    	            	    // yield SEQUENCE_ITEM over identifier, type, the DEFAULT token and
    	            	    // DEFAULT_VALUE(value). With OPTIONAL instead, the children are
    	            	    // identifier, type and OPTIONAL.
    	            	    root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(SEQUENCE_ITEM, "SEQUENCE_ITEM"), root_1);

    	            	    // In this alternative identifier and type each hold exactly one tree
    	            	    // before the rewrite runs, so NextTree is called without a HasNext
    	            	    // check.
    	            	    adaptor.AddChild(root_1, stream_identifier.NextTree());
    	            	    adaptor.AddChild(root_1, stream_type.NextTree());
    	            	    // Asn1.g:205:13: ( optOrDef )?
    	            	    if ( stream_optOrDef.HasNext )
    	            	    {
    	            	        adaptor.AddChild(root_1, stream_optOrDef.NextNode());

    	            	    }
    	            	    // Reset rewinds the stream to its first element; nothing reads it
    	            	    // again in this rule.
    	            	    stream_optOrDef.Reset();
    	            	    // Asn1.g:206:12: ( ^( DEFAULT_VALUE value ) )?
    	            	    if ( stream_value.HasNext )
    	            	    {
    	            	        // Asn1.g:207:15: ^( DEFAULT_VALUE value )
    	            	        {
    	            	        // stream_value is filled only by the DEFAULT branch, so an
    	            	        // OPTIONAL member, or one with no marker, gets no DEFAULT_VALUE
    	            	        // child.
    	            	        object root_2 = (object)adaptor.GetNilNode();
    	            	        root_2 = (object)adaptor.BecomeRoot((object)adaptor.Create(DEFAULT_VALUE, "DEFAULT_VALUE"), root_2);

    	            	        adaptor.AddChild(root_2, stream_value.NextTree());

    	            	        adaptor.AddChild(root_1, root_2);
    	            	        }

    	            	    }
    	            	    stream_value.Reset();

    	            	    // root_0 stays a nil list holding the single SEQUENCE_ITEM node until
    	            	    // post-processing unwraps it.
    	            	    adaptor.AddChild(root_0, root_1);
    	            	    }

    	            	}

    	            	retval.Tree = root_0;retval.Tree = root_0;
    	            }
    	            break;
    	        case 2 :
    	            // Asn1.g:209:7: COMPONENTS OF referencedType
    	            {
    	            	// Both keywords must appear in sequence. A missing OF is reported by Match.
    	            	g=(IToken)Match(input,COMPONENTS,FOLLOW_COMPONENTS_in_componentType2600); 
    	            	stream_COMPONENTS.Add(g);

    	            	j=(IToken)Match(input,OF,FOLLOW_OF_in_componentType2602); 
    	            	stream_OF.Add(j);

    	            	PushFollow(FOLLOW_referencedType_in_componentType2604);
    	            	// The referencedType tree becomes the only child of the resulting node.
    	            	referencedType266 = referencedType();
    	            	state.followingStackPointer--;

    	            	stream_referencedType.Add(referencedType266.Tree);


    	            	// AST REWRITE
    	            	// elements:          referencedType
    	            	// token labels:      
    	            	// rule labels:       retval
    	            	// token list labels: 
    	            	// rule list labels:  
    	            	// wildcard labels: 
    	            	retval.Tree = root_0;
    	            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
    	            	
    	            	root_0 = (object)adaptor.GetNilNode();
    	            	// 210:4: -> ^( COMPONENTS_OF[$g] referencedType )
    	            	{
    	            	    // Asn1.g:210:7: ^( COMPONENTS_OF[$g] referencedType )
    	            	    {
    	            	    object root_1 = (object)adaptor.GetNilNode();
    	            	    // Create with token g gives a node of type COMPONENTS_OF that copies
    	            	    // the COMPONENTS token's text and position. So COMPONENTS OF followed
    	            	    // by a reference becomes COMPONENTS_OF over the reference's tree.
    	            	    root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(COMPONENTS_OF, g), root_1);

    	            	    adaptor.AddChild(root_1, stream_referencedType.NextTree());

    	            	    adaptor.AddChild(root_0, root_1);
    	            	    }

    	            	}

    	            	retval.Tree = root_0;retval.Tree = root_0;
    	            }
    	            break;

    	    }
    	    // LT(-1) is the last consumed token, so Stop marks the end of whichever alternative
    	    // ran.
    	    retval.Stop = input.LT(-1);

    		// When the root is nil with one child, RulePostProcessing returns that child, so
    		// callers receive the SEQUENCE_ITEM or COMPONENTS_OF node itself.
    		retval.Tree = (object)adaptor.RulePostProcessing(root_0);
    		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
    	}
        catch (RecognitionException re) 
    	{
    		// On a syntax error the rule reports it and skips tokens until it can resynchronize.
    		// It then returns an error node spanning from Start to the last consumed token, and
    		// the exception does not reach the caller.
    		ReportError(re);
    		Recover(input,re);
    	retval.Tree = (object)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
        }
        finally 
    	{
        }
        return retval;
    }
    // $ANTLR end componentType

    // $ANTLR start sequenceOfType
    public sequenceOfType_return sequenceOfType() {
        // Parses SEQUENCE, an optional size or general constraint, OF, an optional member name and
        // the element type. It builds a SEQUENCE_OF_TYPE node whose children keep that order,
        // skipping any parts that are absent.
        sequenceOfType_return retval = new sequenceOfType_return();
        retval.Start = input.LT(1);

        object root_0 = null;

        IToken a = null;
        IToken r = null;
        sizeShortConstraint_return sizeShortConstraint268 = default(sizeShortConstraint_return);

        constraint_return constraint269 = default(constraint_return);

        identifier_return identifier270 = default(identifier_return);

        type_return type271 = default(type_return);


        object a_tree=null;
        object r_tree=null;
        RewriteRuleTokenStream stream_SEQUENCE = new RewriteRuleTokenStream(adaptor,"token SEQUENCE");
        RewriteRuleTokenStream stream_OF = new RewriteRuleTokenStream(adaptor,"token OF");
        RewriteRuleSubtreeStream stream_identifier = new RewriteRuleSubtreeStream(adaptor,"rule identifier");
        RewriteRuleSubtreeStream stream_sizeShortConstraint = new RewriteRuleSubtreeStream(adaptor,"rule sizeShortConstraint");
        RewriteRuleSubtreeStream stream_constraint = new RewriteRuleSubtreeStream(adaptor,"rule constraint");
        RewriteRuleSubtreeStream stream_type = new RewriteRuleSubtreeStream(adaptor,"rule type");
        try 
    	{
            // Asn1.g:213:5: SEQUENCE ( sizeShortConstraint | constraint )? OF ( identifier )? type
            {
            	// The SEQUENCE token is kept in a so that it can supply the root node's text and
            	// position.
            	a=(IToken)Match(input,SEQUENCE,FOLLOW_SEQUENCE_in_sequenceOfType2638); 
            	stream_SEQUENCE.Add(a);

            	// Asn1.g:213:14: ( sizeShortConstraint | constraint )?
            	int alt20 = 3;
            	// SIZE selects sizeShortConstraint and L_PAREN selects constraint. Any other token
            	// leaves alt20 at 3 and no constraint is parsed, so at most one of the two streams
            	// gets an element.
            	int LA20_0 = input.LA(1);
            	
            	if ( (LA20_0 == SIZE) )
            	{
            	    alt20 = 1;
            	}
            	else if ( (LA20_0 == L_PAREN) )
            	{
            	    alt20 = 2;
            	}
            	switch (alt20) 
            	{
            	    case 1 :
            	        // Asn1.g:213:15: sizeShortConstraint
            	        {
            	        	PushFollow(FOLLOW_sizeShortConstraint_in_sequenceOfType2641);
            	        	sizeShortConstraint268 = sizeShortConstraint();
            	        	state.followingStackPointer--;

            	        	stream_sizeShortConstraint.Add(sizeShortConstraint268.Tree);

            	        }
            	        break;
            	    case 2 :
            	        // Asn1.g:213:37: constraint
            	        {
            	        	PushFollow(FOLLOW_constraint_in_sequenceOfType2645);
            	        	constraint269 = constraint();
            	        	state.followingStackPointer--;

            	        	stream_constraint.Add(constraint269.Tree);

            	        }
            	        break;
            	
            	}

            	// OF is required after the optional constraint. If it is absent, Match raises a
            	// RecognitionException that ends in the catch below.
            	r=(IToken)Match(input,OF,FOLLOW_OF_in_sequenceOfType2649); 
            	stream_OF.Add(r);

            	// Asn1.g:214:8: ( identifier )?
            	int alt21 = 2;
            	int LA21_0 = input.LA(1);
            	
            	if ( (LA21_0 == LID) )
            	{
            	    // A leading LID is taken as the member name only when the token after it falls
            	    // in the listed ranges; otherwise it is left for type() to read. Example: LID
            	    // followed by UID makes the LID the identifier child and the UID starts the
            	    // type. An LID followed by a token outside the ranges is parsed as the type.
            	    int LA21_1 = input.LA(2);
            	    
            	    if ( ((LA21_1 >= UID && LA21_1 <= LID) || (LA21_1 >= NULL && LA21_1 <= BIT) || (LA21_1 >= BOOLEAN && LA21_1 <= ENUMERATED) || (LA21_1 >= INTEGER && LA21_1 <= SET) || (LA21_1 >= OCTET && LA21_1 <= UTCTime) || LA21_1 == OBJECT || LA21_1 == RELATIVE_OID || LA21_1 == T__175) )
            	    {
            	        alt21 = 1;
            	    }
            	}
            	switch (alt21) 
            	{
            	    case 1 :
            	        // Asn1.g:214:8: identifier
            	        {
            	        	PushFollow(FOLLOW_identifier_in_sequenceOfType2652);
            	        	identifier270 = identifier();
            	        	state.followingStackPointer--;

            	        	stream_identifier.Add(identifier270.Tree);

            	        }
            	        break;
            	
            	}

            	// type is mandatory and always becomes the last child.
            	PushFollow(FOLLOW_type_in_sequenceOfType2656);
            	type271 = type();
            	state.followingStackPointer--;

            	stream_type.Add(type271.Tree);


            	// AST REWRITE
            	// elements:          sizeShortConstraint, constraint, identifier, type
            	// token labels:      
            	// rule labels:       retval
            	// token list labels: 
            	// rule list labels:  
            	// wildcard labels: 
            	retval.Tree = root_0;
            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
            	
            	root_0 = (object)adaptor.GetNilNode();
            	// 215:6: -> ^( SEQUENCE_OF_TYPE[$a] ( sizeShortConstraint )? ( constraint )? ( identifier )? type )
            	{
            	    // Asn1.g:215:9: ^( SEQUENCE_OF_TYPE[$a] ( sizeShortConstraint )? ( constraint )? ( identifier )? type )
            	    {
            	    object root_1 = (object)adaptor.GetNilNode();
            	    // The root gets type SEQUENCE_OF_TYPE but copies the SEQUENCE token's text and
            	    // position.
            	    root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(SEQUENCE_OF_TYPE, a), root_1);

            	    // Asn1.g:215:32: ( sizeShortConstraint )?
            	    if ( stream_sizeShortConstraint.HasNext )
            	    {
            	        // Example: SEQUENCE, a SIZE constraint, OF, a name and a type give the
            	        // children sizeShortConstraint, identifier and type. With no constraint
            	        // and no name, only type remains.
            	        adaptor.AddChild(root_1, stream_sizeShortConstraint.NextTree());

            	    }
            	    stream_sizeShortConstraint.Reset();
            	    // Asn1.g:215:55: ( constraint )?
            	    if ( stream_constraint.HasNext )
            	    {
            	        adaptor.AddChild(root_1, stream_constraint.NextTree());

            	    }
            	    stream_constraint.Reset();
            	    // Asn1.g:215:67: ( identifier )?
            	    if ( stream_identifier.HasNext )
            	    {
            	        adaptor.AddChild(root_1, stream_identifier.NextTree());

            	    }
            	    stream_identifier.Reset();
            	    adaptor.AddChild(root_1, stream_type.NextTree());

            	    adaptor.AddChild(root_0, root_1);
            	    }

            	}

            	retval.Tree = root_0;retval.Tree = root_0;}

            // Stop is the last token consumed by type(), which closes the whole construct.
            retval.Stop = input.LT(-1);

    		// Unwraps the nil list, so the caller receives the SEQUENCE_OF_TYPE node directly.
    		retval.Tree = (object)adaptor.RulePostProcessing(root_0);
    		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
    	}
        catch (RecognitionException re) 
    	{
    		// Recovery works as in componentType: the caller gets an error node rather than an
    		// exception.
    		ReportError(re);
    		Recover(input,re);
    	retval.Tree = (object)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
        }
        finally 
    	{
        }
        return retval;
    }
    // $ANTLR end sequenceOfType

    // $ANTLR start setOfType
    public setOfType_return setOfType() {
        // Mirrors sequenceOfType with SET in place of SEQUENCE and SET_OF_TYPE as the root. The
        // constraint choice, the two-token test for the optional name and the child order are the
        // same.
        setOfType_return retval = new setOfType_return();
        retval.Start = input.LT(1);

        object root_0 = null;

        IToken a = null;
        IToken r = null;
        sizeShortConstraint_return sizeShortConstraint272 = default(sizeShortConstraint_return);

        constraint_return constraint273 = default(constraint_return);

        identifier_return identifier274 = default(identifier_return);

        type_return type275 = default(type_return);


        object a_tree=null;
        object r_tree=null;
        RewriteRuleTokenStream stream_SET = new RewriteRuleTokenStream(adaptor,"token SET");
        RewriteRuleTokenStream stream_OF = new RewriteRuleTokenStream(adaptor,"token OF");
        RewriteRuleSubtreeStream stream_identifier = new RewriteRuleSubtreeStream(adaptor,"rule identifier");
        RewriteRuleSubtreeStream stream_sizeShortConstraint = new RewriteRuleSubtreeStream(adaptor,"rule sizeShortConstraint");
        RewriteRuleSubtreeStream stream_constraint = new RewriteRuleSubtreeStream(adaptor,"rule constraint");
        RewriteRuleSubtreeStream stream_type = new RewriteRuleSubtreeStream(adaptor,"rule type");
        try 
    	{
            // Asn1.g:218:4: SET ( sizeShortConstraint | constraint )? OF ( identifier )? type
            {
            	// The matched SET token is kept in a to supply the root node's text and position.
            	a=(IToken)Match(input,SET,FOLLOW_SET_in_setOfType2694); 
            	stream_SET.Add(a);

            	// Asn1.g:218:10: ( sizeShortConstraint | constraint )?
            	int alt22 = 3;
            	int LA22_0 = input.LA(1);
            	
            	// SIZE or L_PAREN choose the constraint form; any other token means no constraint
            	// before OF.
            	if ( (LA22_0 == SIZE) )
            	{
            	    alt22 = 1;
            	}
            	else if ( (LA22_0 == L_PAREN) )
            	{
            	    alt22 = 2;
            	}
            	switch (alt22) 
            	{
            	    case 1 :
            	        // Asn1.g:218:11: sizeShortConstraint
            	        {
            	        	PushFollow(FOLLOW_sizeShortConstraint_in_setOfType2697);
            	        	sizeShortConstraint272 = sizeShortConstraint();
            	        	state.followingStackPointer--;

            	        	stream_sizeShortConstraint.Add(sizeShortConstraint272.Tree);

            	        }
            	        break;
            	    case 2 :
            	        // Asn1.g:218:31: constraint
            	        {
            	        	PushFollow(FOLLOW_constraint_in_setOfType2701);
            	        	constraint273 = constraint();
            	        	state.followingStackPointer--;

            	        	stream_constraint.Add(constraint273.Tree);

            	        }
            	        break;
            	
            	}

            	r=(IToken)Match(input,OF,FOLLOW_OF_in_setOfType2705); 
            	stream_OF.Add(r);

            	// Asn1.g:219:4: ( identifier )?
            	int alt23 = 2;
            	int LA23_0 = input.LA(1);
            	
            	if ( (LA23_0 == LID) )
            	{
            	    // As in sequenceOfType, LID becomes the member name only when the following
            	    // token lies in the listed ranges; otherwise type() consumes it.
            	    int LA23_1 = input.LA(2);
            	    
            	    if ( ((LA23_1 >= UID && LA23_1 <= LID) || (LA23_1 >= NULL && LA23_1 <= BIT) || (LA23_1 >= BOOLEAN && LA23_1 <= ENUMERATED) || (LA23_1 >= INTEGER && LA23_1 <= SET) || (LA23_1 >= OCTET && LA23_1 <= UTCTime) || LA23_1 == OBJECT || LA23_1 == RELATIVE_OID || LA23_1 == T__175) )
            	    {
            	        alt23 = 1;
            	    }
            	}
            	switch (alt23) 
            	{
            	    case 1 :
            	        // Asn1.g:219:4: identifier
            	        {
            	        	PushFollow(FOLLOW_identifier_in_setOfType2708);
            	        	identifier274 = identifier();
            	        	state.followingStackPointer--;

            	        	stream_identifier.Add(identifier274.Tree);

            	        }
            	        break;
            	
            	}

            	PushFollow(FOLLOW_type_in_setOfType2712);
            	type275 = type();
            	state.followingStackPointer--;

            	stream_type.Add(type275.Tree);


            	// AST REWRITE
            	// elements:          sizeShortConstraint, constraint, identifier, type
            	// token labels:      
            	// rule labels:       retval
            	// token list labels: 
            	// rule list labels:  
            	// wildcard labels: 
            	retval.Tree = root_0;
            	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
            	
            	root_0 = (object)adaptor.GetNilNode();
            	// 220:3: -> ^( SET_OF_TYPE[$a] ( sizeShortConstraint )? ( constraint )? ( identifier )? type )
            	{
            	    // Asn1.g:220:6: ^( SET_OF_TYPE[$a] ( sizeShortConstraint )? ( constraint )? ( identifier )? type )
            	    {
            	    object root_1 = (object)adaptor.GetNilNode();
            	    // The SET_OF_TYPE children follow the fixed order constraint, name, type, and
            	    // each optional stream holds at most one tree.
            	    root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(SET_OF_TYPE, a), root_1);

            	    // Asn1.g:220:29: ( sizeShortConstraint )?
            	    if ( stream_sizeShortConstraint.HasNext )
            	    {
            	        adaptor.AddChild(root_1, stream_sizeShortConstraint.NextTree());

            	    }
            	    stream_sizeShortConstraint.Reset();
            	    // Asn1.g:221:12: ( constraint )?
            	    if ( stream_constraint.HasNext )
            	    {
            	        adaptor.AddChild(root_1, stream_constraint.NextTree());

            	    }
            	    stream_constraint.Reset();
            	    // Asn1.g:221:24: ( identifier )?
            	    if ( stream_identifier.HasNext )
            	    {
            	        adaptor.AddChild(root_1, stream_identifier.NextTree());

            	    }
            	    stream_identifier.Reset();
            	    adaptor.AddChild(root_1, stream_type.NextTree());

            	    adaptor.AddChild(root_0, root_1);
            	    }

            	}

            	retval.Tree = root_0;retval.Tree = root_0;}

            // Stop is set only on this success path; the error path builds its node from LT(-1)
            // directly.
            retval.Stop = input.LT(-1);

    		retval.Tree = (object)adaptor.RulePostProcessing(root_0);
    		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
    	}
        catch (RecognitionException re) 
    	{
    		// The error is reported, tokens are skipped to a resynchronization point, and an error
    		// node replaces the subtree.
    		ReportError(re);
    		Recover(input,re);
    	retval.Tree = (object)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
        }
        finally 
    	{
        }
        return retval;
    }
    // $ANTLR end setOfType

    public partial class componentType_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Holds the AST built by componentType, which is an error node if the rule had to recover.
        /// </summary>
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

    public partial class sequenceOfType_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Holds the SEQUENCE_OF_TYPE tree, or an error node after recovery.
        /// </summary>
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

    public partial class setOfType_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Holds the SET_OF_TYPE tree, or an error node after recovery.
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
