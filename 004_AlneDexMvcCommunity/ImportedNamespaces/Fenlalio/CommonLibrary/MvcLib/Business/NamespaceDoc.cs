// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.MvcLib.Business, which part 004's sentences import; it hides no name the part reads. Its types are added as the parts use them.
namespace Fenlalio.CommonLibrary.MvcLib.Business
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
