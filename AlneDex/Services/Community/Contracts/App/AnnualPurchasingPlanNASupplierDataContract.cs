// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.App.AnnualPurchasingPlanNASupplierDataContract.
namespace AlneDex.Services.Community.Contracts.App
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>A plan's acquisition or need (its dates, duration, budget, contact, procedure, kind and location) on the wire.</summary>
    [Serializable]
    [DataContract]
    [KnownType(typeof(AnnualPurchasingPlanNASupplierCreateDataContract))]
    [KnownType(typeof(AnnualPurchasingPlanNASupplierUpdateDataContract))]
    public class AnnualPurchasingPlanNASupplierDataContract : EntityDataContract
    {
        /// <summary>
        /// The KnownType attributes let a member typed as this contract carry
        /// AnnualPurchasingPlanNASupplierCreateDataContract or
        /// AnnualPurchasingPlanNASupplierUpdateDataContract; the create type adds no members, so
        /// this list is its whole wire shape. Id is a non-nullable long and goes out as 0 when
        /// unset.
        /// </summary>
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Both expected dates are nullable MonthLOVDataContract values rather than DateTime
        /// values.
        /// </summary>
        [DataMember]
        public MonthLOVDataContract? ExpectedBeginDate { get; set; }

        [DataMember]
        public MonthLOVDataContract? ExpectedDueDateReceivingReplies { get; set; }

        /// <summary>
        /// ExpectedDuration carries only a number; ExpectedDurationUnit supplies its unit, and
        /// either may be null on its own.
        /// </summary>
        [DataMember]
        public int? ExpectedDuration { get; set; }

        [DataMember]
        public ExpectedDurationUnitLOVDataContract? ExpectedDurationUnit { get; set; }

        [DataMember]
        public BudgetOriginLOVDataContract? BudgetOrigin { get; set; }

        /// <summary>
        /// Amounts are decimal, keeping them exact, with null distinct from 0.
        /// </summary>
        [DataMember]
        public decimal? ExpectedTotalValue { get; set; }

        [DataMember]
        public decimal? ExpectedValueActualBudget { get; set; }

        [DataMember]
        public bool? FutureBudgetRequired { get; set; }

        [DataMember]
        public FutureBudgetStateLOVDataContract? FutureBudgetState { get; set; }

        [DataMember]
        public string ContactName { get; set; }

        [DataMember]
        public string ContactPhone { get; set; }

        [DataMember]
        public string ContactEmail { get; set; }

        [DataMember]
        public string PPCUniqueName { get; set; }

        [DataMember]
        public string PPCName { get; set; }

        /// <summary>
        /// PPCIdId is a nullable long sent beside the PPCUniqueName and PPCName strings; each of
        /// the three is set on its own.
        /// </summary>
        [DataMember]
        public long? PPCIdId { get; set; }

        /// <summary>
        /// Imported and HasImportErrors are bool? here, so each can arrive as null as well as true
        /// or false; the HasImportErrors of AcquisitionsSupplierSearchQueryResultSetDataContract is
        /// a plain bool instead.
        /// </summary>
        [DataMember]
        public bool? Imported { get; set; }

        [DataMember]
        public bool? HasImportErrors { get; set; }

        [DataMember]
        public TypeLOVDataContract? Type { get; set; }

        [DataMember]
        public string OperationName { get; set; }

        [DataMember]
        public string OperationReference { get; set; }

        [DataMember]
        public string SubProcedureTypeCode { get; set; }

        [DataMember]
        public string Categories { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public bool? SeleccionAbreviadaAcuerdoMarco { get; set; }

        [DataMember]
        public bool? ComplyWithMinimalPurchaseFromSmallProducers { get; set; }

        [DataMember]
        public bool? HasItemsNotRelatedToTheArticle { get; set; }

        [DataMember]
        public bool? TenderAssociatedToSMEs { get; set; }

        [DataMember]
        public bool? LotsAssociatedToSMEs { get; set; }

        /// <summary>
        /// The location travels as three separate strings, code, version and norm.
        /// </summary>
        [DataMember]
        public string LocationCode { get; set; }

        [DataMember]
        public string LocationVersion { get; set; }

        [DataMember]
        public string LocationNorm { get; set; }

        /// <summary>
        /// These two nullable longs are separate ids; either may be absent from a given instance.
        /// </summary>
        [DataMember]
        public long? AnnualPurchasingPlanRelationSupplierAPPIdId { get; set; }

        [DataMember]
        public long? AnnualPurchasingPlanSupplierAPPIdId { get; set; }
    }
}
