// Stand-in for the product's own code: the response message GetScheduledPageRedirectionsResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The page redirections scheduled after the day.</summary>
    [MessageContract]
    public class GetScheduledPageRedirectionsResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<GetScheduledPageRedirectionsQueryResultSetDataContract> QueryResult { get; set; }
    }
}
