// The namespace Fenlalio.CommonLibrary.MvcBase.Rules, which a piece of the SupportData area imports and no project declares; it hides no name the part reads.
namespace Fenlalio.CommonLibrary.MvcBase.Rules
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
