namespace FoxScript
{
    /// <summary>
    /// A named entry in a <see cref="Scope"/>, such as a variable, function or struct.
    /// </summary>
    public class Symbol
    {
        /// <summary>
        /// The name the script uses for this symbol.
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// Create a symbol with the given name.
        /// </summary>
        public Symbol(string name)
        {
            Name = name;
        }
    }
}
