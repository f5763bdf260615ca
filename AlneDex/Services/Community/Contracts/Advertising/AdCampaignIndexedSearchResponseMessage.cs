// Stand-in for the product's own code: the response message of the Community Advertising service's AdCampaignIndexedSearch, which no part ships.
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class AdCampaignIndexedSearchResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<AdCampaignIndexedSearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
