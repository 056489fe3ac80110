using System;
using Antlr.Runtime;
using Antlr.Runtime.Tree;

namespace Antlr.Asn1 {
public partial class asn1Parser : Parser {

    // $ANTLR start "constraint"
    public asn1Parser.constraint_return constraint()
    {
        throw new NotImplementedException();
    }
    // $ANTLR end "constraint"

    public partial class constraint_return : ParserRuleReturnScope
    {
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

    // $ANTLR start "sizeShortConstraint"
    public asn1Parser.sizeShortConstraint_return sizeShortConstraint()
    {
        throw new NotImplementedException();
    }
    // $ANTLR end "sizeShortConstraint"

    public partial class sizeShortConstraint_return : ParserRuleReturnScope
    {
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

    // $ANTLR start "subtypeExpression"
    public asn1Parser.subtypeExpression_return subtypeExpression()
    {
        throw new NotImplementedException();
    }
    // $ANTLR end "subtypeExpression"

    public partial class subtypeExpression_return : ParserRuleReturnScope
    {
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

    // $ANTLR start "sizeExpression"
    public asn1Parser.sizeExpression_return sizeExpression()
    {
        throw new NotImplementedException();
    }
    // $ANTLR end "sizeExpression"

    public partial class sizeExpression_return : ParserRuleReturnScope
    {
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

    // $ANTLR start "permittedAlphabetExpression"
    public asn1Parser.permittedAlphabetExpression_return permittedAlphabetExpression()
    {
        throw new NotImplementedException();
    }
    // $ANTLR end "permittedAlphabetExpression"

    public partial class permittedAlphabetExpression_return : ParserRuleReturnScope
    {
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

    // $ANTLR start "innerTypeExpression"
    public asn1Parser.innerTypeExpression_return innerTypeExpression()
    {
        throw new NotImplementedException();
    }
    // $ANTLR end "innerTypeExpression"

    public partial class innerTypeExpression_return : ParserRuleReturnScope
    {
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

    // $ANTLR start "patternExpression"
    public asn1Parser.patternExpression_return patternExpression()
    {
        throw new NotImplementedException();
    }
    // $ANTLR end "patternExpression"

    public partial class patternExpression_return : ParserRuleReturnScope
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
