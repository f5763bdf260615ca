// Stand-in for the product's own code: the response message GetBiddersByPPIResponseMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The bidders of a procedure request.</summary>
    [MessageContract]
    public class GetBiddersByPPIResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<GetBiddersByPPIQueryResultSetDataContract> QueryResult { get; set; }
    }
}
