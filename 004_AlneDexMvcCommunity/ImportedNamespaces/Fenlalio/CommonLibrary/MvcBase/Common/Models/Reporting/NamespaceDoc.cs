// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Reporting, which the parts import; its types are added as the parts use them.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Reporting
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
