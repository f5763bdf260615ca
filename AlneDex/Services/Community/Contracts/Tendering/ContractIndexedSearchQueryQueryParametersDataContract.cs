// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.ContractIndexedSearchQueryQueryParametersDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The contract indexed search query query parameters on the wire: the contract notice management's criteria (texts matched
    /// as given, dates as ranges, the paging window and the order), as part 004's models adapter and part 024's screen read and set them.</summary>
    [Serializable]
    [DataContract]
    public class ContractIndexedSearchQueryQueryParametersDataContract : MVCManSearchQueryParametersDataContractBase
    {
        /// <summary>
        /// Every member is a DataMember with no Name, so its wire name is the property name and
        /// renaming a property changes the contract for both ends. With no Order set, the
        /// serializer writes them alphabetically after the base type's members, not in the order
        /// shown.
        /// </summary>
        [DataMember]
        public EntityIdListDataRecord ContractNoticeIds { get; set; }

        /// <summary>
        /// None of these members is marked IsRequired, so a sender may leave any of them out and
        /// the receiver reads null for each one left out.
        /// </summary>
        [DataMember]
        public string CompanyData { get; set; }

        [DataMember]
        public string ProcedureData { get; set; }

        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public string Buyer { get; set; }

        [DataMember]
        public string BuyerFiscalId { get; set; }

        [DataMember]
        public string RequestReference { get; set; }

        [DataMember]
        public string RequestName { get; set; }

        [DataMember]
        public string RequestDescription { get; set; }

        [DataMember]
        public StringListDataRecord SelectedCompanyCodes { get; set; }

        [DataMember]
        public string MainCategory { get; set; }

        [DataMember]
        public StringListDataRecord Categories { get; set; }

        /// <summary>
        /// A nullable flag has three states on the wire: absent or nil, true, and false, so null
        /// here is not the same as false.
        /// </summary>
        [DataMember]
        public bool? SearchingCategories { get; set; }

        [DataMember]
        public string Country { get; set; }

        [DataMember]
        public string Region { get; set; }

        [DataMember]
        public string RequestType { get; set; }

        [DataMember]
        public int? RequestStatus { get; set; }

        [DataMember]
        public string Market { get; set; }

        /// <summary>
        /// Each date range is two independent nullable bounds, so either may be sent alone, and
        /// this type does not check that From comes before To. A DateTime carries its Kind into the
        /// serialized text: a Utc value ends in Z and an Unspecified one has no offset.
        /// </summary>
        [DataMember]
        public DateTime? PublishDateFrom { get; set; }

        [DataMember]
        public DateTime? PublishDateTo { get; set; }

        [DataMember]
        public DateTime? RepliesDeadlineFrom { get; set; }

        [DataMember]
        public DateTime? RepliesDeadlineTo { get; set; }

        [DataMember]
        public DateTime? PublishDateDrFrom { get; set; }

        [DataMember]
        public DateTime? PublishDateDrTo { get; set; }

        [DataMember]
        public DateTime? PublishDateJoueFrom { get; set; }

        [DataMember]
        public DateTime? PublishDateJoueTo { get; set; }

        [DataMember]
        public DateTime? EstimatedOpeningDateFrom { get; set; }

        [DataMember]
        public DateTime? EstimatedOpeningDateTo { get; set; }

        [DataMember]
        public bool? Starred { get; set; }

        [DataMember]
        public StringListDataRecord FavoriteIds { get; set; }

        /// <summary>
        /// The paging bounds are nullable longs, so leaving them null sends no window, and this
        /// type sets no range or order between them.
        /// </summary>
        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }

        /// <summary>
        /// The order is a nullable enum whose values travel by member name, so null leaves the
        /// order unset and renaming PublicationDate or AddedOn breaks the peer.
        /// </summary>
        [DataMember]
        public ContractIndexedSearchQueryOrderParamDataContract? OrderParam { get; set; }
    }
}
