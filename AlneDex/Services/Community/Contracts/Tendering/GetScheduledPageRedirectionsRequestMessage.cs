// Stand-in for the product's own code: the request message GetScheduledPageRedirectionsRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The page redirections scheduled after a day.</summary>
    [MessageContract]
    public class GetScheduledPageRedirectionsRequestMessage : RequestMessageDataContract
    {
        public GetScheduledPageRedirectionsRequestMessage()
        {
        }

        public GetScheduledPageRedirectionsRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public GetScheduledPageRedirectionsQueryParametersDataContract QueryParameters { get; set; }
    }
}
