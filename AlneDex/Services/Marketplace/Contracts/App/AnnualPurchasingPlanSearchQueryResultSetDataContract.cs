// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanSearchQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>A plan found by the annual purchasing plan search on the wire: what part 024's plan management shows of it.</summary>
    [Serializable]
    [DataContract]
    public class AnnualPurchasingPlanSearchQueryResultSetDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public int? Year { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string State { get; set; }

        [DataMember]
        public AppStateDataContract? BaseState { get; set; }

        [DataMember]
        public int? VersionNumber { get; set; }

        [DataMember]
        public DateTime? PublishingDate { get; set; }

        [DataMember]
        public DateTime? VersionDate { get; set; }

        [DataMember]
        public string CreateAuthor { get; set; }

        [DataMember]
        public string VersionAuthor { get; set; }

        [DataMember]
        public decimal? BudgetGlobalValue { get; set; }

        [DataMember]
        public string CurrencyCode { get; set; }

        [DataMember]
        public short? DecimalPlaces { get; set; }

        [DataMember]
        public long? PublishVersionId { get; set; }
    }
}
