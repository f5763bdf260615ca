// Stand-in for the product's own code: the response message GetAvailableBuyerCatalogLotsByRequestResponseMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The lots of a buyer catalog that a request has not taken yet.</summary>
    [MessageContract]
    public class GetAvailableBuyerCatalogLotsByRequestResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<GetAvailableBuyerCatalogLotsByRequestQueryResultSetDataContract> QueryResult { get; set; }
    }
}
