// The namespace AlneDex.Services.Community.Contracts.Categories.Messages, which part 004 imports and no file declares; it hides no name the part reads.
namespace AlneDex.Services.Community.Contracts.Categories.Messages
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
