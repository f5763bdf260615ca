// Stand-in for the product's own code: the response message of the Community Advertising service's AdInstanceByCampaignIndexedSearch, which no part ships.
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class AdInstanceByCampaignIndexedSearchResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<AdInstanceByCampaignIndexedSearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
