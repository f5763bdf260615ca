// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.EnterpriseLibrary.BusinessItemLibrary.DocumentManagement.DocumentsManager.Entities, which part 024's App screens imports; it hides no name the part reads.
namespace Fenlalio.CommonLibrary.EnterpriseLibrary.BusinessItemLibrary.DocumentManagement.DocumentsManager.Entities
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
