// Stand-in for the product's own code: the namespace System.Web.UI.Design, which part 024's files import; it hides no name the part reads.
namespace System.Web.UI.Design
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
