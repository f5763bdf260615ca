// Stand-in for the product's own contracts (no part ships them): the answer with the counters of a procedure request's suppliers that the buyer work area's bubble chart shows (part 024).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class BubbleChartCountersByRequestUniqueIdentifierResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public BubbleChartCountersByRequestUniqueIdentifierQueryResultSetDataContract QueryResult { get; set; }
    }
}
