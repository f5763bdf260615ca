// Stand-in for the product's own code: the data contract TSAProviderSearchQueryParametersDataContract of the Community Tsaproxy service, which no part ships (the members the rule screens and their models adapter name).
namespace AlneDex.Services.Community.Contracts.Tsaproxy
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Holds the filter, paging and sort inputs for TSAProviderSearchRequestMessage. Every member
    /// declared here is nullable or a reference type, so each one can be sent as null.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Tsaproxy")]
    public class TSAProviderSearchQueryParametersDataContract : MVCManSearchQueryParametersDataContractBase
    {
        [DataMember]
        public BaseStateDataContract? State { get; set; }

        /// <summary>
        /// StartIdx and EndIdx are independent nullable longs, and nothing in this type checks that
        /// StartIdx is not greater than EndIdx.
        /// </summary>
        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }

        [DataMember]
        public string ExactPhrase2Search { get; set; }

        [DataMember]
        public string OneOrMoreWords2Search { get; set; }

        [DataMember]
        public string WordsToExclude2Search { get; set; }

        [DataMember]
        public string ProviderName { get; set; }

        [DataMember]
        public string ServerURL { get; set; }

        [DataMember]
        public TimeStampModesDataContract? TimeStampMode { get; set; }

        /// <summary>
        /// The serializer writes a DateTime's Kind into its text, so a Utc value ends in Z and a
        /// Local value carries its offset.
        /// </summary>
        [DataMember]
        public DateTime? CreateDateFrom { get; set; }

        [DataMember]
        public DateTime? CreateDateTo { get; set; }

        /// <summary>
        /// Members without an Order go on the wire after the base class's members, sorted by name,
        /// not in the order they are written here.
        /// </summary>
        [DataMember]
        public TSAProviderSearchOrderParamDataContract? OrderParam { get; set; }
    }
}
