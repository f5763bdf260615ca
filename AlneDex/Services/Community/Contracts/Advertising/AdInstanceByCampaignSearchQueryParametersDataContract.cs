// Stand-in for the product's own code: the data contract AdInstanceByCampaignSearchQueryParametersDataContract of the Community Advertising service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Carries the filters, paging window and sort order for a search over ad instances. It has the
    /// same campaign, name, content, URL, category, owner and state filters as the indexed variant,
    /// plus exact-phrase, one-or-more-words and words-to-exclude text. Every member is nullable or
    /// a reference type, so each may be left unset and arrives as null.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Advertising")]
    public class AdInstanceByCampaignSearchQueryParametersDataContract : EntityDataContract
    {
        [DataMember]
        public long? CampaignId { get; set; }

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
        public string Content { get; set; }

        [DataMember]
        public string TargetURL { get; set; }

        [DataMember]
        public string TargetCategory { get; set; }

        [DataMember]
        public string OwnerCompany { get; set; }

        [DataMember]
        public BaseStateDataContract? State { get; set; }

        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }

        /// <summary>
        /// Typed as AdInstanceByCampaignSearchOrderParamDataContract, not as the indexed search's
        /// enum, so a LastModifiedDESC value from that enum cannot be assigned here without a cast,
        /// and the two orders' values are not interchangeable.
        /// </summary>
        [DataMember]
        public AdInstanceByCampaignSearchOrderParamDataContract? OrderParam { get; set; }
    }
}
