// The namespace Fenlalio.CommonLibrary.Services.Client.Services.Common, which the Tendering area's holiday quick preview imports and no project declares; it hides no name the part reads.
namespace Fenlalio.CommonLibrary.Services.Client.Services.Common
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
