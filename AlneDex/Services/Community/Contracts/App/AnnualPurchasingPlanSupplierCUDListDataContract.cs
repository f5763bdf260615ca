// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.App.AnnualPurchasingPlanSupplierCUDListDataContract.
namespace AlneDex.Services.Community.Contracts.App
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The annual purchasing plan supplier cud list on the wire.</summary>
    [Serializable]
    [DataContract]
    public class AnnualPurchasingPlanSupplierCUDListDataContract : CUDListDataContract<AnnualPurchasingPlanSupplierCreateDataContract, AnnualPurchasingPlanSupplierUpdateDataContract>
    {
    }
}
