using System;
using Antlr.Runtime;
using Antlr.Runtime.Tree;

namespace Antlr.Acn {
public partial class acnParser : Parser {

    protected class DFA6 : DFA
    {
        public DFA6(BaseRecognizer recognizer)
        {
            this.recognizer = recognizer;
            this.decisionNumber = 6;
        }
    }

    // $ANTLR start "asn1LID"
    public acnParser.asn1LID_return asn1LID()
    {
        throw new NotImplementedException();
    }
    // $ANTLR end "asn1LID"

    public partial class asn1LID_return : ParserRuleReturnScope
    {
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

    // $ANTLR start "asn1UID"
    public acnParser.asn1UID_return asn1UID()
    {
        throw new NotImplementedException();
    }
    // $ANTLR end "asn1UID"

    public partial class asn1UID_return : ParserRuleReturnScope
    {
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

    // $ANTLR start "childrenSpec"
    public acnParser.childrenSpec_return childrenSpec()
    {
        throw new NotImplementedException();
    }
    // $ANTLR end "childrenSpec"

    public partial class childrenSpec_return : ParserRuleReturnScope
    {
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

    // $ANTLR start "presentWhenProp"
    public acnParser.presentWhenProp_return presentWhenProp()
    {
        throw new NotImplementedException();
    }
    // $ANTLR end "presentWhenProp"

    public partial class presentWhenProp_return : ParserRuleReturnScope
    {
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

    // $ANTLR start "determinantProp"
    public acnParser.determinantProp_return determinantProp()
    {
        throw new NotImplementedException();
    }
    // $ANTLR end "determinantProp"

    public partial class determinantProp_return : ParserRuleReturnScope
    {
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

    // $ANTLR start "terminationPatternProp"
    public acnParser.terminationPatternProp_return terminationPatternProp()
    {
        throw new NotImplementedException();
    }
    // $ANTLR end "terminationPatternProp"

    public partial class terminationPatternProp_return : ParserRuleReturnScope
    {
        private object tree;
        override public object Tree
        {
            get { return tree; }
            set { tree = (object) value; }
        }
    };

    // $ANTLR start "enumSetValue"
    public acnParser.enumSetValue_return enumSetValue()
    {
        throw new NotImplementedException();
    }
    // $ANTLR end "enumSetValue"

    public partial class enumSetValue_return : ParserRuleReturnScope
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
