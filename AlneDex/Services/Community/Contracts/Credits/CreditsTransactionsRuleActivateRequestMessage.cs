// Stand-in for the product's own code: the request message CreditsTransactionsRuleActivateRequestMessage of the Community Credits service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Credits
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CreditsTransactionsRuleActivateRequestMessage : RequestMessageDataContract
    {
        public CreditsTransactionsRuleActivateRequestMessage()
        {
        }

        public CreditsTransactionsRuleActivateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord CreditRulesToActivate { get; set; }
    }
}
