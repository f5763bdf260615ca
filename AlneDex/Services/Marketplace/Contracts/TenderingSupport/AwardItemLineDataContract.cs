// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.TenderingSupport.AwardItemLineDataContract.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The award item line on the wire.</summary>
    [Serializable]
    [DataContract]
    public class AwardItemLineDataContract
    {
        // The buyer's line and the supplier's, and the quantities already awarded and already in the basket (part 024's award edit).
        [DataMember]
        public BusinessItemLineDataContract NorlaRen { get; set; }

        [DataMember]
        public BusinessItemLineDataContract SupplierLine { get; set; }

        [DataMember]
        public decimal? PreviouslyAwardedQuantity { get; set; }

        [DataMember]
        public decimal? AlreadyAddedToBasketQuantity { get; set; }
    }
}
