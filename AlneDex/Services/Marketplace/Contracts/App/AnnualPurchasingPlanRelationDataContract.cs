// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanRelationDataContract.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The relation of an annual purchasing plan on the wire: the one its versions share, under which its planned acquisitions
    /// and additional needs are kept (their AnnualPurchasingPlanRelationAPPIdId), as part 024's plan edit reads it.</summary>
    [Serializable]
    [DataContract]
    public class AnnualPurchasingPlanRelationDataContract
    {
        [DataMember]
        public long Id { get; set; }
    }
}
