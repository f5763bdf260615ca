// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.RequestAmendmentGetRequestSettingsQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>A request's saved settings as an amendment changes them (the amendment settings change dialog copies them onto
    /// the amendment), on the wire.</summary>
    [Serializable]
    [DataContract]
    public class RequestAmendmentGetRequestSettingsQueryResultSetDataContract
    {
        /// <summary>
        /// Every member is nullable, so null can mark a setting the answer leaves unset, apart from
        /// an explicit false or zero.
        /// </summary>
        [DataMember]
        public bool? OnlyPublicity { get; set; }

        /// <summary>
        /// The company code as a plain string, null when the answer carries none.
        /// </summary>
        [DataMember]
        public string AwardedCompanyCode { get; set; }

        [DataMember]
        public bool? AllowNegotiation { get; set; }

        [DataMember]
        public bool? OnlineNegotiation { get; set; }

        [DataMember]
        public bool? AllowAuction { get; set; }

        /// <summary>
        /// A nullable enum from the common library's contracts; null when no format is given.
        /// </summary>
        [DataMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.AcceptedBidsFormatDataContract? AcceptedBidsFormat { get; set; }

        [DataMember]
        public bool? AcceptVariantBids { get; set; }

        [DataMember]
        public bool? AcceptPartialBids { get; set; }

        [DataMember]
        public bool? AcceptExtraItems { get; set; }

        [DataMember]
        public bool? AcceptAlternativeItems { get; set; }

        [DataMember]
        public bool? AcceptBundleItems { get; set; }

        [DataMember]
        public bool? AcceptSplitItems { get; set; }

        [DataMember]
        public bool? AcceptVolumeDiscount { get; set; }

        [DataMember]
        public bool? AwardsByArticle { get; set; }

        /// <summary>
        /// DefineBasePrice and DefineMinimumPrice are flags of their own, and nothing in this class
        /// ties them to BasePrice and MinPrice, so each pair is read separately.
        /// </summary>
        [DataMember]
        public bool? DefineBasePrice { get; set; }

        [DataMember]
        public bool? DefineMinimumPrice { get; set; }

        /// <summary>
        /// Decimal keeps the prices exact, and null stays distinct from a price of zero.
        /// </summary>
        [DataMember]
        public decimal? BasePrice { get; set; }

        [DataMember]
        public decimal? MinPrice { get; set; }
    }
}
