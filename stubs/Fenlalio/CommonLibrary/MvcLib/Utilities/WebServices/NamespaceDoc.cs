// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.MvcLib.Utilities.WebServices, which the parts import; its types are added as the parts use them.
namespace Fenlalio.CommonLibrary.MvcLib.Utilities.WebServices
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
