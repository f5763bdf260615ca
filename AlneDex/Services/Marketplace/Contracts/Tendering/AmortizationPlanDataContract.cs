// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.AmortizationPlanDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The amortization plan on the wire.</summary>
    [Serializable]
    [DataContract]
    public class AmortizationPlanDataContract
    {
        // The entry's number in the plan, and its payment plan and amortization percentages.
        [DataMember]
        public int? PaymentId { get; set; }

        [DataMember]
        public decimal? PaymentPlanValue { get; set; }

        [DataMember]
        public decimal? AmortizationValue { get; set; }
    }
}
