// Stand-in for the product's own code: the response message PublicityAmendmentSearchResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The publicity amendments the search found, in the order and page asked.</summary>
    [MessageContract]
    public class PublicityAmendmentSearchResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<PublicityAmendmentSearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
