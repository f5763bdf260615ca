// Stand-in for the product's own code: what the requests of the Community users service's searches share, which no part ships:
// the criteria TCriteria of the search. Each search's request message derives from it.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public abstract class SearchRequestMessage<TCriteria> : RequestMessageDataContract
    {
        protected SearchRequestMessage()
        {
        }

        protected SearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public TCriteria QueryParameters { get; set; }
    }
}
