// Stand-in for the older ANTLR 3 C# runtime that the rule code was generated for: the members it
// calls that Antlr3.Runtime 3.5.1 names differently. The extension members hand on to the package;
// ParserRuleReturnScope is a plain holder of Start, Stop and Tree.
namespace Antlr.Runtime
{
    using Antlr.Runtime.Tree;

    public class ParserRuleReturnScope
    {
        public virtual object Start { get; set; }
        public virtual object Stop { get; set; }
        public virtual object Tree { get; set; }
    }

    public static class OlderRuntime
    {
        public static object GetNilNode(this ITreeAdaptor adaptor)
        {
            return adaptor.Nil();
        }

        extension(RecognizerSharedState state)
        {
            public int followingStackPointer
            {
                get { return state._fsp; }
                set { state._fsp = value; }
            }
        }
    }
}
