// Stand-in for the outside library Metas.UncLib.Core (an uncertainty calculator), which NuGet does
// not serve here. It holds only what 003_Agilent names: the ComplexNumber type in interface
// signatures. No member of it is called, so it is a bare declaration.
namespace Metas.UncLib.Core
{
    /// <summary>
    /// Stand-in for the library's complex number with uncertainty.
    /// </summary>
    public class ComplexNumber
    {
    }
}
