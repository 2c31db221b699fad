using System.Collections.Generic;

namespace FoxScript
{
    /// <summary>
    /// A function defined by the script: its parameters and the block that is its body.
    /// </summary>
    public class FunctionSymbol : ScopedSymbol
    {
        /// <summary>
        /// The parameters, in declaration order (they are only ever added, never removed).
        /// </summary>
        public Dictionary<string, Symbol> FormalArgs { get; } = new Dictionary<string, Symbol>();

        /// <summary>
        /// The function body, set by the parser.
        /// </summary>
        public FoxScriptAST BlockAST { get; set; }

        /// <summary>
        /// Create a function symbol inside the given enclosing scope.
        /// </summary>
        public FunctionSymbol(string name, Scope enclosingScope)
            : base(name, enclosingScope)
        {
        }

        /// <summary>
        /// The parameters are the members of a function's scope.
        /// </summary>
        public override Dictionary<string, Symbol> GetMembers()
        {
            return FormalArgs;
        }
    }
}
