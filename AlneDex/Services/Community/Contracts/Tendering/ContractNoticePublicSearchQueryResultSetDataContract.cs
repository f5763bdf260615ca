// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.ContractNoticePublicSearchQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>A contract notice found by the public search: its authority, reference, dates, state, location and base price.</summary>
    [Serializable]
    [DataContract]
    public class ContractNoticePublicSearchQueryResultSetDataContract : EntityDataContract
    {
        /// <summary>
        /// A result row of plain nullable members, each named after its property. They are written
        /// alphabetically, after any members of the base contract.
        /// </summary>
        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string AuthorityName { get; set; }

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string Country { get; set; }

        [DataMember]
        public DateTime? PublishDate { get; set; }

        [DataMember]
        public DateTime? Deadline { get; set; }

        /// <summary>
        /// Id is a nullable long here, unlike the non-nullable ids of the get-by-id contracts, so a
        /// row may carry no id at all.
        /// </summary>
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string ImageUrl { get; set; }

        [DataMember]
        public string CountryTenderCode { get; set; }

        [DataMember]
        public string CountryTenderNorm { get; set; }

        [DataMember]
        public string CountryTenderVersion { get; set; }

        [DataMember]
        public ContractNoticeStateDataContract? ContractNoticeState { get; set; }

        [DataMember]
        public string ContractLocation { get; set; }

        [DataMember]
        public string BusinessOperationName { get; set; }

        [DataMember]
        public string ProcedureCountryCode { get; set; }

        /// <summary>
        /// DefineBasePrice and BasePrice travel separately. BasePrice may be set while
        /// DefineBasePrice is false or null, because the class does not link them.
        /// </summary>
        [DataMember]
        public bool? DefineBasePrice { get; set; }

        [DataMember]
        public decimal? BasePrice { get; set; }

        [DataMember]
        public string ProcedureCurrencyCode { get; set; }

        /// <summary>
        /// A non-nullable short is always written and reads 0 when the sender never set it, so it
        /// cannot express "unknown" the way the nullable members can.
        /// </summary>
        [DataMember]
        public short TotalDecimalPlaces { get; set; }

        /// <summary>
        /// TimeZone is a plain string beside PublishDate and Deadline. On the wire the dates carry
        /// only their DateTime Kind, not this zone.
        /// </summary>
        [DataMember]
        public string TimeZone { get; set; }

        [DataMember]
        public string PhaseCode { get; set; }

        [DataMember]
        public string PhaseName { get; set; }
    }
}
