// Stand-in for the product's own code: the response message of the Community Advertising service's SmartyTipIndexedSearch, which no part ships.
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class SmartyTipIndexedSearchResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<SmartyTipIndexedSearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
