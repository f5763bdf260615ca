// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.GetContractExecutionPlansByContractDetailIdQueryResultSetDataContract (the fields of its model, which the contract detail view's transforms copy).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>A row of a contract detail's execution plans (by the detail's id), on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetContractExecutionPlansByContractDetailIdQueryResultSetDataContract
    {

        [DataMember]
        public long? PlanId { get; set; }

        [DataMember]
        public string PlanUniqueIdentifier { get; set; }

        [DataMember]
        public System.DateTime? ExpectedDeliveryDate { get; set; }

        [DataMember]
        public System.DateTime? RealDeliveryDate { get; set; }

        [DataMember]
        public decimal? QuantityToReceive { get; set; }

        [DataMember]
        public decimal? ReceivedQuanity { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.PlanStateDataContract? PlanState { get; set; }

        [DataMember]
        public decimal? ExpectedPercentageOfExecution { get; set; }

        [DataMember]
        public decimal? RealPercentageOfExecution { get; set; }
    }
}
