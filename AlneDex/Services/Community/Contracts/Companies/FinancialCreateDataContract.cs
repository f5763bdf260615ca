// Stand-in for the product's own code: the data contract FinancialCreateDataContract of the Community companies service, which no part ships (the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// DataContractSerializer writes only the members marked DataMember. The explicit contract
    /// namespace qualifies every element, so changing it breaks messages exchanged with peers that
    /// still use the old value.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public class FinancialCreateDataContract : EntityDataContract
    {
        /// <summary>
        /// No member sets Name or Order. Each element is therefore named after its property and
        /// written in alphabetical order, after the inherited EntityDataContract members, so
        /// renaming a property renames its element.
        /// </summary>
        [DataMember]
        public long? CompanyFinancialRecordsId { get; set; }

        [DataMember]
        public decimal? CurrentAssets { get; set; }

        [DataMember]
        public decimal? CurrentLiabilities { get; set; }

        /// <summary>
        /// EBITDA, FiscalYear, FiscalYearRevenue and Id are not nullable. When their element is
        /// missing they deserialize as 0 rather than null.
        /// </summary>
        [DataMember]
        public decimal EBITDA { get; set; }

        [DataMember]
        public long? Employees { get; set; }

        [DataMember]
        public string FinancialCurrencyCode { get; set; }

        [DataMember]
        public int FiscalYear { get; set; }

        [DataMember]
        public decimal FiscalYearRevenue { get; set; }

        [DataMember]
        public decimal? Heritage { get; set; }

        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public decimal? InterestExpense { get; set; }

        [DataMember]
        public decimal? Liabilities { get; set; }

        [DataMember]
        public decimal? NetIncome { get; set; }

        /// <summary>
        /// RevenueChange travels as text, unlike the amounts around it, which are decimals.
        /// </summary>
        [DataMember]
        public string RevenueChange { get; set; }

        [DataMember]
        public long? Stockholders { get; set; }

        [DataMember]
        public decimal? TotalAssets { get; set; }

        [DataMember]
        public int? Year { get; set; }
    }
}
