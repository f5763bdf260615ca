// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.MvcLib.Models.Model, which AppModelsAdapter.33.cs (an alias it never uses) imports; it hides no name the part reads.
namespace Fenlalio.CommonLibrary.MvcLib.Models.Model
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
