// Stand-in for the product's own code (the business item library's MVC part, in no part): a named screen configuration, with the
// display specification of each kind of document (part 011's schema has its ScreenConfigurationType under
// AlneDex.BusinessItemLibraryProperties, which AlneDex/ can't reference and where the name would clash).
namespace AlneDex.BusinessItemLibrary.MVC
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class ScreenConfigurationType
    {
        public virtual string Name { get; set; }

        public virtual Dictionary<DocumentsType, DocumentDisplaySpecificationType> Documents { get; set; } = new Dictionary<DocumentsType, DocumentDisplaySpecificationType>();

        // The display specification of the kind of document; as part 011's, it throws when the configuration has none.
        public DocumentDisplaySpecificationType this[DocumentsType documentType]
        {
            get
            {
                DocumentDisplaySpecificationType docSpec;
                if (!Documents.TryGetValue(documentType, out docSpec) || docSpec == null)
                    throw new Exception(string.Format("No DocumentDisplaySpecification for \"{0}\" was found.", Enum.GetName(typeof(DocumentsType), documentType)));
                return docSpec;
            }
        }
    }
}
