// The namespace Translator.Mvc.Controllers, which a piece of the App area's plan screens imports and no project declares; it hides no name the part reads.
namespace Translator.Mvc.Controllers
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
