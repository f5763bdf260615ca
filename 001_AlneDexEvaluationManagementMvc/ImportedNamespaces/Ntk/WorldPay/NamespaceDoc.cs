// Stand-in for the namespace Ntk.WorldPay, which part 001's files import; it stands in part 001 (see ImportedNamespaces in its project file).
namespace Ntk.WorldPay
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
