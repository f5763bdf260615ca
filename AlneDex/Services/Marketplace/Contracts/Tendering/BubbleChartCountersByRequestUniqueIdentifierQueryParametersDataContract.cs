// Stand-in for the product's own contracts (no part ships them): what the query of the counters of a procedure request's suppliers that the buyer work area's bubble chart shows (part 024) takes.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    [DataContract]
    public class BubbleChartCountersByRequestUniqueIdentifierQueryParametersDataContract
    {
        // The procedure request counted.
        [DataMember]
        public string RequestUniqueIdentifier { get; set; }
    }
}
