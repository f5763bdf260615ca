// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.Extensions.Validator, which the Users area's password recovery files import; it hides no name the part reads.
namespace Fenlalio.CommonLibrary.Extensions.Validator
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
