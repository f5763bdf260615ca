// Stand-in for the product's own code (the business item library's MVC part, in no part): how a kind of document shows its items
// (part 011's schema has its DocumentDisplaySpecificationType under AlneDex.BusinessItemLibraryProperties, which AlneDex/ can't
// reference and where the name would clash).
namespace AlneDex.BusinessItemLibrary.MVC
{
    [System.Serializable]
    public class DocumentDisplaySpecificationType
    {
        public virtual DocumentDisplaySpecificationConfigurationType Item { get; set; }
    }
}
