// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanNADataContract.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>A plan's planned acquisition or need on the wire: what part 024's planned acquisition view shows of it.</summary>
    [Serializable]
    [DataContract]
    public class AnnualPurchasingPlanNADataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public MonthLOVDataContract? ExpectedBeginDate { get; set; }

        [DataMember]
        public MonthLOVDataContract? ExpectedDueDateReceivingReplies { get; set; }

        [DataMember]
        public int? ExpectedDuration { get; set; }

        [DataMember]
        public ExpectedDurationUnitLOVDataContract? ExpectedDurationUnit { get; set; }

        [DataMember]
        public decimal? ExpectedTotalValue { get; set; }

        [DataMember]
        public decimal? ExpectedValueActualBudget { get; set; }

        [DataMember]
        public bool? FutureBudgetRequired { get; set; }

        [DataMember]
        public string ContactName { get; set; }

        [DataMember]
        public string ContactPhone { get; set; }

        [DataMember]
        public string ContactEmail { get; set; }

        [DataMember]
        public string Categories { get; set; }

        [DataMember]
        public long? OperationId { get; set; }

        [DataMember]
        public string LocationCode { get; set; }

        [DataMember]
        public string LocationVersion { get; set; }

        [DataMember]
        public string LocationNorm { get; set; }

        // Its kind, its plan, its procedure profile catalog and sub procedure type (part 024's acquisition dialog saves them).
        [DataMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.TypeLOVDataContract? Type { get; set; }

        [DataMember]
        public long? AnnualPurchasingPlanRelationAPPIdId { get; set; }

        [DataMember]
        public long? PPCIdId { get; set; }

        [DataMember]
        public string PPCUniqueName { get; set; }

        [DataMember]
        public string PPCName { get; set; }

        [DataMember]
        public string SubProcedureTypeCode { get; set; }
    }
}
