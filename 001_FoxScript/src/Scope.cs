namespace FoxScript
{
    /// <summary>
    /// Each interpreted object has a scope which names its place in the inheritance chain.  When
    /// names are resolved, the interpreter starts at the deepest point and works backwards.
    /// </summary>
    public interface Scope
    {

        /// <summary>
        /// A label for the kind of scope, such as "local".
        /// </summary>
        string GetScopeName();

        /// <summary>
        /// Null at the outermost scope, where resolution stops.
        /// </summary>
        Scope GetEnclosingScope();

        /// <summary>
        /// Add a named <see cref="Symbol"/> into this scope
        /// </summary>
        /// <param name="symbol">A symbol to add</param>
        void Define(Symbol symbol);

        /// <summary>
        /// Searches this scope, then enclosing ones; null when the name is not found.
        /// </summary>
        Symbol Resolve(string name);
    }
}
