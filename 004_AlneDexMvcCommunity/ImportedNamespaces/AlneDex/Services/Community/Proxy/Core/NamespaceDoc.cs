// The namespace AlneDex.Services.Community.Proxy.Core, which a piece of the Credits area imports and no project declares; it hides no name the part reads.
namespace AlneDex.Services.Community.Proxy.Core
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
