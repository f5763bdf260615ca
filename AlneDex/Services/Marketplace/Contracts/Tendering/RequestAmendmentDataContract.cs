// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.RequestAmendmentDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The request amendment on the wire.</summary>
    [Serializable]
    [DataContract]
    public class RequestAmendmentDataContract
    {
        // The amended object classification (the request amendment model's members of the same names): the free text of an "other"
        // justification of the type of contract, the expected duration of the contract with its unit, and the contract's end date.
        [DataMember]
        public string JustificationTypeOfContractFreeText { get; set; }

        [DataMember]
        public int? Duration { get; set; }

        [DataMember]
        public DurationTypeLovDataContract? DurationType { get; set; }

        [DataMember]
        public DateTime? ContractEndDate { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<RequestAmendmentDetailDataContract> Details { get; set; }

        // Whether the amendment changes the request's schedule only (part 024's procedure edit reads it).
        [DataMember]
        public bool? IsScheduleAmendment { get; set; }
    }
}
