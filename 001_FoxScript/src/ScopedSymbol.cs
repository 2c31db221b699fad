using System.Collections.Generic;

namespace FoxScript
{
    /// <summary>
    /// A symbol that is also a scope, such as a function or a struct; its members are defined
    /// into it and names not found there are resolved in the enclosing scope.
    /// </summary>
    public abstract class ScopedSymbol : Symbol, Scope
    {
        /// <summary>
        /// The scope this symbol was defined in.
        /// </summary>
        private Scope enclosingScope;

        /// <summary>
        /// Create a scoped symbol inside the given enclosing scope.
        /// </summary>
        public ScopedSymbol(string name, Scope enclosingScope)
            : base(name)
        {
            this.enclosingScope = enclosingScope;
        }

        /// <summary>
        /// The symbols defined in this scope, keyed by name.
        /// </summary>
        public abstract Dictionary<string, Symbol> GetMembers();

        /// <summary>
        /// The symbol's name serves as the scope name.
        /// </summary>
        public string GetScopeName()
        {
            return Name;
        }

        /// <summary>
        /// The scope this symbol was defined in.
        /// </summary>
        public Scope GetEnclosingScope()
        {
            return enclosingScope;
        }

        /// <summary>
        /// Add a member; a later symbol of the same name replaces the earlier one.
        /// </summary>
        public void Define(Symbol symbol)
        {
            GetMembers()[symbol.Name] = symbol;
        }

        /// <summary>
        /// Look in the members, then in the enclosing scopes; null when not found.
        /// </summary>
        public Symbol Resolve(string name)
        {
            if (GetMembers().TryGetValue(name, out Symbol symbol))
            {
                return symbol;
            }
            return enclosingScope != null ? enclosingScope.Resolve(name) : null;
        }
    }
}
