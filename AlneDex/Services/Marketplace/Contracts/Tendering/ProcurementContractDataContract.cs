// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The procurement contract on the wire: its identifier, the buyer's internal comment with its date, its author's name
    /// and the supplier's, its attachments and their ids (part 024's contract attachments and observations dialog).</summary>
    [Serializable]
    [DataContract]
    public class ProcurementContractDataContract
    {
        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string InternalComments { get; set; }

        [DataMember]
        public DateTime? InternalCommentDate { get; set; }

        [DataMember]
        public string InternalCommentsOwnerDispalyName { get; set; }

        [DataMember]
        public string InternalCommentSupplierName { get; set; }

        [DataMember]
        public CustomListDataContract<DocumentDataContract> ContractAttachments { get; set; }

        [DataMember]
        public CustomListDataContract<long> AttachmentsIds { get; set; }
    }
}
