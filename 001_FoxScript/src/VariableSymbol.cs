namespace FoxScript
{

    /// <summary>
    /// A symbol that represents a variable name. 
    /// The name and its value are added to a local table
    /// </summary>
    internal class VariableSymbol : Symbol
    {

        /// <summary>
        /// Carries only the name; its value is held by the scope that defines it.
        /// </summary>
        public VariableSymbol(string name)
            : base(name)
        {

        }

    }
}
