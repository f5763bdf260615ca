// The namespace Fenlalio.CommonLibrary.DesignPatterns.Commands, which a piece of the SupportData area's support data edit imports and no project declares; it hides no name the part reads.
namespace Fenlalio.CommonLibrary.DesignPatterns.Commands
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
