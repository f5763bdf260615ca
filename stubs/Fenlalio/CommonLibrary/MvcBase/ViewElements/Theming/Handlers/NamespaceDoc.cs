// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.Theming.Handlers, which the parts import; its types are added as the parts use them.
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.Theming.Handlers
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
