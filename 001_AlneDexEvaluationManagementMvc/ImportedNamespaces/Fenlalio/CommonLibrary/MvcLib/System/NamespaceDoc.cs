// Stand-in for the namespace Fenlalio.CommonLibrary.MvcLib.System, which part 001's files import; it stands in part 001 (see ImportedNamespaces in its project file).
namespace Fenlalio.CommonLibrary.MvcLib.System
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
