// Stand-in for the product's own code: the request message CreditPackActivateRequestMessage of the Community Credits service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Credits
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CreditPackActivateRequestMessage : RequestMessageDataContract
    {
        public CreditPackActivateRequestMessage()
        {
        }

        public CreditPackActivateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord CreditPacksToActivate { get; set; }
    }
}
