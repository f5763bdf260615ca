// Stand-in for the maker's framework: a receipt as a receipt display shows it (its reference, document, event, scope, processes, dates, attachments), with the members its callers read.
namespace Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// Holds a receipt's fields as value nodes: strings, dates, enum nodes, a count and an
    /// attachments collection. The constructor creates each node and adds it as a child in
    /// declaration order, so no property starts null and the adapter can set Value on any of them
    /// at once.
    /// </summary>
    [Serializable]
    public abstract class FenlalioReceiptModelGenerated : MVCModelBase
    {
        protected FenlalioReceiptModelGenerated()
        {
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            BuyerPPI = new StringValueNode();
            AddChildNode(BuyerPPI);
            SupplierPPI = new StringValueNode();
            AddChildNode(SupplierPPI);
            CreatedDate = new DateTimeValueNode();
            AddChildNode(CreatedDate);
            GeneratedTime = new DateTimeValueNode();
            AddChildNode(GeneratedTime);
            DocumentType = new DocumentTypeValueNode();
            AddChildNode(DocumentType);
            DocumentReference = new StringValueNode();
            AddChildNode(DocumentReference);
            DocumentDescription = new StringValueNode();
            AddChildNode(DocumentDescription);
            ReceiptEvent = new ReceiptEventValueNode();
            AddChildNode(ReceiptEvent);
            Scope = new ScopeValueNode();
            AddChildNode(Scope);
            MessageType = new MessageTypeValueNode();
            AddChildNode(MessageType);
            IsSigned = new IsSignedValueNode();
            AddChildNode(IsSigned);
            ProcedureReference = new StringValueNode();
            AddChildNode(ProcedureReference);
            ProcedureUniqueIdentifier = new StringValueNode();
            AddChildNode(ProcedureUniqueIdentifier);
            LotsRepliedTo = new StringValueNode();
            AddChildNode(LotsRepliedTo);
            NumberOfAttachements = new Int32ValueNode();
            AddChildNode(NumberOfAttachements);
            Attachments = new FenlalioReceiptAttachmentModelValueNodeCollectionValueNode();
            AddChildNode(Attachments);
        }

        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode BuyerPPI { get; set; }

        public StringValueNode SupplierPPI { get; set; }

        public DateTimeValueNode CreatedDate { get; set; }

        public DateTimeValueNode GeneratedTime { get; set; }

        public DocumentTypeValueNode DocumentType { get; set; }

        public StringValueNode DocumentReference { get; set; }

        public StringValueNode DocumentDescription { get; set; }

        public ReceiptEventValueNode ReceiptEvent { get; set; }

        public ScopeValueNode Scope { get; set; }

        public MessageTypeValueNode MessageType { get; set; }

        public IsSignedValueNode IsSigned { get; set; }

        public StringValueNode ProcedureReference { get; set; }

        public StringValueNode ProcedureUniqueIdentifier { get; set; }

        public StringValueNode LotsRepliedTo { get; set; }

        public Int32ValueNode NumberOfAttachements { get; set; }

        public FenlalioReceiptAttachmentModelValueNodeCollectionValueNode Attachments { get; set; }
    }
}
