// Stand-in for the product's own code: the response message MarketSearchQueryResponseMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The markets found.</summary>
    [MessageContract]
    public class MarketSearchQueryResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<MarketSearchQueryQueryResultSetDataContract> QueryResult { get; set; }
    }
}
