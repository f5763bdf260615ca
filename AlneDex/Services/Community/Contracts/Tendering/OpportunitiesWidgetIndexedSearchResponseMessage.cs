// Stand-in for the product's own code: the response message OpportunitiesWidgetIndexedSearchResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The opportunities widgets the search found, in the order and page asked.</summary>
    [MessageContract]
    public class OpportunitiesWidgetIndexedSearchResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<OpportunitiesWidgetIndexedSearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
