// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.App.SupplierAnnualPurchasingPlanNASearchQueryParametersDataContract.
namespace AlneDex.Services.Community.Contracts.App
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>The supplier annual purchasing plan na search query parameters on the wire.</summary>
    [Serializable]
    [DataContract]
    public class SupplierAnnualPurchasingPlanNASearchQueryParametersDataContract : EntityDataContract
    {
        [DataMember]
        public TypeLOVDataContract? ANtype { get; set; }

        /// <summary>
        /// Year is non-nullable, so a query that omits it deserializes with Year 0 rather than "any
        /// year".
        /// </summary>
        [DataMember]
        public int Year { get; set; }

        /// <summary>
        /// Only one category code and one location code are carried here, unlike the lists the
        /// management screen holds.
        /// </summary>
        [DataMember]
        public string CategoryCode { get; set; }

        [DataMember]
        public string Company { get; set; }

        [DataMember]
        public string LocationCode { get; set; }

        [DataMember]
        public decimal? TotalValueFrom { get; set; }

        [DataMember]
        public decimal? TotalValueTo { get; set; }

        [DataMember]
        public MonthLOVDataContract? BeginDateFrom { get; set; }

        [DataMember]
        public MonthLOVDataContract? BeginDateTo { get; set; }

        [DataMember]
        public string OwnerPortalCode { get; set; }

        [DataMember]
        public string OwnerCompanyCode { get; set; }

        /// <summary>
        /// These are long?, so int page indices from the screen models widen into them implicitly.
        /// </summary>
        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }

        /// <summary>
        /// The enum has no explicit values, so AcquisitionsNeedsBeginDateAsc, its first member, is
        /// 0 and is what a non-nullable field would default to. Making this nullable lets null mean
        /// that no order was chosen, which is distinct from that first value.
        /// </summary>
        [DataMember]
        public SupplierAnnualPurchasingPlanNASearchOrderParamDataContract? OrderParam { get; set; }
    }
}
