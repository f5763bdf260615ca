// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.App.AnnualPurchasingPlanRelationSupplierUpdateDataContract.
namespace AlneDex.Services.Community.Contracts.App
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The annual purchasing plan relation supplier update on the wire.</summary>
    [Serializable]
    [DataContract]
    public class AnnualPurchasingPlanRelationSupplierUpdateDataContract : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public long AnnualPurchasingPlanSupplierAnnualPurchasingPlanRelationSupplierId { get; set; }
    }
}
