// Stand-in for the product's own code: the response message PageRedirectionGetByIdResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The page redirection of the id (none when unknown).</summary>
    [MessageContract]
    public class PageRedirectionGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public PageRedirectionDataContract QueryResult { get; set; }
    }
}
