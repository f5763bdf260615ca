// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.App.AnnualPurchasingPlanNASupplierCreateDataContract.
namespace AlneDex.Services.Community.Contracts.App
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>A plan's acquisition or need to create, on the wire.</summary>
    [Serializable]
    [DataContract]
    public class AnnualPurchasingPlanNASupplierCreateDataContract : AnnualPurchasingPlanNASupplierDataContract
    {
    }
}
