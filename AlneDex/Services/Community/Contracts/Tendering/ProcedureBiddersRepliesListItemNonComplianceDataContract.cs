// Stand-in for the product's own contracts (no part ships them): the data contract ProcedureBiddersRepliesListItemNonComplianceDataContract, the fields of the ProcedureBiddersRepliesListItemNonCompliance
// model (as its generated model holds them) that its get by id answers.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract]
    public class ProcedureBiddersRepliesListItemNonComplianceDataContract : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string OtherNonCompliance { get; set; }

        [DataMember]
        public string Notes { get; set; }

        [DataMember]
        public string UserCode { get; set; }

        [DataMember]
        public ProcedureBiddersRepliesListItemNonComplianceTypeDataContract? NonComplianceType { get; set; }

        [DataMember]
        public int? Index { get; set; }

        [DataMember]
        public string ReplyUniqueIdentifier { get; set; }

        [DataMember]
        public long? ProcedureBiddersRepliesListItemNonCompliancesId { get; set; }
    }
}
