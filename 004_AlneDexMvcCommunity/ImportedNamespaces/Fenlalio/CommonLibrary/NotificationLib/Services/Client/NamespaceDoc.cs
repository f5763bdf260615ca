// The namespace Fenlalio.CommonLibrary.NotificationLib.Services.Client, which a piece of the SupportData area's support data management imports and no project declares; it hides no name the part reads.
namespace Fenlalio.CommonLibrary.NotificationLib.Services.Client
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
