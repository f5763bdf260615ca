// Stand-in for the product's own contracts (no part ships them): the data contract ContractNoticeOpeningPhaseConfigDataContract, the fields of the ContractNoticeOpeningPhaseConfig
// model (as its generated model holds them) that its get by id answers.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract]
    public class ContractNoticeOpeningPhaseConfigDataContract : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string Label { get; set; }

        [DataMember]
        public string TranslatedLabel { get; set; }

        [DataMember]
        public DateTime? EstimatedOpeningDateTime { get; set; }

        [DataMember]
        public int? Index { get; set; }

        [DataMember]
        public long? ContractNoticeOpeningPhasesConfigurationId { get; set; }
    }
}
