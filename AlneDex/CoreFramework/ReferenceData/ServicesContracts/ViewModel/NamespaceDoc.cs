// Stand-in for the product's own namespace CoreFramework.ReferenceData.ServicesContracts.ViewModel, which the parts import; its types are added as the parts use them.
namespace CoreFramework.ReferenceData.ServicesContracts.ViewModel
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
