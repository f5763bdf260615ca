// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.App.SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.App
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The supplier annual purchasing plan search by app query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetDataContract : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string Entity { get; set; }

        [DataMember]
        public int Year { get; set; }

        [DataMember]
        public DateTime? PublishingDate { get; set; }

        [DataMember]
        public decimal? GlobalValue { get; set; }

        [DataMember]
        public int Version { get; set; }

        [DataMember]
        public DateTime? Modified { get; set; }

        [DataMember]
        public AppStateDataContract? State { get; set; }

        [DataMember]
        public string CurrencyCode { get; set; }

        [DataMember]
        public short DecimalPlaces { get; set; }

        [DataMember]
        public string PPI { get; set; }
    }
}
