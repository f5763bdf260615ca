// Stand-in for the maker's framework: the criteria of the receipt search, with the members its callers read (part 024's receipt management).
namespace Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// Holds the receipt search criteria as value nodes; the constructor creates and adds as a
    /// child each node this class declares, and first adds AllWords2Search, which is declared
    /// outside this class and not created here.
    /// </summary>
    [Serializable]
    public abstract class ReceiptIndexedSearchQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
    {
        protected ReceiptIndexedSearchQueryParametersModelGenerated()
        {
            AddChildNode(AllWords2Search);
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
            DateFrom = new DateTimeValueNode();
            AddChildNode(DateFrom);
            DateTo = new DateTimeValueNode();
            AddChildNode(DateTo);
            PPI = new StringValueNode();
            AddChildNode(PPI);
            ReceiptSide = new MessageOriginSideValueNode();
            AddChildNode(ReceiptSide);
            OrderParam = new ReceiptIndexedSearchOrderParamDataContractValueNode();
            AddChildNode(OrderParam);
            StartIdx = new Int64ValueNode();
            AddChildNode(StartIdx);
            EndIdx = new Int64ValueNode();
            AddChildNode(EndIdx);
        }

        public StringValueNode UniqueIdentifier { get; set; }

        public DocumentTypeValueNode DocumentType { get; set; }

        public StringValueNode DocumentReference { get; set; }

        public StringValueNode DocumentDescription { get; set; }

        public ReceiptEventValueNode EventType { get; set; }

        public DateTimeValueNode DateFrom { get; set; }

        public DateTimeValueNode DateTo { get; set; }

        public StringValueNode PPI { get; set; }

        public MessageOriginSideValueNode ReceiptSide { get; set; }

        public ReceiptIndexedSearchOrderParamDataContractValueNode OrderParam { get; set; }

        public Int64ValueNode StartIdx { get; set; }

        public Int64ValueNode EndIdx { get; set; }
    }
}
