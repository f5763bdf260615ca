// Stand-in for the product's own code: the request message InitCreditPackBulkActionModelRequestMessage of the Community Credits service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Credits
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitCreditPackBulkActionModelRequestMessage : RequestMessageDataContract
    {
        public InitCreditPackBulkActionModelRequestMessage()
        {
        }

        public InitCreditPackBulkActionModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CreditPackSearchQueryParametersDataContract InitialSearchCriteria { get; set; }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }
    }
}
