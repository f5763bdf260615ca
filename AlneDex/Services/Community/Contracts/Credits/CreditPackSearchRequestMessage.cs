// Stand-in for the product's own code: the request message CreditPackSearchRequestMessage of the Community Credits service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Credits
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CreditPackSearchRequestMessage : RequestMessageDataContract
    {
        public CreditPackSearchRequestMessage()
        {
        }

        public CreditPackSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CreditPackSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
