// Stand-in for the product's own code: the request message InitPageRedirectionEditModelRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The model of the page redirection edit: a new redirection, or the one of the id given.</summary>
    [MessageContract]
    public class InitPageRedirectionEditModelRequestMessage : RequestMessageDataContract
    {
        public InitPageRedirectionEditModelRequestMessage()
        {
        }

        public InitPageRedirectionEditModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long? Id { get; set; }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }
    }
}
