// Stand-in for the product's own code: the request message SearchRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The page redirections search.</summary>
    [MessageContract]
    public class SearchRequestMessage : RequestMessageDataContract
    {
        public SearchRequestMessage()
        {
        }

        public SearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public SearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
