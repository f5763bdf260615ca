// Stand-in for the product's own code: the request message InitCreditPackDisplayModelRequestMessage of the Community Credits service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Credits
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitCreditPackDisplayModelRequestMessage : RequestMessageDataContract
    {
        public InitCreditPackDisplayModelRequestMessage()
        {
        }

        public InitCreditPackDisplayModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long? CreditPackId { get; set; }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }
    }
}
