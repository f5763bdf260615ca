// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.ContractExecutionPlanItemLineDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>An item line of a contract execution plan (its business item line and quantities) on the wire.</summary>
    [Serializable]
    [DataContract]
    [KnownType(typeof(ContractExecutionPlanItemLineCreateDataContract))]
    [KnownType(typeof(ContractExecutionPlanItemLineUpdateDataContract))]
    public class ContractExecutionPlanItemLineDataContract : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }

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
        public decimal? ReceivedQuanity { get; set; }

        [DataMember]
        public decimal? QuantityToReceive { get; set; }

        [DataMember]
        public long? ContractExecutionPlanItemLinesId { get; set; }
    }
}
