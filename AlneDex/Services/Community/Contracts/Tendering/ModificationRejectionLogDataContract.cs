// Stand-in for the product's own contracts (no part ships them): the data contract
// AlneDex.Services.Community.Contracts.Tendering.ModificationRejectionLogDataContract (the fields its model holds).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>A rejection (or acknowledgement) of a contract detail modification: who, when, why.</summary>
    [Serializable]
    [DataContract]
    [KnownType(typeof(ModificationRejectionLogCreateDataContract))]
    [KnownType(typeof(ModificationRejectionLogUpdateDataContract))]
    public class ModificationRejectionLogDataContract : EntityDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string Reason { get; set; }

        [DataMember]
        public DateTime? CreationDate { get; set; }

        [DataMember]
        public string UserCode { get; set; }

        [DataMember]
        public ModificationRejectionTypeDataContract? Type { get; set; }

        [DataMember]
        public long? ContractDetailModificationRejectionLogId { get; set; }
    }
}
