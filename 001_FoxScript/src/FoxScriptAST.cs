using Antlr.Runtime;
using Antlr.Runtime.Tree;

namespace FoxScript
{
    /// <summary>
    /// A node of the script's syntax tree, carrying the scope the parser was in when it made it.
    /// </summary>
    public class FoxScriptAST : CommonTree
    {
        /// <summary>
        /// Set by the parser; used to resolve names at run time.
        /// </summary>
        public Scope Scope { get; set; }

        /// <summary>
        /// A node for the given token (null for a nil node).
        /// </summary>
        public FoxScriptAST(IToken token)
            : base(token)
        {
        }
    }
}
