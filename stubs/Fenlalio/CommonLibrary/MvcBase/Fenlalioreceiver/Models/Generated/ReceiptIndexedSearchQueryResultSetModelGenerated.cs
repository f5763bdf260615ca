// Stand-in for the maker's framework: a receipt found by the receipt search, with the members its callers read (part 024's receipt
// management grid: its reference, document's kind, reference and description, event and date, and the receipt's id its detail link opens).
namespace Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class ReceiptIndexedSearchQueryResultSetModelGenerated : MVCModelBase
    {
        protected ReceiptIndexedSearchQueryResultSetModelGenerated()
        {
            ReceiptId = new Int64ValueNode();
            AddChildNode(ReceiptId);
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            DocumentType = new DocumentTypeValueNode();
            AddChildNode(DocumentType);
            DocumentReference = new StringValueNode();
            AddChildNode(DocumentReference);
            DocumentDescription = new StringValueNode();
            AddChildNode(DocumentDescription);
            EventType = new ReceiptEventValueNode();
            AddChildNode(EventType);
            CreatedDate = new DateTimeValueNode();
            AddChildNode(CreatedDate);
        }

        public Int64ValueNode ReceiptId { get; set; }

        public StringValueNode UniqueIdentifier { get; set; }

        public DocumentTypeValueNode DocumentType { get; set; }

        public StringValueNode DocumentReference { get; set; }

        public StringValueNode DocumentDescription { get; set; }

        public ReceiptEventValueNode EventType { get; set; }

        public DateTimeValueNode CreatedDate { get; set; }
    }
}
