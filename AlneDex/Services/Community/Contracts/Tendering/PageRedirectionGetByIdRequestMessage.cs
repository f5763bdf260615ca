// Stand-in for the product's own code: the request message PageRedirectionGetByIdRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The page redirection of the id.</summary>
    [MessageContract]
    public class PageRedirectionGetByIdRequestMessage : RequestMessageDataContract
    {
        public PageRedirectionGetByIdRequestMessage()
        {
        }

        public PageRedirectionGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
