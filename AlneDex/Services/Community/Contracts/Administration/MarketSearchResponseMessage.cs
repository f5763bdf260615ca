// Stand-in for the product's own code: the response message of the Community Administration service's MarketSearch, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class MarketSearchResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<MarketSearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
