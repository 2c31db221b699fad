/*
 * Gives a struct instance a memory space named after its StructSymbol, and renders it as text by
 * walking the definition's member names and looking up each one's stored value.
 */
using System.Text;

namespace FoxScript
{
    /// <summary>
    /// A C struct, and here it is being allocated.
    /// </summary>
    public class StructInstance: MemorySpace
    {
        public StructSymbol def;

        public StructInstance(StructSymbol structSym)
            : base(structSym.Name+" instance")
        {
            def = structSym;
        }

        public override string ToString()
        {
            StringBuilder buf = new StringBuilder();
            buf.Append("{");
            object resultValue;
            bool first = true;
            foreach (string member in def.GetMembers().Keys)
            {
                // A member with no stored value leaves resultValue null, which appends nothing, so
                // x=1 with y unset prints {x=1, y=}.
                members.TryGetValue(member, out resultValue);

                // The separator goes before every member but the first; a struct with no members
                // prints {}.
                if (!first)
                {
                    buf.Append(", ");
                }
                else
                {
                    first = false;
                }

                buf.Append(member);
                buf.Append("=");
                buf.Append(resultValue);

            }
            buf.Append("}");
            return buf.ToString();
        }
    }
}
