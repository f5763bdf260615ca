// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.MvcLib.TranslationModel, which the parts import; its types are added as the parts use them.
namespace Fenlalio.CommonLibrary.MvcLib.TranslationModel
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
