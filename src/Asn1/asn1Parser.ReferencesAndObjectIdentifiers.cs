/*
 * Parses the small ASN.1 building blocks for references, identifiers, version numbers and
 * object-identifier keywords, turning tokens from the input stream into AST fragments through the
 * tree adaptor. Each rule method records the first lookahead token as Start, matches one or two
 * tokens, and builds a tree under a nil root. Before returning, it sets Stop to the last consumed
 * token and stamps the tree with those boundaries. On a RecognitionException, it reports the
 * error, recovers, and replaces the tree with an error node over the same span. Each rule returns
 * its own scope class, which carries the tree to the calling rule.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;
using IDictionary = System.Collections.IDictionary;
using Hashtable = System.Collections.Hashtable;
namespace  Antlr.Asn1 
{

public partial class asn1Parser : Parser {

	/// <summary>
	/// Builds the two cyclic prediction objects and hands each one this parser, so they can look
	/// ahead in its input when a rule asks for a prediction.
	/// </summary>
	private void InitializeCyclicDFAs()
	{
    	this.dfa40 = new DFA40(this);
	    this.dfa90 = new DFA90(this);
	
	}
	

    public lID_return lID() {
	    // Start is taken before anything is matched, so the tree or error node spans from the
	    // token the rule began on, even when the match fails.
	    lID_return retval = new lID_return(); retval.Start = input.LT(1);
	    object root_0 = null;

	    IToken LID1 = null;
	    object LID1_tree=null;
	
	    try 
    	{
	        {
	        	// The nil root is only a holder. RulePostProcessing later collapses a nil root
	        	// with a single child into that child, so the caller gets the bare LID node.
	        	root_0 = (object)adaptor.GetNilNode();
	
	
	        	// If the next token is not LID, Match tries to recover using this follow set. If
	        	// it cannot, it throws, and control goes to the catch block below.
	        	LID1=(IToken)Match(input,LID,FOLLOW_LID_in_lID4177); 
	        	LID1_tree = (object)adaptor.Create(LID1);
	        	adaptor.AddChild(root_0, LID1_tree);
	
	        }

	        // LT(-1) is the last token consumed, so the span is from Start to here inclusive.
	        retval.Stop = input.LT(-1);

	        retval.Tree = (object)adaptor.RulePostProcessing(root_0);
	        adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
	    }
		catch (RecognitionException re) 
		{
			// After recovery, the input may have skipped tokens. The error node covers Start up to
			// whatever was last consumed, so it can span more or fewer tokens than a good match
			// would.
			ReportError(re);
			Recover(input,re);
	    	retval.Tree = (object)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);

		}
		finally 
    	{
        }
        // The scope is returned both after success and after a recognition error, so callers get a
        // tree in either case.
        return retval;
    }

    /// <summary>
    /// Same shape as lID, but it requires a UID token instead of LID.
    /// </summary>
    public modulereference_return modulereference() {
	    modulereference_return retval = new modulereference_return(); retval.Start = input.LT(1);
	    object root_0 = null;

	    IToken UID2 = null;
	    object UID2_tree=null;
	
	    try 
    	{
	        {
	        	root_0 = (object)adaptor.GetNilNode();
	
	
	        	UID2=(IToken)Match(input,UID,FOLLOW_UID_in_modulereference4184); 
	        	UID2_tree = (object)adaptor.Create(UID2);
	        	adaptor.AddChild(root_0, UID2_tree);
	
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

    /// <summary>
    /// Matches UID exactly as modulereference does. The resulting trees cannot be told apart; only
    /// the follow set used for recovery differs.
    /// </summary>
    public typereference_return typereference() {
	    typereference_return retval = new typereference_return(); retval.Start = input.LT(1);
	    object root_0 = null;

	    IToken UID3 = null;
	    object UID3_tree=null;

	    try 
    	{
	        {
	        	root_0 = (object)adaptor.GetNilNode();
	
	
	        	UID3=(IToken)Match(input,UID,FOLLOW_UID_in_typereference4191); 
	        	UID3_tree = (object)adaptor.Create(UID3);
	        	adaptor.AddChild(root_0, UID3_tree);
	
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

    /// <summary>
    /// Accepts a single LID token, like lID and identifier, and builds the same one-node tree.
    /// </summary>
    public valuereference_return valuereference() {
	    valuereference_return retval = new valuereference_return(); retval.Start = input.LT(1);
	    object root_0 = null;

	    IToken LID4 = null;
	    object LID4_tree=null;

	    try 
    	{
	        {
	        	root_0 = (object)adaptor.GetNilNode();
	
	
	        	LID4=(IToken)Match(input,LID,FOLLOW_LID_in_valuereference4199); 
	        	LID4_tree = (object)adaptor.Create(LID4);
	        	adaptor.AddChild(root_0, LID4_tree);
	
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

    /// <summary>
    /// Also a single LID. Which of the LID rules is called decides only the follow set and the rule
    /// the error is reported against.
    /// </summary>
    public identifier_return identifier() {
	    identifier_return retval = new identifier_return(); retval.Start = input.LT(1);
	    object root_0 = null;

	    IToken LID5 = null;
	    object LID5_tree=null;

	    try 
    	{
	        {
	        	root_0 = (object)adaptor.GetNilNode();
	
	
	        	LID5=(IToken)Match(input,LID,FOLLOW_LID_in_identifier4208); 
	        	LID5_tree = (object)adaptor.Create(LID5);
	        	adaptor.AddChild(root_0, LID5_tree);
	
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

    public versionNumber_return versionNumber() {
	    versionNumber_return retval = new versionNumber_return(); retval.Start = input.LT(1);
	    object root_0 = null;

	    IToken INT6 = null;
	    IToken char_literal7 = null;

	    object INT6_tree=null;
	    object char_literal7_tree=null;
	    // These streams collect the matched tokens so the rewrite below can pull nodes from them
	    // instead of from the nil root built during matching.
	    RewriteRuleTokenStream stream_174 = new RewriteRuleTokenStream(adaptor,"token 174");
	    RewriteRuleTokenStream stream_INT = new RewriteRuleTokenStream(adaptor,"token INT");
	    try 
    	{
	        // INT ':' -> INT
	        {
	        	// For input "3 :", this consumes INT 3 first. A missing INT fails before the colon
	        	// is ever examined.
	        	INT6=(IToken)Match(input,INT,FOLLOW_INT_in_versionNumber4215);  
	        	stream_INT.Add(INT6);

	        	// The colon is required. An INT with no ':' after it fails here and takes the error
	        	// path below.
	        	char_literal7=(IToken)Match(input,T__174,FOLLOW_174_in_versionNumber4217); 
	        	stream_174.Add(char_literal7);



	        	// AST REWRITE
	        	retval.Tree = root_0;
	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
	
	        	// The rewrite starts again from a fresh nil root, so anything attached to the
	        	// earlier root is discarded and only the rewrite's output survives.
	        	root_0 = (object)adaptor.GetNilNode();
	        	// -> INT
	        	{
	        	    // Only the number goes into the tree and the colon is dropped. For example, "2:"
	        	    // yields a single INT node with text 2, while the token boundaries still span
	        	    // both tokens.
	        	    adaptor.AddChild(root_0, stream_INT.NextNode());

	        	}

	        	retval.Tree = root_0;

	        }

	        // Tree is assigned root_0 several times. The assignment that counts is the
	        // RulePostProcessing result two lines down, which replaces the nil root holding one
	        // INT with the INT node itself.
	        retval.Tree = root_0;

	        retval.Stop = input.LT(-1);

	        retval.Tree = (object)adaptor.RulePostProcessing(root_0);
	        // The boundaries still run from the INT to the colon, even though the tree holds only
	        // the INT.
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

    /// <summary>
    /// Requires the two-token sequence OBJECT then IDENTIFIER. Either token missing leads to the
    /// error path.
    /// </summary>
    public objectIdentifier_return objectIdentifier() {
	    objectIdentifier_return retval = new objectIdentifier_return(); retval.Start = input.LT(1);
	    object root_0 = null;

	    IToken IDENTIFIER8 = null;
	    IToken OBJECT9 = null;

	    object IDENTIFIER8_tree=null;
	    object OBJECT9_tree=null;
	    RewriteRuleTokenStream stream_IDENTIFIER = new RewriteRuleTokenStream(adaptor,"token IDENTIFIER");
	    RewriteRuleTokenStream stream_OBJECT = new RewriteRuleTokenStream(adaptor,"token OBJECT");
	    try 
    	{
	        // OBJECT IDENTIFIER -> OBJECT_TYPE[]
	        {
	        	// OBJECT9 is kept because the rewrite needs it as the source token for the new
	        	// node.
	        	OBJECT9=(IToken)Match(input,OBJECT,FOLLOW_OBJECT_in_objectIdentifier4230);  
	        	stream_OBJECT.Add(OBJECT9);

	        	// IDENTIFIER is consumed here and added to its stream, but the rewrite takes
	        	// nothing from that stream, so it does not appear in the tree.
	        	IDENTIFIER8=(IToken)Match(input,IDENTIFIER,FOLLOW_IDENTIFIER_in_objectIdentifier4232);  
	        	stream_IDENTIFIER.Add(IDENTIFIER8);



	        	// AST REWRITE
	        	retval.Tree = root_0;
	        	RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? retval.Tree : null);
	
	        	root_0 = (object)adaptor.GetNilNode();
	        	// -> OBJECT_TYPE[]
	        	{
	        	    // Creates an imaginary node of type OBJECT_TYPE from the OBJECT token, so it
	        	    // takes that token's text and position. For "OBJECT IDENTIFIER", the result is
	        	    // one OBJECT_TYPE node, not two.
	        	    adaptor.AddChild(root_0, (object)adaptor.Create(OBJECT_TYPE, OBJECT9));

	        	}

	        	retval.Tree = root_0;

	        }

	        retval.Tree = root_0;

	        retval.Stop = input.LT(-1);

	        // Collapses the nil root with its single OBJECT_TYPE child, so callers receive the
	        // OBJECT_TYPE node directly.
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

    /// <summary>
    /// A single RELATIVE_OID token becomes a one-node tree, with no rewrite step.
    /// </summary>
    public relativeOID_return relativeOID() {
	    relativeOID_return retval = new relativeOID_return(); retval.Start = input.LT(1);
	    object root_0 = null;

	    IToken RELATIVE_OID10 = null;
	    object RELATIVE_OID10_tree=null;
	
	    try 
    	{
	        {
	        	root_0 = (object)adaptor.GetNilNode();
	
	
	        	// A mismatch here is handled the same way as in the other one-token rules:
	        	// recovery through the follow set, otherwise the catch block.
	        	RELATIVE_OID10=(IToken)Match(input,RELATIVE_OID,FOLLOW_RELATIVE_OID_in_relativeOID4243); 
	        	RELATIVE_OID10_tree = (object)adaptor.Create(RELATIVE_OID10);
	        	adaptor.AddChild(root_0, RELATIVE_OID10_tree);
	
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

 


    public partial class lID_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Holds the AST produced by lID. It stays null until the rule assigns it, and holds the
        /// error node if the rule failed.
        /// </summary>
        private object tree;
        override public object Tree
        {
            get { return tree; }
            // The cast to object has no effect. Any tree the adaptor produces is stored as given.
            set { tree = (object) value; }
        }
    };

    public partial class modulereference_return : ParserRuleReturnScope
    {
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

    public partial class typereference_return : ParserRuleReturnScope
    {
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

    public partial class valuereference_return : ParserRuleReturnScope
    {
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

    public partial class identifier_return : ParserRuleReturnScope
    {
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

    public partial class versionNumber_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Holds the collapsed INT node for versionNumber, or the error node when the colon or
        /// number is missing.
        /// </summary>
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

    public partial class objectIdentifier_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Holds the OBJECT_TYPE node built by the rewrite in objectIdentifier.
        /// </summary>
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

    public partial class relativeOID_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Holds the single RELATIVE_OID node, or an error node spanning whatever relativeOID
        /// consumed before it failed.
        /// </summary>
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };
}
} // namespace Antlr.Asn1
