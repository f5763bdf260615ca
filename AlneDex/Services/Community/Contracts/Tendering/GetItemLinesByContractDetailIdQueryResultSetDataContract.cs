// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.GetItemLinesByContractDetailIdQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>An item line of a contract detail with its quantities and deliveries, as the plan edit lists them, on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetItemLinesByContractDetailIdQueryResultSetDataContract : EntityDataContract
    {
        [DataMember]
        public long? BusinessItemLineId { get; set; }

        [DataMember]
        public string BusinessItemLineIdentifier { get; set; }

        [DataMember]
        public string BusinessItemLineItemCode { get; set; }

        [DataMember]
        public string BusinessItemLineDescription { get; set; }

        [DataMember]
        public string BusinessItemLineUnit { get; set; }

        [DataMember]
        public decimal? BusinessItemLineQuantity { get; set; }

        [DataMember]
        public decimal? ReceivedQuantity { get; set; }

        [DataMember]
        public DateTime? ExpectedDeliveryDate { get; set; }

        [DataMember]
        public decimal? QuantityToReceive { get; set; }

        [DataMember]
        public DateTime? RealDeliveryDate { get; set; }

        [DataMember]
        public string DeliveryObservations { get; set; }

        [DataMember]
        public decimal? TotalReceivedQuantity { get; set; }
    }
}
