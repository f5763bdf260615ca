// Stand-in for the maker's framework: the namespace Fenlalio.Ssp.Mvcs.SspLayout.Controllers.Specialized, which the parts import; its types are added as the parts use them.
namespace Fenlalio.Ssp.Mvcs.SspLayout.Controllers.Specialized
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
