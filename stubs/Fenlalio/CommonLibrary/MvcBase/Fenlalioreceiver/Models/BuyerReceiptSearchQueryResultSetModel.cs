// Stand-in for the maker's framework: a row of the receiver's search of a buyer's receipts, as the screens' models hold it (part 024's
// buyer work areas): the receipt's id, its document's reference and type, its event and when it was created.
namespace Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class BuyerReceiptSearchQueryResultSetModel : MVCEntityModelBase
    {
        public BuyerReceiptSearchQueryResultSetModel()
        {
            ReceiptId = new Int64ValueNode();
            AddChildNode(ReceiptId);
            DocumentReference = new StringValueNode();
            AddChildNode(DocumentReference);
            DocumentType = new DocumentTypeValueNode();
            AddChildNode(DocumentType);
            EventType = new ReceiptEventValueNode();
            AddChildNode(EventType);
            CreatedDate = new DateTimeValueNode();
            AddChildNode(CreatedDate);
        }

        public Int64ValueNode ReceiptId { get; set; }

        public StringValueNode DocumentReference { get; set; }

        public DocumentTypeValueNode DocumentType { get; set; }

        public ReceiptEventValueNode EventType { get; set; }

        public DateTimeValueNode CreatedDate { get; set; }
    }
}
