namespace FoxScript
{
    /// <summary>
    /// The outermost scope, holding the script's functions and structs.
    /// </summary>
    public class GlobalScope : BaseScope
    {
        /// <summary>
        /// The global scope has no enclosing scope.
        /// </summary>
        public GlobalScope()
            : base(null)
        {
        }

        /// <summary>
        /// Fixed name used to identify this scope kind.
        /// </summary>
        public override string GetScopeName()
        {
            return "global";
        }
    }
}
