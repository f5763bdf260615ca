// Stand-in for the maker's framework: a row of the receiver's search of a supplier's receipts, as the opportunity dossier work area's receipts widget lists it (part 024).
namespace Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class SupplierReceiptSearchQueryResultSetModel : MVCEntityModelBase
    {
        public SupplierReceiptSearchQueryResultSetModel()
        {
            ReceiptId = new Int64ValueNode();
            AddChildNode(ReceiptId);
            DocumentType = new DocumentTypeValueNode();
            AddChildNode(DocumentType);
            DocumentReference = new StringValueNode();
            AddChildNode(DocumentReference);
            EventType = new ReceiptEventValueNode();
            AddChildNode(EventType);
            CreatedDate = new DateTimeValueNode();
            AddChildNode(CreatedDate);
        }

        public Int64ValueNode ReceiptId { get; set; }

        public DocumentTypeValueNode DocumentType { get; set; }

        public StringValueNode DocumentReference { get; set; }

        public ReceiptEventValueNode EventType { get; set; }

        public DateTimeValueNode CreatedDate { get; set; }
    }
}
