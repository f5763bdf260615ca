// Stand-in for the product's own code: the response message SearchResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The page redirections the search found, in the order and page asked.</summary>
    [MessageContract]
    public class SearchResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<SearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
