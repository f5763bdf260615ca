// The namespace Fenlalio.CommonLibrary.MvcLib.Models, which Fenlalio.CommonLibrary.SSO.STS.Mvc imports and no project declares; it hides no name the part reads.
namespace Fenlalio.CommonLibrary.MvcLib.Models
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
