// Stand-in for the product's own code: the request message InitPageRedirectionDetailModelRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The model of the page redirection detail: a new redirection, or the one of the id given.</summary>
    [MessageContract]
    public class InitPageRedirectionDetailModelRequestMessage : RequestMessageDataContract
    {
        public InitPageRedirectionDetailModelRequestMessage()
        {
        }

        public InitPageRedirectionDetailModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long? Id { get; set; }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }
    }
}
