// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.OpportunitiesWidgetConfigDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>An opportunities widget's configuration (its title, the columns and details it shows, its filters) on the wire.</summary>
    [Serializable]
    [DataContract]
    [KnownType(typeof(OpportunitiesWidgetConfigCreateDataContract))]
    [KnownType(typeof(OpportunitiesWidgetConfigUpdateDataContract))]
    public class OpportunitiesWidgetConfigDataContract : EntityDataContract
    {
        /// <summary>
        /// Id is a non-nullable long and WidgetCode a Guid, so neither can be null. An unset Id
        /// travels as 0 and an unset WidgetCode as Guid.Empty.
        /// </summary>
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public Guid WidgetCode { get; set; }

        /// <summary>
        /// Title is a multi-language collection while Description is a single string, so only the
        /// title can vary by language in this contract. DefaultLanguage, near the end, is a
        /// separate plain string.
        /// </summary>
        [DataMember]
        public MultiLanguageDataContractValueCollection<string> Title { get; set; }

        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Every flag in this class is a plain bool, not bool?, so an unset flag arrives as false
        /// and a sender cannot leave a choice undecided.
        /// </summary>
        [DataMember]
        public bool HasBuyerName { get; set; }

        [DataMember]
        public bool HasBuyerCompanyLogo { get; set; }

        [DataMember]
        public bool HasContractLocation { get; set; }

        [DataMember]
        public bool HasContractLocationCountryFlag { get; set; }

        [DataMember]
        public bool HasRequestName { get; set; }

        [DataMember]
        public bool HasRequestPublishdate { get; set; }

        [DataMember]
        public bool HasReplySubmissionDeadlineDate { get; set; }

        [DataMember]
        public bool HasRequestDescription { get; set; }

        /// <summary>
        /// ShowSummaryInformation comes before the HasSI flags, just as ShowObjectOfTheContract
        /// comes before the HasOC flags and ShowScheduling before the HasS flags. The class does
        /// not tie a group's flags to its Show flag, so for example HasSIBuyerName can be true
        /// while ShowSummaryInformation is false.
        /// </summary>
        [DataMember]
        public bool ShowSummaryInformation { get; set; }

        [DataMember]
        public bool HasSIBuyerName { get; set; }

        [DataMember]
        public bool HasSIRequestReference { get; set; }

        [DataMember]
        public bool HasSIRequestName { get; set; }

        [DataMember]
        public bool HasSIRequestDescription { get; set; }

        [DataMember]
        public bool HasSILegalFrameWork { get; set; }

        [DataMember]
        public bool HasSIProcedureType { get; set; }

        [DataMember]
        public bool HasSIBasePrice { get; set; }

        [DataMember]
        public bool ShowObjectOfTheContract { get; set; }

        [DataMember]
        public bool HasOCTypeOfContract { get; set; }

        [DataMember]
        public bool HasOCContractLocation { get; set; }

        [DataMember]
        public bool HasOCMainObjecCPVMainCategory { get; set; }

        [DataMember]
        public bool ShowScheduling { get; set; }

        [DataMember]
        public bool HasSRequestPublishDate { get; set; }

        [DataMember]
        public bool HasSNationalOfficialPublishingDateTime { get; set; }

        [DataMember]
        public bool HasSReplySubmissionDeadlineDate { get; set; }

        [DataMember]
        public bool ShowContractDocuments { get; set; }

        [DataMember]
        public bool ShowAwardInformation { get; set; }

        [DataMember]
        public bool ShowQuestionairy { get; set; }

        /// <summary>
        /// Each filter is a pair made of a FilterBy flag and a list of long values (MarketsIds,
        /// CompanyIds, PPCatalogIds). The class neither requires the list when the flag is true nor
        /// clears it when the flag is false, so a consumer should read the flag first and allow for
        /// a null or empty list.
        /// </summary>
        [DataMember]
        public bool FilterByMarket { get; set; }

        [DataMember]
        public CustomListDataContract<long> MarketsIds { get; set; }

        [DataMember]
        public bool FilterByCompany { get; set; }

        [DataMember]
        public CustomListDataContract<long> CompanyIds { get; set; }

        [DataMember]
        public bool FilterByProcedureProfile { get; set; }

        [DataMember]
        public CustomListDataContract<long> PPCatalogIds { get; set; }

        /// <summary>
        /// UniqueIdentifier is a third identifying member alongside Id and WidgetCode, and this
        /// class sets no rule linking the three.
        /// </summary>
        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string DefaultLanguage { get; set; }
    }
}
