// Stand-in for the maker's framework: an item listed on a receipt (a document, a report, a participant ...), with the members its callers read.
namespace Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// Holds one receipt item's fields as value nodes; the constructor creates each, with
    /// signatures as a collection node, and adds it as a child, so no property starts null.
    /// </summary>
    [Serializable]
    public abstract class FenlalioReceiptAttachmentModelGenerated : MVCModelBase
    {
        protected FenlalioReceiptAttachmentModelGenerated()
        {
            ItemId = new Int64ValueNode();
            AddChildNode(ItemId);
            Name = new StringValueNode();
            AddChildNode(Name);
            Description = new StringValueNode();
            AddChildNode(Description);
            ItemReference = new StringValueNode();
            AddChildNode(ItemReference);
            ItemDate = new DateTimeValueNode();
            AddChildNode(ItemDate);
            VAT = new StringValueNode();
            AddChildNode(VAT);
            SubmissionType = new SubmissionTypeValueNode();
            AddChildNode(SubmissionType);
            IsSigned = new BooleanValueNode();
            AddChildNode(IsSigned);
            Signatures = new SignatureModelValueNodeCollectionValueNode();
            AddChildNode(Signatures);
        }

        public Int64ValueNode ItemId { get; set; }

        public StringValueNode Name { get; set; }

        public StringValueNode Description { get; set; }

        public StringValueNode ItemReference { get; set; }

        public DateTimeValueNode ItemDate { get; set; }

        public StringValueNode VAT { get; set; }

        public SubmissionTypeValueNode SubmissionType { get; set; }

        public BooleanValueNode IsSigned { get; set; }

        public SignatureModelValueNodeCollectionValueNode Signatures { get; set; }
    }
}
