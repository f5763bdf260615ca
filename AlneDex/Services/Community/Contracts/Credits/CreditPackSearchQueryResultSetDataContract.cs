// Stand-in for the product's own code: the data contract CreditPackSearchQueryResultSetDataContract of the Community Credits service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Credits
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>
    /// One row of a credit pack query; CreditPackSearchResponseMessage and
    /// CreditPackLastModifiedResponseMessage both return a CustomListDataContract of these rows as
    /// QueryResult.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Credits")]
    public class CreditPackSearchQueryResultSetDataContract : EntityDataContract
    {
        /// <summary>
        /// PackId is long?, so a row can arrive without it; code that reads it has to check
        /// HasValue before using Value.
        /// </summary>
        [DataMember]
        public long? PackId { get; set; }

        [DataMember]
        public string PackCode { get; set; }

        [DataMember]
        public string PackName { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public CreditPackTypeDataContract? CreditsType { get; set; }

        /// <summary>
        /// The row carries a single NrCredits count, while the query filters by the NrCreditsLower
        /// and NrCreditsUpper range.
        /// </summary>
        [DataMember]
        public int? NrCredits { get; set; }

        /// <summary>
        /// The price is an int, and its currency travels separately in PackCurrency, so the two
        /// have to be read together.
        /// </summary>
        [DataMember]
        public int? PackPrice { get; set; }

        [DataMember]
        public string PackCurrency { get; set; }

        [DataMember]
        public DateTime? StartDate { get; set; }

        [DataMember]
        public DateTime? EndDate { get; set; }

        [DataMember]
        public int? NrDays { get; set; }

        [DataMember]
        public BaseStateDataContract? Status { get; set; }
    }
}
