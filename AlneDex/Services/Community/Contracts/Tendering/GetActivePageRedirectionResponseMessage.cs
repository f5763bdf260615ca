// Stand-in for the product's own code: the response message GetActivePageRedirectionResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The page redirection active on the day (none when none is).</summary>
    [MessageContract]
    public class GetActivePageRedirectionResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public GetActivePageRedirectionQueryResultSetDataContract QueryResult { get; set; }
    }
}
