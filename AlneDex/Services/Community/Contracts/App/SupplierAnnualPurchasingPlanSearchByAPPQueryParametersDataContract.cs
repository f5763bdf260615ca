// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.App.SupplierAnnualPurchasingPlanSearchByAPPQueryParametersDataContract.
namespace AlneDex.Services.Community.Contracts.App
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The supplier annual purchasing plan search by app query parameters on the wire.</summary>
    [Serializable]
    [DataContract]
    public class SupplierAnnualPurchasingPlanSearchByAPPQueryParametersDataContract : EntityDataContract
    {
        [DataMember]
        public int Year { get; set; }

        [DataMember]
        public string Company { get; set; }

        [DataMember]
        public string LocationCode { get; set; }

        [DataMember]
        public decimal? GlobalValueFrom { get; set; }

        [DataMember]
        public decimal? GlobalValueTo { get; set; }

        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }

        [DataMember]
        public SupplierAnnualPurchasingPlanSearchByAPPOrderParamDataContract? OrderParam { get; set; }
    }
}
