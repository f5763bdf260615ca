// Stand-in for the product's own code: the response message BuyerCatalogByPPIResponseMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The catalogues of the procedure.</summary>
    [MessageContract]
    public class BuyerCatalogByPPIResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<BuyerCatalogByPPIQueryResultSetDataContract> QueryResult { get; set; }
    }
}
