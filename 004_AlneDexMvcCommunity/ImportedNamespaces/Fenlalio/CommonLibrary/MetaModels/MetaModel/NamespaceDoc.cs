// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.MetaModels.MetaModel, which part 004's email template edit screen (in an import alias nothing uses) imports; it hides no name the part reads.
namespace Fenlalio.CommonLibrary.MetaModels.MetaModel
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
