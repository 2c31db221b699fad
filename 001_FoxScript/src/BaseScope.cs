using System.Collections.Generic;

namespace FoxScript
{
    /// <summary>
    /// A scope that holds its own symbols and resolves other names in its enclosing scope.
    /// </summary>
    public abstract class BaseScope : Scope
    {
        /// <summary>
        /// Null for the outermost scope.
        /// </summary>
        private Scope enclosingScope;

        /// <summary>
        /// The symbols defined here, keyed by name.
        /// </summary>
        private Dictionary<string, Symbol> symbols = new Dictionary<string, Symbol>();

        /// <summary>
        /// Create a scope inside the given enclosing scope (null for the outermost).
        /// </summary>
        public BaseScope(Scope enclosingScope)
        {
            this.enclosingScope = enclosingScope;
        }

        /// <summary>
        /// A label for the kind of scope.
        /// </summary>
        public abstract string GetScopeName();

        /// <summary>
        /// The scope this one sits in, or null.
        /// </summary>
        public Scope GetEnclosingScope()
        {
            return enclosingScope;
        }

        /// <summary>
        /// Add a symbol; a later symbol of the same name replaces the earlier one.
        /// </summary>
        public void Define(Symbol symbol)
        {
            symbols[symbol.Name] = symbol;
        }

        /// <summary>
        /// Look here, then in the enclosing scopes; null when not found.
        /// </summary>
        public Symbol Resolve(string name)
        {
            if (symbols.TryGetValue(name, out Symbol symbol))
            {
                return symbol;
            }
            return enclosingScope != null ? enclosingScope.Resolve(name) : null;
        }
    }
}
