// Stand-in for the product's own code: the request message GetActivePageRedirectionRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The page redirection active on a day.</summary>
    [MessageContract]
    public class GetActivePageRedirectionRequestMessage : RequestMessageDataContract
    {
        public GetActivePageRedirectionRequestMessage()
        {
        }

        public GetActivePageRedirectionRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public GetActivePageRedirectionQueryParametersDataContract QueryParameters { get; set; }
    }
}
