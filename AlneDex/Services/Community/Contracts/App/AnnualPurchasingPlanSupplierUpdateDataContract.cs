// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.App.AnnualPurchasingPlanSupplierUpdateDataContract.
namespace AlneDex.Services.Community.Contracts.App
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The annual purchasing plan supplier update on the wire.</summary>
    [Serializable]
    [DataContract]
    public class AnnualPurchasingPlanSupplierUpdateDataContract : EntityDataContract
    {
        /// <summary>
        /// Because the type has [DataContract], DataContractSerializer ignores [Serializable] and
        /// sends only the [DataMember] properties. This contract shares its member list with the
        /// read contract, and together with the create contract it supplies the type arguments of
        /// AnnualPurchasingPlanSupplierCUDListDataContract.
        /// </summary>
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public int Year { get; set; }

        [DataMember]
        public string MissionVision { get; set; }

        [DataMember]
        public string StrategicPerspective { get; set; }

        [DataMember]
        public string ContactName { get; set; }

        [DataMember]
        public string ContactPhone { get; set; }

        [DataMember]
        public string ContactEmail { get; set; }

        /// <summary>
        /// A null budget value is sent as nil, which is distinct from an explicit 0.
        /// </summary>
        [DataMember]
        public decimal? BudgetGlobalValue { get; set; }

        [DataMember]
        public decimal? BudgetMenorQuantia { get; set; }

        [DataMember]
        public decimal? BudgetMinimaQuantia { get; set; }

        [DataMember]
        public AppStateDataContract? BaseState { get; set; }

        [DataMember]
        public DateTime? PublishingDate { get; set; }

        [DataMember]
        public long? CompanyId { get; set; }

        [DataMember]
        public string PPI { get; set; }

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string ProfileDocUniqueName { get; set; }

        [DataMember]
        public string State { get; set; }

        [DataMember]
        public string StateLabel { get; set; }

        [DataMember]
        public string SerialNumber { get; set; }

        /// <summary>
        /// DocumentDateTime and PublishingDate carry no time zone beyond the Kind of the DateTime
        /// the caller sets, and that Kind is what the serializer writes.
        /// </summary>
        [DataMember]
        public DateTime? DocumentDateTime { get; set; }

        [DataMember]
        public short DecimalPlaces { get; set; }

        [DataMember]
        public string CurrencyCode { get; set; }

        [DataMember]
        public string CurrentCulture { get; set; }

        [DataMember]
        public string CatNorm { get; set; }

        [DataMember]
        public string APPCreateAuthor { get; set; }

        [DataMember]
        public string APPCreateCompanyCode { get; set; }

        /// <summary>
        /// APPCreateDate is sent even on an update. A caller that leaves it unset sends
        /// DateTime.MinValue rather than omitting the member.
        /// </summary>
        [DataMember]
        public DateTime APPCreateDate { get; set; }

        [DataMember]
        public string APPLastModifyAuthor { get; set; }

        [DataMember]
        public string APPLastModifyCompanyCode { get; set; }

        [DataMember]
        public DateTime? APPLastModifyDate { get; set; }

        /// <summary>
        /// APPVersionNumber is a plain int. Left unset, it is sent as 0, and the receiver cannot
        /// tell that apart from a real 0.
        /// </summary>
        [DataMember]
        public int APPVersionNumber { get; set; }

        [DataMember]
        public string APPCreateAuthorName { get; set; }

        [DataMember]
        public string NeedsFileId { get; set; }

        [DataMember]
        public string AcquisitionsFileId { get; set; }

        [DataMember]
        public APPPeriodEnumDataContract? APPPeriod { get; set; }

        [DataMember]
        public APPSemesterEnumDataContract? APPSemester { get; set; }

        [DataMember]
        public APPQuarterEnumDataContract? APPQuarter { get; set; }

        [DataMember]
        public string PeriodLabel { get; set; }

        /// <summary>
        /// UniqueIdentifier is a string separate from the numeric Id, and nothing in this type
        /// checks that the two refer to the same record.
        /// </summary>
        [DataMember]
        public string UniqueIdentifier { get; set; }

        /// <summary>
        /// The nested relation contract carries its own Id and
        /// AnnualPurchasingPlanSupplierAnnualPurchasingPlanRelationSupplierId. Both are plain longs
        /// and are sent as 0 when not set.
        /// </summary>
        [DataMember]
        public AnnualPurchasingPlanRelationSupplierDataContract AnnualPurchasingPlanRelationSupplier { get; set; }
    }
}
