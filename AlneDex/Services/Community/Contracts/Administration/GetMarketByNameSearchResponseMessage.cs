// Stand-in for the product's own code: the response message GetMarketByNameSearchResponseMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The markets whose name matches the text.</summary>
    [MessageContract]
    public class GetMarketByNameSearchResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<MarketDataContract> QueryResult { get; set; }
    }
}
