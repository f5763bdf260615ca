// Stand-in for the product's own code: the namespace AlneDex.Sender.Client, which the Users area's files import; it hides no name the part reads.
namespace AlneDex.Sender.Client
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
