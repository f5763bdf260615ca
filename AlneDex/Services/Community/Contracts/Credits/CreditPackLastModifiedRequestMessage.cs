// Stand-in for the product's own code: the request message CreditPackLastModifiedRequestMessage of the Community Credits service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Credits
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CreditPackLastModifiedRequestMessage : RequestMessageDataContract
    {
        public CreditPackLastModifiedRequestMessage()
        {
        }

        public CreditPackLastModifiedRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CreditPackSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
