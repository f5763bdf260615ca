// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.RepliesListGetInboxEnvelopesQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>A reply of the request: its unique identifier and reference, the supplier (commercial name, code, whether active), its delivery, round and whether an amendment invalidated it.</summary>
    [Serializable]
    [DataContract]
    public class RepliesListGetInboxEnvelopesQueryResultSetDataContract
    {
        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string CommercialName { get; set; }

        [DataMember]
        public bool? CompanyIsActive { get; set; }

        [DataMember]
        public string OriginatorCompanyCode { get; set; }

        [DataMember]
        public DateTime? ReplyDeliveryDateTime { get; set; }

        [DataMember]
        public bool InvalidatedByAmendment { get; set; }

        [DataMember]
        public int? RoundNumber { get; set; }
    }
}
