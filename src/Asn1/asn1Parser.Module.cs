/*
 * Parses the outer layer of an ASN.1-style module with an ANTLR 3 recursive-descent parser and
 * builds its syntax tree. moduleDefinition reads the module header and the optional tagging and
 * extensibility clauses. It then calls exports and imports at most once each, only when their
 * keyword is next, and loops over type and value assignments until END. Each rule method follows
 * the same path: it records its first token, matches tokens and sub-rules while collecting their
 * results in rewrite streams, rebuilds a tree from those streams, and returns it with its token
 * span in a *_return object. When a RecognitionException occurs, the rule reports it, recovers by
 * skipping input and returns an error node instead of throwing.
 */
using System.Collections.Generic;
using Antlr.Runtime;
using Hashtable = System.Collections.Generic.SortedList<object, object>;
using Antlr.Runtime.Tree;

namespace  Antlr.Asn1 
{
    public partial class asn1Parser : Parser
    {
        // $ANTLR start moduleDefinition
        // src/Asn1/Packet/Antlr-Grammar/parser.g:106:1: moduleDefinition : modulereference ( definitiveIdentifier )? DEFINITIONS ( EXPLICIT TAGS | IMPLICIT TAGS | AUTOMATIC TAGS )? ( EXTENSIBILITY IMPLIED )? ASSIG_OP BEGIN ( exports )? ( imports )? (typeAssigment|valueAssigment)* END -> ^( MODULE_DEF[$DEFINITIONS] modulereference ( EXPLICIT )? ( IMPLICIT )? ( AUTOMATIC )? ( EXTENSIBILITY )? ( exports )? ( imports )? ( typeAssigment )* ( valueAssigment )* ) ;
        public asn1Parser.moduleDefinition_return moduleDefinition() 
        {
            // Start is taken before anything is consumed, so both the tree's token boundaries and
            // any error node cover the whole rule from its first token.
            asn1Parser.moduleDefinition_return retval = new asn1Parser.moduleDefinition_return();
            retval.Start = input.LT(1);

            // root_0 stays null until the rewrite step; if an exception is thrown before then, the
            // catch block supplies an error node as the tree instead.
            object root_0 = null;

            // Of these token holders, DEFINITIONS3 is the one read again after matching, because
            // the MODULE_DEF node is created from it.
            IToken DEFINITIONS3 = null;
            IToken EXPLICIT4 = null;
            IToken TAGS5 = null;
            IToken IMPLICIT6 = null;
            IToken TAGS7 = null;
            IToken AUTOMATIC8 = null;
            IToken TAGS9 = null;
            IToken EXTENSIBILITY10 = null;
            IToken IMPLIED11 = null;
            IToken ASSIG_OP12 = null;
            IToken BEGIN13 = null;
            IToken END16 = null;
            asn1Parser.modulereference_return modulereference1 = null;

            asn1Parser.definitiveIdentifier_return definitiveIdentifier2 = null;

            asn1Parser.exports_return exports14 = null;

            asn1Parser.imports_return imports15 = null;

            asn1Parser.typeAssigment_return typeAssigment17 = null;

            asn1Parser.valueAssigment_return valueAssigment18 = null;
            object DEFINITIONS3_tree = null;
            object EXPLICIT4_tree = null;
            object TAGS5_tree = null;
            object IMPLICIT6_tree = null;
            object TAGS7_tree = null;
            object AUTOMATIC8_tree = null;
            object TAGS9_tree = null;
            object EXTENSIBILITY10_tree = null;
            object IMPLIED11_tree = null;
            object ASSIG_OP12_tree = null;
            object BEGIN13_tree = null;
            object END16_tree = null;
            // Each rewrite stream collects, in match order, what the parse found for one element.
            // The rewrite below can then place elements by kind rather than by source position. A
            // stream that never receives anything reports HasNext as false.
            RewriteRuleTokenStream stream_DEFINITIONS = new RewriteRuleTokenStream(adaptor, "token DEFINITIONS");
            RewriteRuleTokenStream stream_AUTOMATIC = new RewriteRuleTokenStream(adaptor, "token AUTOMATIC");
            RewriteRuleTokenStream stream_END = new RewriteRuleTokenStream(adaptor, "token END");
            RewriteRuleTokenStream stream_EXTENSIBILITY = new RewriteRuleTokenStream(adaptor, "token EXTENSIBILITY");
            RewriteRuleTokenStream stream_ASSIG_OP = new RewriteRuleTokenStream(adaptor, "token ASSIG_OP");
            RewriteRuleTokenStream stream_BEGIN = new RewriteRuleTokenStream(adaptor, "token BEGIN");
            RewriteRuleTokenStream stream_EXPLICIT = new RewriteRuleTokenStream(adaptor, "token EXPLICIT");
            RewriteRuleTokenStream stream_TAGS = new RewriteRuleTokenStream(adaptor, "token TAGS");
            RewriteRuleTokenStream stream_IMPLICIT = new RewriteRuleTokenStream(adaptor, "token IMPLICIT");
            RewriteRuleTokenStream stream_IMPLIED = new RewriteRuleTokenStream(adaptor, "token IMPLIED");
            RewriteRuleSubtreeStream stream_definitiveIdentifier = new RewriteRuleSubtreeStream(adaptor, "rule definitiveIdentifier");
            RewriteRuleSubtreeStream stream_imports = new RewriteRuleSubtreeStream(adaptor, "rule imports");
            RewriteRuleSubtreeStream stream_exports = new RewriteRuleSubtreeStream(adaptor, "rule exports");
            RewriteRuleSubtreeStream stream_modulereference = new RewriteRuleSubtreeStream(adaptor, "rule modulereference");
            RewriteRuleSubtreeStream stream_valueAssigment = new RewriteRuleSubtreeStream(adaptor, "rule valueAssigment");
            RewriteRuleSubtreeStream stream_typeAssigment = new RewriteRuleSubtreeStream(adaptor, "rule typeAssigment");
            try 
            {
            	// src/Asn1/Packet/Antlr-Grammar/parser.g:107:5: ( modulereference ( definitiveIdentifier )? DEFINITIONS ( EXPLICIT TAGS | IMPLICIT TAGS | AUTOMATIC TAGS )? ( EXTENSIBILITY IMPLIED )? ASSIG_OP BEGIN ( exports )? ( imports )? (typeAssigment|valueAssigment)* END -> ^( MODULE_DEF[$DEFINITIONS] modulereference ( EXPLICIT )? ( IMPLICIT )? ( AUTOMATIC )? ( EXTENSIBILITY )? ( exports )? ( imports )? ( typeAssigment )* ( valueAssigment )* ) )
            	// src/Asn1/Packet/Antlr-Grammar/parser.g:108:3: modulereference ( definitiveIdentifier )? DEFINITIONS ( EXPLICIT TAGS | IMPLICIT TAGS | AUTOMATIC TAGS )? ( EXTENSIBILITY IMPLIED )? ASSIG_OP BEGIN ( exports )? ( imports )? (typeAssigment|valueAssigment)* END
            	{
            		// PushFollow records the tokens that may follow this call, so error recovery
            		// inside modulereference can resynchronise; the decrement after the call pops
            		// that entry again, and the two must stay paired.
            		PushFollow(FOLLOW_modulereference_in_moduleDefinition482);
            		modulereference1 = modulereference();
            		state.followingStackPointer--;

            		// modulereference is mandatory, so its tree is always in this stream and the
            		// rewrite can take it with NextTree without a HasNext check.
            		stream_modulereference.Add(modulereference1.Tree);
            		// src/Asn1/Packet/Antlr-Grammar/parser.g:108:19: ( definitiveIdentifier )?
            		int alt30 = 2;
            		int LA30_0 = input.LA(1);

            		// One token decides the optional identifier: only L_BRACKET starts it. Any
            		// other token leaves alt30 at 2, no case runs, and parsing falls through to
            		// matching DEFINITIONS.
            		if ( (LA30_0 == L_BRACKET) )
            		{
            		    alt30 = 1;
            		}
            		switch (alt30) 
            		{
            		    case 1 :
            		        // src/Asn1/Packet/Antlr-Grammar/parser.g:0:0: definitiveIdentifier
            		        {
            		        	// definitiveIdentifier is called only after L_BRACKET was seen as
            		        	// the next token.
            		        	PushFollow(FOLLOW_definitiveIdentifier_in_moduleDefinition484);
            		        	definitiveIdentifier2 = definitiveIdentifier();
            		        	state.followingStackPointer--;

            		        	stream_definitiveIdentifier.Add(definitiveIdentifier2.Tree);

            		        }
            		        break;

            		}

            		// Match consumes the token if it has the given type and otherwise throws a
            		// RecognitionException, which lands in the catch block at the end of this
            		// method.
            		DEFINITIONS3 = (IToken)Match(input,DEFINITIONS,FOLLOW_DEFINITIONS_in_moduleDefinition492);  
            		stream_DEFINITIONS.Add(DEFINITIONS3);

            		// src/Asn1/Packet/Antlr-Grammar/parser.g:109:18: ( EXPLICIT TAGS | IMPLICIT TAGS | AUTOMATIC TAGS )?
            		int alt31 = 4;
            		// alt31 starts at 4, which no case below handles, so when the next token is
            		// none of the three keywords the tagging clause is skipped. Each keyword must
            		// be followed by TAGS; IMPLICIT followed by anything else fails in Match.
            		switch ( input.LA(1) ) 
            		{
            		    case EXPLICIT:
            		        {
            		        alt31 = 1;
            		        }
            		        break;
            		    case IMPLICIT:
            		        {
            		        alt31 = 2;
            		        }
            		        break;
            		    case AUTOMATIC:
            		        {
            		        alt31 = 3;
            		        }
            		        break;
            		}

            		switch (alt31) 
            		{
            		    case 1 :
            		        // src/Asn1/Packet/Antlr-Grammar/parser.g:109:20: EXPLICIT TAGS
            		        {
            		        	EXPLICIT4 = (IToken)Match(input,EXPLICIT,FOLLOW_EXPLICIT_in_moduleDefinition498);  
            		        	stream_EXPLICIT.Add(EXPLICIT4);

            		        	// TAGS must follow the keyword directly; all three branches share
            		        	// the one TAGS stream, but only one branch can run per module.
            		        	TAGS5 = (IToken)Match(input,TAGS,FOLLOW_TAGS_in_moduleDefinition500);  
            		        	stream_TAGS.Add(TAGS5);


            		        }
            		        break;
            		    case 2 :
            		        // src/Asn1/Packet/Antlr-Grammar/parser.g:109:36: IMPLICIT TAGS
            		        {
            		        	IMPLICIT6 = (IToken)Match(input,IMPLICIT,FOLLOW_IMPLICIT_in_moduleDefinition506);  
            		        	stream_IMPLICIT.Add(IMPLICIT6);

            		        	TAGS7 = (IToken)Match(input,TAGS,FOLLOW_TAGS_in_moduleDefinition508);  
            		        	stream_TAGS.Add(TAGS7);


            		        }
            		        break;
            		    case 3 :
            		        // src/Asn1/Packet/Antlr-Grammar/parser.g:109:52: AUTOMATIC TAGS
            		        {
            		        	AUTOMATIC8 = (IToken)Match(input,AUTOMATIC,FOLLOW_AUTOMATIC_in_moduleDefinition515);  
            		        	stream_AUTOMATIC.Add(AUTOMATIC8);

            		        	TAGS9 = (IToken)Match(input,TAGS,FOLLOW_TAGS_in_moduleDefinition517);  
            		        	stream_TAGS.Add(TAGS9);


            		        }
            		        break;

            		}

            		// src/Asn1/Packet/Antlr-Grammar/parser.g:110:18: ( EXTENSIBILITY IMPLIED )?
            		int alt32 = 2;
            		int LA32_0 = input.LA(1);

            		// EXTENSIBILITY must be followed by IMPLIED; the pair is all or nothing.
            		if ( (LA32_0 == EXTENSIBILITY) )
            		{
            		    alt32 = 1;
            		}
            		switch (alt32) 
            		{
            		    case 1 :
            		        // src/Asn1/Packet/Antlr-Grammar/parser.g:110:19: EXTENSIBILITY IMPLIED
            		        {
            		        	EXTENSIBILITY10 = (IToken)Match(input,EXTENSIBILITY,FOLLOW_EXTENSIBILITY_in_moduleDefinition525);  
            		        	stream_EXTENSIBILITY.Add(EXTENSIBILITY10);

            		        	IMPLIED11 = (IToken)Match(input,IMPLIED,FOLLOW_IMPLIED_in_moduleDefinition527);  
            		        	stream_IMPLIED.Add(IMPLIED11);


            		        }
            		        break;

            		}

            		// After the optional header clauses, ASSIG_OP and then BEGIN are both
            		// required.
            		ASSIG_OP12 = (IToken)Match(input,ASSIG_OP,FOLLOW_ASSIG_OP_in_moduleDefinition534);  
            		stream_ASSIG_OP.Add(ASSIG_OP12);

            		BEGIN13 = (IToken)Match(input,BEGIN,FOLLOW_BEGIN_in_moduleDefinition536);  
            		stream_BEGIN.Add(BEGIN13);

            		// src/Asn1/Packet/Antlr-Grammar/parser.g:112:5: ( exports )?
            		int alt33 = 2;
            		int LA33_0 = input.LA(1);

            		// Exports and imports are each tried at most once and only in this order. If
            		// IMPORTS comes before EXPORTS, EXPORTS is left as the next token; the
            		// assignment loop does not accept it, and matching END then fails.
            		if ( (LA33_0 == EXPORTS) )
            		{
            		    alt33 = 1;
            		}
            		switch (alt33) 
            		{
            		    case 1 :
            		        // src/Asn1/Packet/Antlr-Grammar/parser.g:0:0: exports
            		        {
            		        	// Here only the EXPORTS keyword is checked; exports chooses
            		        	// between its own two forms with two tokens of lookahead.
            		        	PushFollow(FOLLOW_exports_in_moduleDefinition541);
            		        	exports14 = exports();
            		        	state.followingStackPointer--;

            		        	stream_exports.Add(exports14.Tree);

            		        }
            		        break;

            		}

            		// src/Asn1/Packet/Antlr-Grammar/parser.g:112:14: ( imports )?
            		int alt34 = 2;
            		int LA34_0 = input.LA(1);

            		if ( (LA34_0 == IMPORTS) )
            		{
            		    alt34 = 1;
            		}
            		switch (alt34) 
            		{
            		    case 1 :
            		        // src/Asn1/Packet/Antlr-Grammar/parser.g:0:0: imports
            		        {
            		        	// imports can produce no tree at all for an empty list; see its
            		        	// post-processing.
            		        	PushFollow(FOLLOW_imports_in_moduleDefinition547);
            		        	imports15 = imports();
            		        	state.followingStackPointer--;

            		        	stream_imports.Add(imports15.Tree);

            		        }
            		        break;

            		}

            		// src/Asn1/Packet/Antlr-Grammar/parser.g:112:23: (typeAssigment|valueAssigment)*
            		do 
            		{
            		    // Each pass looks at one token: UID starts a type assignment and LID a
            		    // value assignment. Any other token ends the loop, so a module with zero
            		    // assignments is accepted.
            		    int alt35 = 3;
            		    int LA35_0 = input.LA(1);

            		    if ( (LA35_0 == UID) )
            		    {
            		        alt35 = 1;
            		    }
            		    else if ( (LA35_0 == LID) )
            		    {
            		        alt35 = 2;
            		    }


            		    switch (alt35) 
            			{
            				case 1 :
            				    // src/Asn1/Packet/Antlr-Grammar/parser.g:112:24: typeAssigment
            				    {
            				    	// Type and value assignments go into separate streams, which
            				    	// is why the rebuilt tree groups them by kind instead of
            				    	// keeping their source order.
            				    	PushFollow(FOLLOW_typeAssigment_in_moduleDefinition559);
            				    	typeAssigment17 = typeAssigment();
            				    	state.followingStackPointer--;

            				    	stream_typeAssigment.Add(typeAssigment17.Tree);

            				    }
            				    break;
            				case 2 :
            				    // src/Asn1/Packet/Antlr-Grammar/parser.g:112:40: valueAssigment
            				    {
            				    	PushFollow(FOLLOW_valueAssigment_in_moduleDefinition566);
            				    	valueAssigment18 = valueAssigment();
            				    	state.followingStackPointer--;

            				    	stream_valueAssigment.Add(valueAssigment18.Tree);

            				    }
            				    break;

            			default:
            			    // The goto leaves both the switch and the enclosing do-while; a plain
            			    // break would only exit the switch and the loop would never end.
            			    goto loop35;
            		    }
            		} while (true);

            		loop35:
            			;	// Stops C# compiler whining that label 'loop35' has no statements

            		// END must follow the last assignment; any other token here raises the
            		// mismatch that the catch block reports.
            		END16 = (IToken)Match(input,END,FOLLOW_END_in_moduleDefinition578);  
            		stream_END.Add(END16);



            		// AST REWRITE
            		// elements:          exports, definitiveIdentifier, valueAssigment, AUTOMATIC, modulereference, IMPLIED, EXPLICIT, imports, IMPLICIT, typeAssigment, EXTENSIBILITY
            		// token labels:      
            		// rule labels:       retval
            		// token list labels: 
            		// rule list labels:  
            		// wildcard labels: 
            		retval.Tree = root_0;
            		RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

            		// The rewrite starts from a nil node. The MODULE_DEF subtree is added to it as
            		// the single child, and RulePostProcessing later returns that child as the
            		// rule's tree.
            		root_0 = (object)adaptor.GetNilNode();
            		// 113:3: -> ^( MODULE_DEF[$DEFINITIONS] modulereference ( EXPLICIT )? ( IMPLICIT )? ( AUTOMATIC )? ( EXTENSIBILITY )? ( exports )? ( imports )? ( typeAssigment )* ( valueAssigment )* )
            		{
            		    // src/Asn1/Packet/Antlr-Grammar/parser.g:114:5: ^( MODULE_DEF[$DEFINITIONS] modulereference ( EXPLICIT )? ( IMPLICIT )? ( AUTOMATIC )? ( EXTENSIBILITY )? ( exports )? ( imports )? ( typeAssigment )* ( valueAssigment )* )
            		    {
            		    object root_1 = (object)adaptor.GetNilNode();
            		    // MODULE_DEF is created from the DEFINITIONS token, so the node carries
            		    // that token's position but has its own type. BecomeRoot then places it
            		    // over the still-empty nil node.
            		    root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(MODULE_DEF, DEFINITIONS3), root_1);

            		    // Children are added in a fixed order: the module reference, the tagging
            		    // keyword, EXTENSIBILITY, exports, imports, all type assignments and then
            		    // all value assignments. For example, a value assignment, a type
            		    // assignment and another value assignment in the source yield the type
            		    // assignment first, followed by both value assignments in their original
            		    // relative order.
            		    adaptor.AddChild(root_1, stream_modulereference.NextTree());
            		    // src/Asn1/Packet/Antlr-Grammar/parser.g:119:5: ( EXPLICIT )?
            		    if ( stream_EXPLICIT.HasNext )
            		    {
            		        adaptor.AddChild(root_1, stream_EXPLICIT.NextNode());

            		    }
            		    // Reset rewinds the stream's cursor. At most one of the EXPLICIT, IMPLICIT
            		    // and AUTOMATIC streams can hold an element, since the tagging choice took
            		    // a single branch.
            		    stream_EXPLICIT.Reset();
            		    // src/Asn1/Packet/Antlr-Grammar/parser.g:120:5: ( IMPLICIT )?
            		    if ( stream_IMPLICIT.HasNext )
            		    {
            		        adaptor.AddChild(root_1, stream_IMPLICIT.NextNode());

            		    }
            		    stream_IMPLICIT.Reset();
            		    // src/Asn1/Packet/Antlr-Grammar/parser.g:121:5: ( AUTOMATIC )?
            		    if ( stream_AUTOMATIC.HasNext )
            		    {
            		        adaptor.AddChild(root_1, stream_AUTOMATIC.NextNode());

            		    }
            		    stream_AUTOMATIC.Reset();
            		    // src/Asn1/Packet/Antlr-Grammar/parser.g:122:5: ( EXTENSIBILITY )?
            		    if ( stream_EXTENSIBILITY.HasNext )
            		    {
            		        adaptor.AddChild(root_1, stream_EXTENSIBILITY.NextNode());

            		    }
            		    stream_EXTENSIBILITY.Reset();
            		    // src/Asn1/Packet/Antlr-Grammar/parser.g:123:5: ( exports )?
            		    if ( stream_exports.HasNext )
            		    {
            		        // exports returns either an EXPORTS_ALL node, an EXPORTS subtree or an
            		        // error node, and it is added here as one child.
            		        adaptor.AddChild(root_1, stream_exports.NextTree());

            		    }
            		    stream_exports.Reset();
            		    // src/Asn1/Packet/Antlr-Grammar/parser.g:124:5: ( imports )?
            		    if ( stream_imports.HasNext )
            		    {
            		        // With several entries, imports returns a nil-rooted list. Adding such
            		        // a list as a child splices its members in directly as siblings
            		        // instead of nesting them under a node.
            		        adaptor.AddChild(root_1, stream_imports.NextTree());

            		    }
            		    stream_imports.Reset();
            		    // src/Asn1/Packet/Antlr-Grammar/parser.g:125:5: ( typeAssigment )*
            		    while ( stream_typeAssigment.HasNext )
            		    {
            		        // These while loops drain every collected assignment in the order it
            		        // was matched.
            		        adaptor.AddChild(root_1, stream_typeAssigment.NextTree());

            		    }
            		    stream_typeAssigment.Reset();
            		    // src/Asn1/Packet/Antlr-Grammar/parser.g:126:5: ( valueAssigment )*
            		    while ( stream_valueAssigment.HasNext )
            		    {
            		        adaptor.AddChild(root_1, stream_valueAssigment.NextTree());

            		    }
            		    stream_valueAssigment.Reset();

            		    adaptor.AddChild(root_0, root_1);
            		    }

            		}

            		retval.Tree = root_0;
            }


            // LT(-1) is the last token consumed, so Start..Stop spans everything this rule
            // matched; SetTokenBoundaries records that span on the tree.
            retval.Stop = input.LT(-1);

            // RulePostProcessing collapses the nil root. With a single child it returns that
            // child, so callers receive the MODULE_DEF node itself.
            retval.Tree = (object)adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

            }

            catch (RecognitionException e) 
            {
            	// ReportError records the problem, and Recover consumes tokens until one in the
            	// follow sets pushed by the callers is reached. The method then returns an error
            	// node spanning from the rule's first token to the last token consumed, so the
            	// caller's tree still gets a child where this rule would be.
            	ReportError(e);
            	Recover(input,e);
            retval.Tree = adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), e);

            }
            finally 
            {
            }
            // A return object is produced on both the success and the error paths, and the callers
            // in this class read its Tree directly.
            return retval;
        }

        // $ANTLR start exports
        // src/Asn1/Packet/Antlr-Grammar/parser.g:132:1: exports : ( EXPORTS ALL ';' -> EXPORTS_ALL[$EXPORTS] | EXPORTS ( ( typereference | valuereference ) ( COMMA ( typereference | valuereference ) )* )? ';' -> ( ^( EXPORTS ( typereference )* ( valuereference )* ) )? );
        public asn1Parser.exports_return exports() 
        {
            // Both accepted forms, EXPORTS ALL ';' and EXPORTS followed by an optional
            // comma-separated list and ';', begin with the same keyword, so the decision below
            // needs two tokens of lookahead.
            asn1Parser.exports_return retval = new asn1Parser.exports_return();
            retval.Start = input.LT(1);

            object root_0 = null;

            IToken EXPORTS19 = null;
            IToken ALL20 = null;
            IToken char_literal21 = null;
            IToken EXPORTS22 = null;
            IToken COMMA25 = null;
            IToken char_literal26 = null;
            asn1Parser.typereference_return typereference23 = null;

            asn1Parser.valuereference_return valuereference24 = null;

            asn1Parser.typereference_return typereference27 = null;

            asn1Parser.valuereference_return valuereference28 = null;
            object EXPORTS19_tree = null;
            object ALL20_tree = null;
            object char_literal21_tree = null;
            object EXPORTS22_tree = null;
            object COMMA25_tree = null;
            object char_literal26_tree = null;
            RewriteRuleTokenStream stream_COMMA = new RewriteRuleTokenStream(adaptor, "token COMMA");
            RewriteRuleTokenStream stream_ALL = new RewriteRuleTokenStream(adaptor, "token ALL");
            RewriteRuleTokenStream stream_EXPORTS = new RewriteRuleTokenStream(adaptor, "token EXPORTS");
            RewriteRuleTokenStream stream_173 = new RewriteRuleTokenStream(adaptor, "token 173");
            RewriteRuleSubtreeStream stream_valuereference = new RewriteRuleSubtreeStream(adaptor, "rule valuereference");
            RewriteRuleSubtreeStream stream_typereference = new RewriteRuleSubtreeStream(adaptor, "rule typereference");
            try 
            {
            	// src/Asn1/Packet/Antlr-Grammar/parser.g:133:5: ( EXPORTS ALL ';' -> EXPORTS_ALL[$EXPORTS] | EXPORTS ( ( typereference | valuereference ) ( COMMA ( typereference | valuereference ) )* )? ';' -> ( ^( EXPORTS ( typereference )* ( valuereference )* ) )? )
            	int alt39 = 2;
            	// A first token other than EXPORTS throws NoViableAltException at once;
            	// moduleDefinition only calls this rule after seeing EXPORTS.
            	int LA39_0 = input.LA(1);

            	if ( (LA39_0 == EXPORTS) )
            	{
            	    // Both alternatives start with EXPORTS, so the second token decides. ALL picks
            	    // the first alternative. A token type from UID through LID, or the terminator
            	    // ';', picks the list form, which also accepts an empty list.
            	    int LA39_1 = input.LA(2);

            	    if ( (LA39_1 == ALL) )
            	    {
            	        alt39 = 1;
            	    }
            	    else if ( ((LA39_1 >= UID && LA39_1 <= LID) || LA39_1 == T__173) )
            	    {
            	        alt39 = 2;
            	    }
            	    else 
            	    {
            	        // A second token that is neither ALL, a reference token nor ';' is
            	        // rejected here before anything is consumed, so error recovery starts at
            	        // the EXPORTS token itself.
            	        NoViableAltException nvae_d39s1 =
            	            new NoViableAltException("", 15, 1, input);

            	        throw nvae_d39s1;
            	    }
            	}
            	else 
            	{
            	    NoViableAltException nvae_d39s0 =
            	        new NoViableAltException("", 15, 0, input);

            	    throw nvae_d39s0;
            	}
            	switch (alt39) 
            	{
            	    case 1 :
            	        // src/Asn1/Packet/Antlr-Grammar/parser.g:133:9: EXPORTS ALL ';'
            	        {
            	        	// In the ALL form the three tokens are matched in a row; the ALL token
            	        	// and the ';' are not kept in the tree.
            	        	EXPORTS19 = (IToken)Match(input,EXPORTS,FOLLOW_EXPORTS_in_exports648);  
            	        	stream_EXPORTS.Add(EXPORTS19);

            	        	ALL20 = (IToken)Match(input,ALL,FOLLOW_ALL_in_exports650);  
            	        	stream_ALL.Add(ALL20);

            	        	char_literal21 = (IToken)Match(input,T__173,FOLLOW_173_in_exports652);  
            	        	stream_173.Add(char_literal21);



            	        	// AST REWRITE
            	        	// elements:          EXPORTS
            	        	// token labels:      
            	        	// rule labels:       retval
            	        	// token list labels: 
            	        	// rule list labels:  
            	        	// wildcard labels: 
            	        	retval.Tree = root_0;
            	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

            	        	root_0 = (object)adaptor.GetNilNode();
            	        	// 133:25: -> EXPORTS_ALL[$EXPORTS]
            	        	{
            	        	    // The whole clause becomes one EXPORTS_ALL node created from the
            	        	    // EXPORTS token, so it keeps that token's position but has the
            	        	    // EXPORTS_ALL type.
            	        	    adaptor.AddChild(root_0, (object)adaptor.Create(EXPORTS_ALL, EXPORTS19));

            	        	}

            	        	retval.Tree = root_0;
            	        }
            	        break;
            	    case 2 :
            	        // src/Asn1/Packet/Antlr-Grammar/parser.g:134:7: EXPORTS ( ( typereference | valuereference ) ( COMMA ( typereference | valuereference ) )* )? ';'
            	        {
            	        	EXPORTS22 = (IToken)Match(input,EXPORTS,FOLLOW_EXPORTS_in_exports663);  
            	        	stream_EXPORTS.Add(EXPORTS22);

            	        	// ( ( typereference | valuereference ) ( COMMA ( typereference | valuereference ) )* )?
            	        	int altList = 2;
            	        	int LAList_0 = input.LA(1);

            	        	// The list is optional: a token in the UID..LID range starts it.
            	        	// Otherwise ';' is expected at once, so EXPORTS followed directly by
            	        	// ';' is accepted as an empty list.
            	        	if ( ((LAList_0 >= UID && LAList_0 <= LID)) )
            	        	{
            	        	    altList = 1;
            	        	}
            	        	switch (altList) 
            	        	{
            	        	    case 1 :
            	        	        {
            	        	        	// src/Asn1/Packet/Antlr-Grammar/parser.g:134:15: ( typereference | valuereference )
            	        	        	int alt36 = 2;
            	        	        	int LA36_0 = input.LA(1);

            	        	        	// Each item is chosen by its own token: UID calls
            	        	        	// typereference and LID calls valuereference. A token that
            	        	        	// passed the range test but equals neither throws
            	        	        	// NoViableAltException.
            	        	        	if ( (LA36_0 == UID) )
            	        	        	{
            	        	        	    alt36 = 1;
            	        	        	}
            	        	        	else if ( (LA36_0 == LID) )
            	        	        	{
            	        	        	    alt36 = 2;
            	        	        	}
            	        	        	else 
            	        	        	{
            	        	        	    NoViableAltException nvae_d36s0 =
            	        	        	        new NoViableAltException("", 11, 0, input);

            	        	        	    throw nvae_d36s0;
            	        	        	}
            	        	        	switch (alt36) 
            	        	        	{
            	        	        	    case 1 :
            	        	        	        // src/Asn1/Packet/Antlr-Grammar/parser.g:134:16: typereference
            	        	        	        {
            	        	        	        	PushFollow(FOLLOW_typereference_in_exports667);
            	        	        	        	typereference23 = typereference();
            	        	        	        	state.followingStackPointer--;

            	        	        	        	stream_typereference.Add(typereference23.Tree);

            	        	        	        }
            	        	        	        break;
            	        	        	    case 2 :
            	        	        	        // src/Asn1/Packet/Antlr-Grammar/parser.g:134:32: valuereference
            	        	        	        {
            	        	        	        	PushFollow(FOLLOW_valuereference_in_exports671);
            	        	        	        	valuereference24 = valuereference();
            	        	        	        	state.followingStackPointer--;

            	        	        	        	stream_valuereference.Add(valuereference24.Tree);

            	        	        	        }
            	        	        	        break;

            	        	        	}

            	        	        	// src/Asn1/Packet/Antlr-Grammar/parser.g:135:7: ( COMMA ( typereference | valuereference ) )*
            	        	        	do 
            	        	        	{
            	        	        	    int alt38 = 2;
            	        	        	    int LA38_0 = input.LA(1);

            	        	        	    // The loop continues only while a COMMA is next, so
            	        	        	    // every item after the first needs a leading comma.
            	        	        	    // With a trailing comma before ';', the item choice
            	        	        	    // below sees ';' and throws.
            	        	        	    if ( (LA38_0 == COMMA) )
            	        	        	    {
            	        	        	        alt38 = 1;
            	        	        	    }


            	        	        	    switch (alt38) 
            	        	        		{
            	        	        			case 1 :
            	        	        			    // src/Asn1/Packet/Antlr-Grammar/parser.g:135:9: COMMA ( typereference | valuereference )
            	        	        			    {
            	        	        			    	COMMA25 = (IToken)Match(input,COMMA,FOLLOW_COMMA_in_exports675);  
            	        	        			    	stream_COMMA.Add(COMMA25);

            	        	        			    	// src/Asn1/Packet/Antlr-Grammar/parser.g:135:15: ( typereference | valuereference )
            	        	        			    	int alt37 = 2;
            	        	        			    	int LA37_0 = input.LA(1);

            	        	        			    	if ( (LA37_0 == UID) )
            	        	        			    	{
            	        	        			    	    alt37 = 1;
            	        	        			    	}
            	        	        			    	else if ( (LA37_0 == LID) )
            	        	        			    	{
            	        	        			    	    alt37 = 2;
            	        	        			    	}
            	        	        			    	else 
            	        	        			    	{
            	        	        			    	    NoViableAltException nvae_d37s0 =
            	        	        			    	        new NoViableAltException("", 12, 0, input);

            	        	        			    	    throw nvae_d37s0;
            	        	        			    	}
            	        	        			    	switch (alt37) 
            	        	        			    	{
            	        	        			    	    case 1 :
            	        	        			    	        // src/Asn1/Packet/Antlr-Grammar/parser.g:135:16: typereference
            	        	        			    	        {
            	        	        			    	        	PushFollow(FOLLOW_typereference_in_exports678);
            	        	        			    	        	typereference27 = typereference();
            	        	        			    	        	state.followingStackPointer--;

            	        	        			    	        	// Items from the first position and from the loop go
            	        	        			    	        	// into the same two streams. Order is kept among
            	        	        			    	        	// references of one kind, but the two kinds end up
            	        	        			    	        	// separated.
            	        	        			    	        	stream_typereference.Add(typereference27.Tree);

            	        	        			    	        }
            	        	        			    	        break;
            	        	        			    	    case 2 :
            	        	        			    	        // src/Asn1/Packet/Antlr-Grammar/parser.g:135:32: valuereference
            	        	        			    	        {
            	        	        			    	        	PushFollow(FOLLOW_valuereference_in_exports682);
            	        	        			    	        	valuereference28 = valuereference();
            	        	        			    	        	state.followingStackPointer--;

            	        	        			    	        	stream_valuereference.Add(valuereference28.Tree);

            	        	        			    	        }
            	        	        			    	        break;

            	        	        			    	}


            	        	        			    }
            	        	        			    break;

            	        	        		default:
            	        	        		    goto loop38;
            	        	        	    }
            	        	        	} while (true);

            	        	        	loop38:
            	        	        		;	// Stops C# compiler whining that label 'loop38' has no statements

            	        	        }
            	        	        break;

            	        	}

            	        	// The list form must end with ';', as the rule above does.
            	        	char_literal26 = (IToken)Match(input,T__173,FOLLOW_173_in_exports690);  
            	        	stream_173.Add(char_literal26);



            	        	// AST REWRITE
            	        	// elements:          valuereference, typereference, EXPORTS
            	        	// token labels:      
            	        	// rule labels:       retval
            	        	// token list labels: 
            	        	// rule list labels:  
            	        	// wildcard labels: 
            	        	retval.Tree = root_0;
            	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

            	        	root_0 = (object)adaptor.GetNilNode();
            	        	// 136:8: -> ( ^( EXPORTS ( typereference )* ( valuereference )* ) )?
            	        	{
            	        	    // src/Asn1/Packet/Antlr-Grammar/parser.g:136:11: ( ^( EXPORTS ( typereference )* ( valuereference )* ) )?
            	        	    if ( stream_typereference.HasNext || stream_valuereference.HasNext || stream_EXPORTS.HasNext )
            	        	    {
            	        	        // The guard also checks stream_EXPORTS, which always holds the
            	        	        // matched keyword here, so the EXPORTS subtree is built even
            	        	        // for an empty list. For example, LID COMMA UID COMMA LID
            	        	        // before ';' gives EXPORTS with the typereference tree first,
            	        	        // then the two valuereference trees in source order.
            	        	        object root_1 = (object)adaptor.GetNilNode();
            	        	        // The matched EXPORTS token becomes the subtree root, while
            	        	        // the commas and the ';' are dropped.
            	        	        root_1 = (object)adaptor.BecomeRoot(stream_EXPORTS.NextNode(), root_1);

            	        	        // src/Asn1/Packet/Antlr-Grammar/parser.g:137:11: ( typereference )*
            	        	        while ( stream_typereference.HasNext )
            	        	        {
            	        	            adaptor.AddChild(root_1, stream_typereference.NextTree());

            	        	        }
            	        	        stream_typereference.Reset();
            	        	        // src/Asn1/Packet/Antlr-Grammar/parser.g:138:15: ( valuereference )*
            	        	        while ( stream_valuereference.HasNext )
            	        	        {
            	        	            adaptor.AddChild(root_1, stream_valuereference.NextTree());

            	        	        }
            	        	        stream_valuereference.Reset();

            	        	        adaptor.AddChild(root_0, root_1);
            	        	    }
            	        	    // These resets repeat the inner ones and also rewind
            	        	    // stream_EXPORTS, so all three streams end up rewound whether or
            	        	    // not the guard body ran.
            	        	    stream_typereference.Reset();
            	        	    stream_valuereference.Reset();
            	        	    stream_EXPORTS.Reset();

            	        	}

            	        	retval.Tree = root_0;
            	        }
            	        break;

            	}


            // Stop is the last token consumed by whichever alternative ran.
            retval.Stop = input.LT(-1);

            // With a nil root holding one node, RulePostProcessing returns that node, so callers
            // get the EXPORTS_ALL node or the EXPORTS subtree directly.
            retval.Tree = (object)adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

            }

            catch (RecognitionException e) 
            {
            	// Failures from the lookahead decision, from Match and from the sub-rules all end
            	// here. The error node spans from the first token of the clause to the last token
            	// consumed, and the method returns normally.
            	ReportError(e);
            	Recover(input,e);
            retval.Tree = adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), e);

            }
            finally 
            {
            }
            return retval;
        }

        // $ANTLR start imports
        // src/Asn1/Packet/Antlr-Grammar/parser.g:141:1: imports : IMPORTS ( importFromModule )* ';' -> ( importFromModule )* ;
        public asn1Parser.imports_return imports() 
        {
            // The IMPORTS keyword and a ';' enclose zero or more importFromModule entries, and
            // only the entries reach the tree; the keyword and the ';' are dropped.
            asn1Parser.imports_return retval = new asn1Parser.imports_return();
            retval.Start = input.LT(1);

            object root_0 = null;

            IToken IMPORTS29 = null;
            IToken char_literal31 = null;
            asn1Parser.importFromModule_return importFromModule30 = null;
            object IMPORTS29_tree = null;
            object char_literal31_tree = null;
            RewriteRuleTokenStream stream_IMPORTS = new RewriteRuleTokenStream(adaptor, "token IMPORTS");
            RewriteRuleTokenStream stream_173 = new RewriteRuleTokenStream(adaptor, "token 173");
            RewriteRuleSubtreeStream stream_importFromModule = new RewriteRuleSubtreeStream(adaptor, "rule importFromModule");
            try 
            {
            	// src/Asn1/Packet/Antlr-Grammar/parser.g:142:5: ( IMPORTS ( importFromModule )* ';' -> ( importFromModule )* )
            	// src/Asn1/Packet/Antlr-Grammar/parser.g:142:7: IMPORTS ( importFromModule )* ';'
            	{
            		// IMPORTS is required here, and moduleDefinition only calls this rule when
            		// IMPORTS is the next token.
            		IMPORTS29 = (IToken)Match(input,IMPORTS,FOLLOW_IMPORTS_in_imports720);  
            		stream_IMPORTS.Add(IMPORTS29);

            		// src/Asn1/Packet/Antlr-Grammar/parser.g:143:5: ( importFromModule )*
            		do 
            		{
            		    int alt40 = 2;
            		    int LA40_0 = input.LA(1);

            		    // Any token in the UID..LID range starts another entry; the first token
            		    // outside that range ends the loop and must then be ';'.
            		    if ( ((LA40_0 >= UID && LA40_0 <= LID)) )
            		    {
            		        alt40 = 1;
            		    }


            		    switch (alt40) 
            			{
            				case 1 :
            				    // src/Asn1/Packet/Antlr-Grammar/parser.g:0:0: importFromModule
            				    {
            				    	PushFollow(FOLLOW_importFromModule_in_imports722);
            				    	importFromModule30 = importFromModule();
            				    	state.followingStackPointer--;

            				    	stream_importFromModule.Add(importFromModule30.Tree);

            				    }
            				    break;

            			default:
            			    goto loop40;
            		    }
            		} while (true);

            		loop40:
            			;	// Stops C# compiler whining that label 'loop40' has no statements

            		// A missing ';' raises a mismatch here, which the catch block turns into an
            		// error node for the whole clause.
            		char_literal31 = (IToken)Match(input,T__173,FOLLOW_173_in_imports726);  
            		stream_173.Add(char_literal31);



            		// AST REWRITE
            		// elements:          importFromModule
            		// token labels:      
            		// rule labels:       retval
            		// token list labels: 
            		// rule list labels:  
            		// wildcard labels: 
            		retval.Tree = root_0;
            		RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);

            		// The result is a flat list under a nil root rather than a subtree, so each
            		// entry becomes a sibling of the others.
            		root_0 = (object)adaptor.GetNilNode();
            		// 144:7: -> ( importFromModule )*
            		{
            		    // src/Asn1/Packet/Antlr-Grammar/parser.g:145:9: ( importFromModule )*
            		    while ( stream_importFromModule.HasNext )
            		    {
            		        adaptor.AddChild(root_0, stream_importFromModule.NextTree());

            		    }
            		    stream_importFromModule.Reset();

            		}

            		retval.Tree = root_0;
            }


            retval.Stop = input.LT(-1);

            // RulePostProcessing returns the single entry when there is one and keeps the nil list
            // root when there are several. With none it yields null, so for IMPORTS followed
            // directly by ';' no imports child appears under MODULE_DEF.
            retval.Tree = (object)adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

            }

            catch (RecognitionException e) 
            {
            	// As in the other rules, the failure is reported and recovered from, and an error
            	// node stands in for the whole clause.
            	ReportError(e);
            	Recover(input,e);
            retval.Tree = adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), e);

            }
            finally 
            {
            }
            return retval;
        }


    public partial class moduleDefinition_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Holds the tree built by moduleDefinition; Start and Stop come from the base class and
        /// are set by the rule method.
        /// </summary>
        private object tree;
        /// <summary>
        /// The rule methods assign Tree several times. The value callers see is the one left after
        /// RulePostProcessing on success, or after ErrorNode on failure.
        /// </summary>
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

    public partial class exports_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Holds the result of exports: an EXPORTS_ALL node, an EXPORTS subtree, or an error node.
        /// </summary>
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

    public partial class imports_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Holds the result of imports: a single entry, a nil-rooted list of entries, null for an
        /// empty list, or an error node.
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
