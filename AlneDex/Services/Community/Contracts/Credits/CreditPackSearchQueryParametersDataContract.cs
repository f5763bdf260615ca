// Stand-in for the product's own code: the data contract CreditPackSearchQueryParametersDataContract of the Community Credits service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Credits
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>
    /// Filter, paging and order for a credit pack query; both CreditPackSearchRequestMessage and
    /// CreditPackLastModifiedRequestMessage carry this type as QueryParameters. [Serializable] lets
    /// it go through binary serialization as well as the data contract serializer.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Credits")]
    public class CreditPackSearchQueryParametersDataContract : EntityDataContract
    {
        /// <summary>
        /// The four ...2Search strings are free-text inputs; as reference types they can be null,
        /// and any handling of null is left to the service.
        /// </summary>
        [DataMember]
        public string AllWords2Search { get; set; }

        [DataMember]
        public string ExactPhrase2Search { get; set; }

        [DataMember]
        public string OneOrMoreWords2Search { get; set; }

        [DataMember]
        public string WordsToExclude2Search { get; set; }

        [DataMember]
        public string PackName { get; set; }

        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Every enum, number and date here is nullable, so a caller can send a member as not given
        /// instead of a default such as 0 or DateTime.MinValue.
        /// </summary>
        [DataMember]
        public CreditPackTypeDataContract? CreditsType { get; set; }

        /// <summary>
        /// The credit count is filtered by a lower and an upper bound, and so are the days.
        /// PackPrice, by contrast, is a single value.
        /// </summary>
        [DataMember]
        public int? NrCreditsLower { get; set; }

        [DataMember]
        public int? NrCreditsUpper { get; set; }

        [DataMember]
        public int? PackPrice { get; set; }

        [DataMember]
        public DateTime? StartDate { get; set; }

        [DataMember]
        public DateTime? EndDate { get; set; }

        [DataMember]
        public int? NrDaysLower { get; set; }

        [DataMember]
        public int? NrDaysUpper { get; set; }

        [DataMember]
        public BaseStateDataContract? Status { get; set; }

        /// <summary>
        /// StartIdx and EndIdx are long?, not int, so the index range they carry is not limited to
        /// int.
        /// </summary>
        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }

        /// <summary>
        /// Null here is distinct from DefaultOrder, which is the value 0 of
        /// CreditPackSearchOrderParamDataContract.
        /// </summary>
        [DataMember]
        public CreditPackSearchOrderParamDataContract? OrderParam { get; set; }
    }
}
