// Stand-in for the product's own code: the response message RepliesListBuyerWorkAreaResponseMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The replies of the request, as the buyer's work area lists them.</summary>
    [MessageContract]
    public class RepliesListBuyerWorkAreaResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<RepliesListBuyerWorkAreaQueryResultSetDataContract> QueryResult { get; set; }
    }
}
