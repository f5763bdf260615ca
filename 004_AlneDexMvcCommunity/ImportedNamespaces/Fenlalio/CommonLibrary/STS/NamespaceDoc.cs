// The namespace Fenlalio.CommonLibrary.STS, which part 004's SupportData models import and no project declares; it hides no name the part reads.
namespace Fenlalio.CommonLibrary.STS
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
