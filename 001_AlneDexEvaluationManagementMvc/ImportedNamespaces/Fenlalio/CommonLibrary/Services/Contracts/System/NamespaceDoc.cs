// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.Services.Contracts.System, which part 001's files import; it stands here and not in
// stubs/Fenlalio because there it would hide the namespace System from the framework's own files under the same namespace.
namespace Fenlalio.CommonLibrary.Services.Contracts.System
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
