// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.ContractNoticePublicSearchQueryParametersDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The public search of contract notices on the wire: its criteria (texts as given, dates as ranges, states, categories, authorities), the paging window and the order, as part 004's models adapter reads and sets them.</summary>
    [Serializable]
    [DataContract]
    public class ContractNoticePublicSearchQueryParametersDataContract : MVCManSearchQueryParametersDataContractBase
    {
        /// <summary>
        /// Members have no Order, so the serializer writes any base contract members first and this
        /// class's members alphabetically after them; the order in source has no effect on the
        /// wire.
        /// </summary>
        [DataMember]
        public EntityIdListDataRecord ContractNoticeIds { get; set; }

        [DataMember]
        public string CompanyData { get; set; }

        [DataMember]
        public string ProcedureData { get; set; }

        [DataMember]
        public string AuthorityName { get; set; }

        /// <summary>
        /// The list records are reference members. A null list travels as nil, which differs from
        /// an empty list, and this class does not merge them with single-value fields such as
        /// AuthorityName.
        /// </summary>
        [DataMember]
        public StringListDataRecord AuthorityVatNumbers { get; set; }

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string Country { get; set; }

        [DataMember]
        public string Region { get; set; }

        [DataMember]
        public string Regulation { get; set; }

        [DataMember]
        public string RequestType { get; set; }

        [DataMember]
        public ContractNoticeStateDataContract? RequestStatus { get; set; }

        [DataMember]
        public string ProcedureType { get; set; }

        /// <summary>
        /// Each date criterion is a pair of separate nullable bounds. Either end may be sent alone,
        /// and nothing here checks that From is not after To.
        /// </summary>
        [DataMember]
        public DateTime? PublishDateFrom { get; set; }

        [DataMember]
        public DateTime? PublishDateTo { get; set; }

        [DataMember]
        public DateTime? TendersDeadlineFrom { get; set; }

        [DataMember]
        public DateTime? TendersDeadlineTo { get; set; }

        [DataMember]
        public DateTime? OpenDateFrom { get; set; }

        [DataMember]
        public DateTime? OpenDateTo { get; set; }

        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public StringListDataRecord SelectedCompanyCodes { get; set; }

        [DataMember]
        public string MainCategory { get; set; }

        [DataMember]
        public string CategorizationSystemCode { get; set; }

        [DataMember]
        public StringListDataRecord Categories { get; set; }

        /// <summary>
        /// The paging window is two independent nullable longs. This class does not relate them, so
        /// StartIdx 20 with EndIdx 10 is sent exactly as given.
        /// </summary>
        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }

        /// <summary>
        /// The order enum marks only None and ActualSearchDateDesc as EnumMember, so a cast value
        /// such as (ContractNoticePublicSearchOrderParamDataContract)2 cannot be serialized. A null
        /// is sent as nil, which differs from None.
        /// </summary>
        [DataMember]
        public ContractNoticePublicSearchOrderParamDataContract? OrderParam { get; set; }
    }
}
