// Stand-in for the product's own code: the namespace AlneDex.Mvc.Community.App.ViewElements, which the App area's files imports; it hides no name the part reads.
namespace AlneDex.Mvc.Community.App.ViewElements
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
