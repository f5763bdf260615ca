// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.DependencyInjection.Constructor.IoC, which the parts import; its types are added as the parts use them.
namespace Fenlalio.CommonLibrary.DependencyInjection.Constructor.IoC
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
