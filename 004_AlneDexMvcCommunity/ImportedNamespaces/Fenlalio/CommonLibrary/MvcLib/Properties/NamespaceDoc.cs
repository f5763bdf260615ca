// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.MvcLib.Properties, which the App area's files imports; it hides no name the part reads.
namespace Fenlalio.CommonLibrary.MvcLib.Properties
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
