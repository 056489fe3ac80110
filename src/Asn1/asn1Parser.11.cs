using System;
using Antlr.Runtime;
using Antlr.Runtime.Tree;

namespace Antlr.Asn1 {
public partial class asn1Parser : Parser {

    protected class DFA40 : DFA
    {
        public DFA40(BaseRecognizer recognizer)
        {
            this.recognizer = recognizer;
            this.decisionNumber = 40;
        }
    }

    // $ANTLR start "typeAssigment"
    public asn1Parser.typeAssigment_return typeAssigment()
    {
        throw new NotImplementedException();
    }
    // $ANTLR end "typeAssigment"

    public partial class typeAssigment_return : ParserRuleReturnScope
    {
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

    // $ANTLR start "importFromModule"
    public asn1Parser.importFromModule_return importFromModule()
    {
        throw new NotImplementedException();
    }
    // $ANTLR end "importFromModule"

    public partial class importFromModule_return : ParserRuleReturnScope
    {
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

    // $ANTLR start "type"
    public asn1Parser.type_return type()
    {
        throw new NotImplementedException();
    }
    // $ANTLR end "type"

    public partial class type_return : ParserRuleReturnScope
    {
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

    // $ANTLR start "integerTypeListItem"
    public asn1Parser.integerTypeListItem_return integerTypeListItem()
    {
        throw new NotImplementedException();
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

    // $ANTLR start "exceptionSpec"
    public asn1Parser.exceptionSpec_return exceptionSpec()
    {
        throw new NotImplementedException();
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

    // $ANTLR start "choiceItemsList"
    public asn1Parser.choiceItemsList_return choiceItemsList()
    {
        throw new NotImplementedException();
    }
    // $ANTLR end "choiceItemsList"

    public partial class choiceItemsList_return : ParserRuleReturnScope
    {
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

    // $ANTLR start "choiceItem"
    public asn1Parser.choiceItem_return choiceItem()
    {
        throw new NotImplementedException();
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
}
}
