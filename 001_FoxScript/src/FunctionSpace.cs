namespace FoxScript
{
    /// <summary>
    /// The memory of one call of a script function, holding its parameters and locals.
    /// </summary>
    public class FunctionSpace : MemorySpace
    {
        /// <summary>
        /// Create the space for a call of the given function.
        /// </summary>
        public FunctionSpace(FunctionSymbol function)
            : base(function.Name + " invocation")
        {
        }

        /// <summary>
        /// Bind a parameter to the value of its argument.
        /// </summary>
        public void AddParameter(string name, object value)
        {
            Put(name, value);
        }
    }
}
