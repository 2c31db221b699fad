namespace FoxScript
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Holds a C/C++ Type for struct, which is a list of fields with types
    /// </summary>
    public class StructSymbol : ScopedSymbol
    {
        /// <summary>
        /// Keyed by field name; lookups are case-sensitive.
        /// </summary>
        private Dictionary<string,Symbol>  fields = new Dictionary<string,Symbol>();
        public StructSymbol(string name, Scope parent)
            : base(name, parent)
        {
        }
        /**
       * Given the name of a field within this struct, return the VariableSymbol
       * if found or null.
       */
        public Symbol ResolveMember(string name)
        {
            // Unknown field names give null instead of throwing.
            Symbol valueToReturn=null;
            fields.TryGetValue(name,out valueToReturn);
            return valueToReturn;
        }

        public override Dictionary<string,Symbol> GetMembers()
        {
            return fields;
        }

        public override string ToString()
        {

            // Lists field names only, e.g. "struct point:{x, y}".
            return "struct "+Name+":{"+string.Join(", ", fields.Keys)+"}";
        }
    }
}
