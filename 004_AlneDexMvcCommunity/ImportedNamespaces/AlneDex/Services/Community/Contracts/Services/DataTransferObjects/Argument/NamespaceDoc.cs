// The namespace AlneDex.Services.Community.Contracts.Services.DataTransferObjects.Argument, which part 004 imports and no file declares; it hides no name the part reads.
namespace AlneDex.Services.Community.Contracts.Services.DataTransferObjects.Argument
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
