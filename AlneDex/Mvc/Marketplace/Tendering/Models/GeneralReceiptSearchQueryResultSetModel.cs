// Stand-in for the product's own code: a receipt of a procedure profile instance (a document sent or received and its event), as part
// 024's receipts widget lists it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class GeneralReceiptSearchQueryResultSetModel : MVCEntityModelBase
    {
        public GeneralReceiptSearchQueryResultSetModel()
        {
            ReceiptId = new Int64ValueNode();
            AddChildNode(ReceiptId);
            DocumentReference = new StringValueNode();
            AddChildNode(DocumentReference);
            DocumentType = new DocumentTypeValueNode();
            AddChildNode(DocumentType);
            EventType = new ReceiptEventValueNode();
            AddChildNode(EventType);
            UserCreator = new StringValueNode();
            AddChildNode(UserCreator);
            CompanyCreator = new StringValueNode();
            AddChildNode(CompanyCreator);
            CompanyDestination = new StringValueNode();
            AddChildNode(CompanyDestination);
            CreatedDate = new DateTimeValueNode();
            AddChildNode(CreatedDate);
        }

        public Int64ValueNode ReceiptId { get; set; }

        // The document the receipt is for, its kind and the event (sent, received ...).
        public StringValueNode DocumentReference { get; set; }

        public DocumentTypeValueNode DocumentType { get; set; }

        public ReceiptEventValueNode EventType { get; set; }

        // Who made the document (user and company) and the company it went to.
        public StringValueNode UserCreator { get; set; }

        public StringValueNode CompanyCreator { get; set; }

        public StringValueNode CompanyDestination { get; set; }

        public DateTimeValueNode CreatedDate { get; set; }
    }
}
