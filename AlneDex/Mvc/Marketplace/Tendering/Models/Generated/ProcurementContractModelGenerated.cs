// Stand-in for the product's own generated code: a procurement contract with the members its callers read (part 024's contract
// attachments and observations dialog): its identifier, the buyer's internal comment with its date, its author's name and the
// supplier's, its attachments and their ids.
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class ProcurementContractModelGenerated : MVCEntityModelBase
    {
        protected ProcurementContractModelGenerated()
        {
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            InternalComments = new StringValueNode();
            AddChildNode(InternalComments);
            InternalCommentDate = new DateTimeValueNode();
            AddChildNode(InternalCommentDate);
            InternalCommentsOwnerDispalyName = new StringValueNode();
            AddChildNode(InternalCommentsOwnerDispalyName);
            InternalCommentSupplierName = new StringValueNode();
            AddChildNode(InternalCommentSupplierName);
            ContractAttachments = new DocumentModelValueNodeCollectionValueNode();
            AddChildNode(ContractAttachments);
            AttachmentsIds = new Int64ValueNodeCollection();
            AddChildNode(AttachmentsIds);
        }

        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode InternalComments { get; set; }

        public DateTimeValueNode InternalCommentDate { get; set; }

        public StringValueNode InternalCommentsOwnerDispalyName { get; set; }

        public StringValueNode InternalCommentSupplierName { get; set; }

        public DocumentModelValueNodeCollectionValueNode ContractAttachments { get; set; }

        public Int64ValueNodeCollection AttachmentsIds { get; set; }
    }
}
