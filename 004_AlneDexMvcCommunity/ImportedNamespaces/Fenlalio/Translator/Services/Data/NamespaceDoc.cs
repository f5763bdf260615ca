// Stand-in for the maker's framework: the namespace Fenlalio.Translator.Services.Data, which part 004's password policy edit imports; it hides no name the part reads.
namespace Fenlalio.Translator.Services.Data
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
