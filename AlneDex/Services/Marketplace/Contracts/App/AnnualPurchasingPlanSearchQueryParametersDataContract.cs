// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanSearchQueryParametersDataContract.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The annual purchasing plan search query parameters on the wire, with the members part 024's plan management sets.</summary>
    [Serializable]
    [DataContract]
    public class AnnualPurchasingPlanSearchQueryParametersDataContract : MVCManSearchQueryParametersDataContractBase
    {
        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public string Year { get; set; }

        [DataMember]
        public DateTime? PublishingDateFrom { get; set; }

        [DataMember]
        public DateTime? PublishingDateTo { get; set; }

        [DataMember]
        public DateTime? VersionDateFrom { get; set; }

        [DataMember]
        public DateTime? VersionDateTo { get; set; }

        [DataMember]
        public string LocationCode { get; set; }

        [DataMember]
        public long? BusinessOperationId { get; set; }

        // Whether the plans' planned acquisitions are searched too (a business operation or a location among the criteria).
        [DataMember]
        public bool? SearchInNA { get; set; }

        [DataMember]
        public decimal? BudgetGlobalValueFrom { get; set; }

        [DataMember]
        public decimal? BudgetGlobalValueTo { get; set; }

        [DataMember]
        public AppStateDataContract? BaseState { get; set; }

        [DataMember]
        public string CreateAuthor { get; set; }

        [DataMember]
        public string VersionAuthor { get; set; }

        [DataMember]
        public AnnualPurchasingPlanSearchOrderParamDataContract? OrderParam { get; set; }

        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }
    }
}
