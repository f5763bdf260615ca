// Stand-in for the product's own namespace AlneDex.CategorizationSystem.ServiceContracts.ManagementObjects, which part 027's object context management bulk action imports; it hides no name the part reads. Its types are added as the parts use them.
namespace AlneDex.CategorizationSystem.ServiceContracts.ManagementObjects
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
