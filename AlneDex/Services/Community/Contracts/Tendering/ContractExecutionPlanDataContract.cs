// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.ContractExecutionPlanDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>A contract execution plan (its dates, quantities, percentages and state) on the wire.</summary>
    [Serializable]
    [DataContract]
    [KnownType(typeof(ContractExecutionPlanCreateDataContract))]
    [KnownType(typeof(ContractExecutionPlanUpdateDataContract))]
    public class ContractExecutionPlanDataContract : EntityDataContract
    {
        /// <summary>
        /// Unlike the other members, Id is not nullable, so an unset Id is sent as 0; the Create
        /// and Update types add no members and carry it as well.
        /// </summary>
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public DateTime? ExpectedDeliveryDate { get; set; }

        /// <summary>
        /// Quantities and percentages are decimal? so that a value not given (nil) stays apart from
        /// a real 0.
        /// </summary>
        [DataMember]
        public decimal? QuantityToReceive { get; set; }

        /// <summary>
        /// Each expected value has its real counterpart: ExpectedDeliveryDate with
        /// RealDeliveryDate, QuantityToReceive with ReceivedQuanity, ExpectedPercentageOfExecution
        /// with RealPercentageOfExecution.
        /// </summary>
        [DataMember]
        public DateTime? RealDeliveryDate { get; set; }

        [DataMember]
        public decimal? ReceivedQuanity { get; set; }

        /// <summary>
        /// Nullable, so an absent plan state is not read as the enum's 0 value.
        /// </summary>
        [DataMember]
        public PlanStateDataContract? PlanState { get; set; }

        [DataMember]
        public string PlanReference { get; set; }

        [DataMember]
        public string DeliveryObservations { get; set; }

        [DataMember]
        public decimal? ExpectedPercentageOfExecution { get; set; }

        [DataMember]
        public decimal? RealPercentageOfExecution { get; set; }

        [DataMember]
        public string ProcurementContractUniqueIdentifier { get; set; }

        /// <summary>
        /// Nullable for the same reason as PlanState.
        /// </summary>
        [DataMember]
        public ContractExecutionTypeDataContract? ContractExecutionType { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public long? ContractDetailExecutionPlanId { get; set; }
    }
}
