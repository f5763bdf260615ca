// Stand-in for the product's own code: the response message InitContractExecutionPlanEditByPercentageModelResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The plan shown, with its dates, percentages, reference and description, and whether it may be edited.</summary>
    [MessageContract]
    public class InitContractExecutionPlanEditByPercentageModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public ContractExecutionPlanDataContract CurrentPlan { get; set; }

        [MessageBodyMember]
        public DateTime? ExpectedDeliveryDate { get; set; }

        [MessageBodyMember]
        public DateTime? RealDeliveryDate { get; set; }

        [MessageBodyMember]
        public decimal? ExpectedPercentage { get; set; }

        [MessageBodyMember]
        public decimal? RealPercentage { get; set; }

        [MessageBodyMember]
        public string ContractModelKey { get; set; }

        [MessageBodyMember]
        public string Reference { get; set; }

        [MessageBodyMember]
        public string Description { get; set; }

        [MessageBodyMember]
        public string ContractDetailUniqueIdentitifier { get; set; }

        [MessageBodyMember]
        public bool? EditAvailable { get; set; }
    }
}
