// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.App.AnnualPurchasingPlanNASupplierUpdateDataContract.
namespace AlneDex.Services.Community.Contracts.App
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>A plan's acquisition or need to update, on the wire.</summary>
    [Serializable]
    [DataContract]
    public class AnnualPurchasingPlanNASupplierUpdateDataContract : AnnualPurchasingPlanNASupplierDataContract
    {
    }
}
