// The namespace DotNetLib.Web.File, which the company type management bulk action's generated controller imports and no project declares; it hides no name the part reads.
namespace DotNetLib.Web.File
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
