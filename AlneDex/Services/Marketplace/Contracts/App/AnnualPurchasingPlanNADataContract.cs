// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanNADataContract.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The annual purchasing plan na on the wire.</summary>
    [Serializable]
    [DataContract]
    public class AnnualPurchasingPlanNADataContract
    {
    }
}
