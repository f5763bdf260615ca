// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.Services.Contracts.Classifier, which part 004's controller base imports; it hides no name the part reads.
namespace Fenlalio.CommonLibrary.Services.Contracts.Classifier
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
