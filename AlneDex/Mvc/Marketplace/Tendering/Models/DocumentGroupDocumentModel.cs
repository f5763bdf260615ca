// Stand-in for the product's own code: a document of a document group (the documents chosen in the document group dialog that the
// reply envelope attaches to an envelope item): the archive's document, its detail in the group, its name and description.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class DocumentGroupDocumentModel : MVCEntityModelBase
    {
        public DocumentGroupDocumentModel()
        {
            AddChildNode(DocumentId = new Int64ValueNode());
            AddChildNode(DetailId = new Int64ValueNode());
            AddChildNode(Name = new StringValueNode());
            AddChildNode(Description = new StringValueNode());
        }

        public Int64ValueNode DocumentId { get; set; }

        public Int64ValueNode DetailId { get; set; }

        public StringValueNode Name { get; set; }

        public StringValueNode Description { get; set; }
    }
}
