// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanDataContract.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The annual purchasing plan on the wire.</summary>
    [Serializable]
    [DataContract]
    public class AnnualPurchasingPlanDataContract
    {
    }
}
