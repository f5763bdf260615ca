// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.Documents.Services.Contracts.Procedures, which part 024's files import; it hides no name the part reads.
namespace Fenlalio.CommonLibrary.Documents.Services.Contracts.Procedures
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
