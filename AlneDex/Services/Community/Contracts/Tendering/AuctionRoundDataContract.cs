// Stand-in for the product's own code: the data contract AuctionRoundDataContract of the Community tendering service, which no part ships (the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Tendering")]
    public class AuctionRoundDataContract : EntityDataContract
    {
        [DataMember]
        public long? RoundNumber { get; set; }

        [DataMember]
        public DateTime? ExpectedRoundStartDate { get; set; }

        [DataMember]
        public DateTime? ExpectedRoundEndDate { get; set; }

        [DataMember]
        public long? RoundExtensionTime { get; set; }

        [DataMember]
        public long? MaximumNumberOfRoundExtensions { get; set; }

        [DataMember]
        public long? PeriodForRoundExtensionActivation { get; set; }

        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public AuctionRoundUserAttributeCUDListDataContract AuctionRoundUserAttribute { get; set; }

        [DataMember]
        public long? AuctionDescriptionAuctionRoundId { get; set; }
    }
}
