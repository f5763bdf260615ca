// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.ContractNoticeDateDataContract,
// a date of a contract notice's schedule (the opportunity detail's Init response lists them), with the members its model holds.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>A date of the contract notice's schedule on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ContractNoticeDateDataContract : Fenlalio.CommonLibrary.SOA.EntityDataContract
    {
        [DataMember]
        public long? ContractNoticeScheduleId { get; set; }

        [DataMember]
        public string Label { get; set; }

        [DataMember]
        public string LabelTranslatorKey { get; set; }

        [DataMember]
        public DateTime? SelectedDateTime { get; set; }

        [DataMember]
        public int? Order { get; set; }

        [DataMember]
        public DateTypeDataContract? Type { get; set; }

        [DataMember]
        public bool? ShowInContractNotice { get; set; }

        [DataMember]
        public int? OpeningEnvelopeIndex { get; set; }

        [DataMember]
        public string RequestUniqueName { get; set; }
    }
}
