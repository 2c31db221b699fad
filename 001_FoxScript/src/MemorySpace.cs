using System.Collections.Generic;

namespace FoxScript
{
    /// <summary>
    /// Holds the values of variables by name, for the globals, a function call or a struct
    /// instance.
    /// </summary>
    public class MemorySpace
    {
        /// <summary>
        /// A label for the space, such as "globals".
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// The values, keyed by variable name.
        /// </summary>
        protected Dictionary<string, object> members = new Dictionary<string, object>();

        /// <summary>
        /// Create an empty space with the given name.
        /// </summary>
        public MemorySpace(string name)
        {
            Name = name;
        }

        /// <summary>
        /// The value of id, or null; exists tells whether id is held here at all.
        /// </summary>
        public object Get(string id, out bool exists)
        {
            exists = members.TryGetValue(id, out object value);
            return value;
        }

        /// <summary>
        /// Store a value under id, replacing any earlier one.
        /// </summary>
        public void Put(string id, object value)
        {
            members[id] = value;
        }
    }
}
