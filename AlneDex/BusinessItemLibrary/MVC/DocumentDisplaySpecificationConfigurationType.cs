// Stand-in for the product's own code (the business item library's MVC part, in no part): the columns a document's item line
// shows (part 011's schema has its DocumentDisplaySpecificationConfigurationType under AlneDex.BusinessItemLibraryProperties,
// which AlneDex/ can't reference and where the name would clash).
namespace AlneDex.BusinessItemLibrary.MVC
{
    [System.Serializable]
    public class DocumentDisplaySpecificationConfigurationType
    {
        public virtual AlneDex.BusinessItemLibraryProperties.LineConfigurationType Line { get; set; }
    }
}
