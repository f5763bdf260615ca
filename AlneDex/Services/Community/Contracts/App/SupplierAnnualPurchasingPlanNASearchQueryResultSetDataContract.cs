// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.App.SupplierAnnualPurchasingPlanNASearchQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.App
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>The supplier annual purchasing plan na search query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class SupplierAnnualPurchasingPlanNASearchQueryResultSetDataContract : EntityDataContract
    {
        /// <summary>
        /// AppId is a non-nullable long identifying the row's plan. Each row also repeats its
        /// plan's Entity and Year, so rows of one plan share those values.
        /// </summary>
        [DataMember]
        public long AppId { get; set; }

        [DataMember]
        public string Entity { get; set; }

        [DataMember]
        public int Year { get; set; }

        [DataMember]
        public string Categories { get; set; }

        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// This uses the same type as BeginDateFrom and BeginDateTo in the query parameters, so a
        /// row's BeginDate can be compared directly with those bounds.
        /// </summary>
        [DataMember]
        public MonthLOVDataContract? BeginDate { get; set; }

        /// <summary>
        /// ExpectedDuration has no unit of its own: a value of 6 means nothing until it is paired
        /// with ExpectedDurationUnit. Each of the two is nullable on its own, so either can arrive
        /// without the other.
        /// </summary>
        [DataMember]
        public int? ExpectedDuration { get; set; }

        [DataMember]
        public ExpectedDurationUnitLOVDataContract? ExpectedDurationUnit { get; set; }

        [DataMember]
        public string PPCUniqueName { get; set; }

        [DataMember]
        public string ProcedureTypeName { get; set; }

        [DataMember]
        public string SubProcedureTypeName { get; set; }

        /// <summary>
        /// TotalValue travels beside CurrencyCode and DecimalPlaces in the same row.
        /// </summary>
        [DataMember]
        public decimal? TotalValue { get; set; }

        /// <summary>
        /// A location arrives as three separate strings: code, version and norm.
        /// </summary>
        [DataMember]
        public string LocationCode { get; set; }

        [DataMember]
        public string LocationVersion { get; set; }

        [DataMember]
        public string LocationNorm { get; set; }

        [DataMember]
        public string ContactName { get; set; }

        [DataMember]
        public string ContactPhone { get; set; }

        [DataMember]
        public string ContactEmail { get; set; }

        [DataMember]
        public string CurrencyCode { get; set; }

        /// <summary>
        /// DecimalPlaces is a non-nullable short, so a row that omits it deserializes as 0.
        /// </summary>
        [DataMember]
        public short DecimalPlaces { get; set; }

        [DataMember]
        public int Version { get; set; }

        /// <summary>
        /// This is bool?, so null is distinct from false.
        /// </summary>
        [DataMember]
        public bool? SeleccionAbreviadaAcuerdoMarco { get; set; }
    }
}
