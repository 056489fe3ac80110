using System;
using Antlr.Runtime;
using Antlr.Runtime.Tree;

namespace Antlr.Asn1 {
public partial class asn1Parser : Parser {

    protected class DFA90 : DFA
    {
        public DFA90(BaseRecognizer recognizer)
        {
            this.recognizer = recognizer;
            this.decisionNumber = 90;
        }
    }

    // $ANTLR start "valueAssigment"
    public asn1Parser.valueAssigment_return valueAssigment()
    {
        throw new NotImplementedException();
    }
    // $ANTLR end "valueAssigment"

    public partial class valueAssigment_return : ParserRuleReturnScope
    {
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

    // $ANTLR start "choiceValue"
    public asn1Parser.choiceValue_return choiceValue()
    {
        throw new NotImplementedException();
    }
    // $ANTLR end "choiceValue"

    public partial class choiceValue_return : ParserRuleReturnScope
    {
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

    // $ANTLR start "namedValue"
    public asn1Parser.namedValue_return namedValue()
    {
        throw new NotImplementedException();
    }
    // $ANTLR end "namedValue"

    public partial class namedValue_return : ParserRuleReturnScope
    {
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

    // $ANTLR start "objectIdentifierComponent"
    public asn1Parser.objectIdentifierComponent_return objectIdentifierComponent()
    {
        throw new NotImplementedException();
    }
    // $ANTLR end "objectIdentifierComponent"

    public partial class objectIdentifierComponent_return : ParserRuleReturnScope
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
