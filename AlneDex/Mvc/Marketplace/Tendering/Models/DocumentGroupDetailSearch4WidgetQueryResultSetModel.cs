// Stand-in for the product's own code: a document of a dossier's document group, as the opportunity documents widget of a dossier
// (part 024) lists it: its name, when it was uploaded and in how many documents it is used.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class DocumentGroupDetailSearch4WidgetQueryResultSetModel : MVCEntityModelBase
    {
        public DocumentGroupDetailSearch4WidgetQueryResultSetModel()
        {
            DocumentGroupDetailId = new Int64ValueNode();
            AddChildNode(DocumentGroupDetailId);
            DocumentId = new Int64ValueNode();
            AddChildNode(DocumentId);
            Name = new StringValueNode();
            AddChildNode(Name);
            CreateDate = new DateTimeValueNode();
            AddChildNode(CreateDate);
            UseCount = new Int32ValueNode();
            AddChildNode(UseCount);
            Description = new StringValueNode();
            AddChildNode(Description);
        }

        // The document's entry in the group, and the document itself.
        public Int64ValueNode DocumentGroupDetailId { get; set; }

        public Int64ValueNode DocumentId { get; set; }

        public StringValueNode Name { get; set; }

        // When the document was uploaded.
        public DateTimeValueNode CreateDate { get; set; }

        // In how many documents it is used (0: it may be deleted from the group).
        public Int32ValueNode UseCount { get; set; }

        // The document's description (the opportunity dossier work area's documents widget shows it).
        public StringValueNode Description { get; set; }
    }
}
