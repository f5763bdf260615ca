// Stand-in for the product's own contracts (no part ships them): what the query of the counters of a procedure request's suppliers that the buyer work area's bubble chart shows (part 024) finds.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    [DataContract]
    public class BubbleChartCountersByRequestUniqueIdentifierQueryResultSetDataContract
    {
        // The suppliers interested in the request.
        [DataMember]
        public int? InterestedCounter { get; set; }

        // The suppliers invited.
        [DataMember]
        public int? InvitedCounter { get; set; }

        // The competitors (the suppliers that replied).
        [DataMember]
        public int? CompetitorsCounter { get; set; }

        // The interested suppliers confirmed.
        [DataMember]
        public int? ConfirmedInterestedCounter { get; set; }

        // All the suppliers invited and interested.
        [DataMember]
        public int? InvitedTotalCounter { get; set; }
    }
}
