// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.ContractNoticeLotDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The contract notice lot on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ContractNoticeLotDataContract : Fenlalio.CommonLibrary.SOA.EntityDataContract
    {
        /// <summary>
        /// Each property is a DataMember with no Name or Order, so the property name is its wire
        /// name and members are written in alphabetical order, not source order; renaming a
        /// property changes its wire name, and peers still using the old name drop that value.
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Prices are nullable decimals. A null is written as a nil element, so a receiver can tell
        /// an unset price from 0.
        /// </summary>
        [DataMember]
        public decimal? BasePrice { get; set; }

        [DataMember]
        public decimal? MinimumPrice { get; set; }

        [DataMember]
        public decimal? Value { get; set; }

        [DataMember]
        public int? LotNumber { get; set; }

        [DataMember]
        public long? CategoryId { get; set; }

        [DataMember]
        public bool? LimitRepliesToSmallCompanies { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public long? NegotiationRoundNoticeLotsId { get; set; }

        [DataMember]
        public long? ContractNoticeLotsId { get; set; }
    }
}
