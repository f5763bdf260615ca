// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.JQueryElements, which part 027's files import; it stands here and not in
// stubs/Fenlalio because there a namespace of the same name in another casing already stands, and only one of the two is emitted.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.JQueryElements
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
