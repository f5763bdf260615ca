// Stand-in for the product's own contracts (no part ships them): the request for the counters of a procedure request's suppliers that the buyer work area's bubble chart shows (part 024).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class BubbleChartCountersByRequestUniqueIdentifierRequestMessage : RequestMessageDataContract
    {
        public BubbleChartCountersByRequestUniqueIdentifierRequestMessage()
        {
        }

        /// <summary>A request with the caller's context.</summary>
        public BubbleChartCountersByRequestUniqueIdentifierRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        // What is asked for.
        [MessageBodyMember]
        public BubbleChartCountersByRequestUniqueIdentifierQueryParametersDataContract QueryParameters { get; set; }
    }
}
