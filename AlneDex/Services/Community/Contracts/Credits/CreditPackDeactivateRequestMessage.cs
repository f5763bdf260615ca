// Stand-in for the product's own code: the request message CreditPackDeactivateRequestMessage of the Community Credits service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Credits
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CreditPackDeactivateRequestMessage : RequestMessageDataContract
    {
        public CreditPackDeactivateRequestMessage()
        {
        }

        public CreditPackDeactivateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord CreditPacksToDeactivate { get; set; }
    }
}
