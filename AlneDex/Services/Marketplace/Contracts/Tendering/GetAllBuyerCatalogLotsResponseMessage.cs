// Stand-in for the product's own code: the response message GetAllBuyerCatalogLotsResponseMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The lots of a buyer catalog.</summary>
    [MessageContract]
    public class GetAllBuyerCatalogLotsResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<GetAllBuyerCatalogLotsQueryResultSetDataContract> QueryResult { get; set; }
    }
}
