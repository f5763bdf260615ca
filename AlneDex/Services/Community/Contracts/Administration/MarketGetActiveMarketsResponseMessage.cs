// Stand-in for the product's own code: the response message MarketGetActiveMarketsResponseMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The active markets.</summary>
    [MessageContract]
    public class MarketGetActiveMarketsResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<MarketGetActiveMarketsQueryResultSetDataContract> QueryResult { get; set; }
    }
}
