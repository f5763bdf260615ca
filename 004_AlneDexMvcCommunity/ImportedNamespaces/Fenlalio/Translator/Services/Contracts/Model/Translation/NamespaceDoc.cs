// The namespace Fenlalio.Translator.Services.Contracts.Model.Translation, which a piece of the SupportData area's documents type class edit imports and no project declares; it hides no name the part reads.
namespace Fenlalio.Translator.Services.Contracts.Model.Translation
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
