// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.AuctionDescriptionDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The auction description on the wire.</summary>
    [Serializable]
    [DataContract]
    public class AuctionDescriptionDataContract : Fenlalio.CommonLibrary.SOA.EntityDataContract
    {
        /// <summary>
        /// Both notice ids are nullable, so a description may refer to either notice, both or
        /// neither; nothing in this contract requires one of them.
        /// </summary>
        [DataMember]
        public long? ContractNoticeId { get; set; }

        [DataMember]
        public long? NegotiationRoundNoticeId { get; set; }

        [DataMember]
        public string RequestUniqueIdentifier { get; set; }

        [DataMember]
        public long? NumberOfRounds { get; set; }

        /// <summary>
        /// Each Allow flag here is a nullable bool with three states, so null (left unset) stays
        /// distinct from an explicit false, and a reader must decide how to treat it.
        /// </summary>
        [DataMember]
        public bool? AllowEachBidderToViewTheirCurrentSubmitedValues { get; set; }

        [DataMember]
        public bool? AllowEachBidderToViewTheirRankingPosition { get; set; }

        [DataMember]
        public bool? AllowEachBidderToViewBestAuctionValue { get; set; }

        [DataMember]
        public bool? AllowEachBidderToKnowTheNumberOfParticipants { get; set; }

        [DataMember]
        public bool? AllowEachBidderToViewTheirEvaluationScore { get; set; }

        [DataMember]
        public bool? AllowEachBidderToViewOtherParticipantsEvaluation { get; set; }

        [DataMember]
        public bool? AllowEachBidderToViewOtherParticipantsSubmittedValues { get; set; }

        [DataMember]
        public ExtensionMethodEnumDataContract? ExtensionMethod { get; set; }

        /// <summary>
        /// Rounds travel nested in the description as a list typed by the round create and update
        /// contracts, and each round carries its own attribute list, two levels deep in one
        /// message.
        /// </summary>
        [DataMember]
        public AuctionRoundCUDListDataContract AuctionRound { get; set; }

        [DataMember]
        public DateTime? AuctionStartDateTime { get; set; }

        [DataMember]
        public DateTime? AuctionEndDateTime { get; set; }

        [DataMember]
        public bool? ManualyInsertedNumberOfRounds { get; set; }

        /// <summary>
        /// Single-precision floats hold about seven significant digits; this contract sets no
        /// relation between the minimum and maximum values.
        /// </summary>
        [DataMember]
        public float? MinimumPercentage { get; set; }

        [DataMember]
        public float? MaximumPercentage { get; set; }

        [DataMember]
        public float? AuctionMinProcedureValue { get; set; }

        [DataMember]
        public float? AuctionMaxProcedureValue { get; set; }

        [DataMember]
        public DateTime? AuctionPublishParticipantsDateTime { get; set; }

        [DataMember]
        public DateTime? AuctionPublishingDate { get; set; }

        /// <summary>
        /// Unlike the nullable members, Id is a plain long, so an unset id reaches the receiver as
        /// 0 rather than null.
        /// </summary>
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public AuctionDescriptionUserAttributeCUDListDataContract AuctionDescriptionUserAttribute { get; set; }
    }
}
