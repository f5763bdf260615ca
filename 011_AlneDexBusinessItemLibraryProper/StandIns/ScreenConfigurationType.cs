// Stand-in for the product's own members of the business item library's screen configuration that the schema does not hold: the
// display specification of each kind of document the library's MVC part sets up (its cost document ...), which part 024's
// comparative analysis edit reads.
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace AlneDex.BusinessItemLibraryProperties
{
    public partial class ScreenConfigurationType
    {
        [XmlIgnore]
        public virtual Dictionary<AlneDex.BusinessItemLibrary.MVC.DocumentsType, DocumentDisplaySpecificationType> Documents { get; set; } = new Dictionary<AlneDex.BusinessItemLibrary.MVC.DocumentsType, DocumentDisplaySpecificationType>();

        // The display specification of the kind of document; as the schema's own, it throws when the configuration has none.
        public DocumentDisplaySpecificationType this[AlneDex.BusinessItemLibrary.MVC.DocumentsType documentType]
        {
            get
            {
                DocumentDisplaySpecificationType docSpec;
                if (!Documents.TryGetValue(documentType, out docSpec) || docSpec == null)
                    throw new Exception(string.Format("No DocumentDisplaySpecification for \"{0}\" was found.", Enum.GetName(typeof(AlneDex.BusinessItemLibrary.MVC.DocumentsType), documentType)));
                return docSpec;
            }
        }
    }
}
