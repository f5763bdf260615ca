// The namespace Fenlalio.CommonLibrary.EventManager, which the procedure profile names' model of the Tendering area imports and no project declares; it hides no name the part reads.
namespace Fenlalio.CommonLibrary.EventManager
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
