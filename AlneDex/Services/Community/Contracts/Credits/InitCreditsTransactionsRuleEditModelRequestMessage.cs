// Stand-in for the product's own code: the request message InitCreditsTransactionsRuleEditModelRequestMessage of the Community Credits service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Credits
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitCreditsTransactionsRuleEditModelRequestMessage : RequestMessageDataContract
    {
        public InitCreditsTransactionsRuleEditModelRequestMessage()
        {
        }

        public InitCreditsTransactionsRuleEditModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long? CreditsTransactionsRuleId { get; set; }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }
    }
}
