// Stand-in for the product's own code: the data contract AdCampaignSearchQueryParametersDataContract of the Community Advertising service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Carries the filters, paging window and sort order of an ad campaign search. It takes the
    /// same name, target, state, owner, date and index fields as the indexed search, plus
    /// exact-phrase, one-or-more-words and words-to-exclude text filters. Every member can be left
    /// null. No data member sets an Order, so the serializer writes them alphabetically
    /// (AllWords2Search, EndDateFrom, EndDateTo, EndIdx, ExactPhrase2Search and so on) rather than
    /// in the order declared here.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Advertising")]
    public class AdCampaignSearchQueryParametersDataContract : EntityDataContract
    {
        [DataMember]
        public string AllWords2Search { get; set; }

        [DataMember]
        public string ExactPhrase2Search { get; set; }

        [DataMember]
        public string OneOrMoreWords2Search { get; set; }

        [DataMember]
        public string WordsToExclude2Search { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public AdCampaignTargetTypeDataContract? Target { get; set; }

        [DataMember]
        public BaseStateDataContract? State { get; set; }

        [DataMember]
        public string OwnerName { get; set; }

        [DataMember]
        public DateTime? SystemDate { get; set; }

        [DataMember]
        public DateTime? StartDateFrom { get; set; }

        [DataMember]
        public DateTime? StartDateTo { get; set; }

        [DataMember]
        public DateTime? EndDateFrom { get; set; }

        [DataMember]
        public DateTime? EndDateTo { get; set; }

        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }

        /// <summary>
        /// Typed as AdCampaignSearchOrderParamDataContract, a separate enum from the indexed
        /// search's order, so an AdCampaignIndexedSearchOrderParamDataContract value cannot be
        /// assigned here without a cast.
        /// </summary>
        [DataMember]
        public AdCampaignSearchOrderParamDataContract? OrderParam { get; set; }
    }
}
