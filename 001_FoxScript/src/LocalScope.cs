namespace FoxScript
{
    /// <summary>
    /// One of the scopes into which symbols are placed.
    /// Stores variable names and their values
    /// </summary>
    internal class LocalScope : BaseScope
    {

        /// <summary>
        /// Symbol lookup falls back to parent when a name is not defined here.
        /// </summary>
        public LocalScope(Scope parent)
            : base(parent)
        {
        }

       
        /// <summary>
        /// Fixed name used to identify this scope kind.
        /// </summary>
        public override string GetScopeName()
        {
            return "local";
        }

    }
}
