// Stand-in for the sign-in library: the namespace StarterSTSLib.Models.AccountViewModels, which part 004's screens import; it hides no name the part reads.
namespace StarterSTSLib.Models.AccountViewModels
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
