// Stand-in for the product's own code: the request message CreditsTransactionsRuleDeactivateRequestMessage of the Community Credits service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Credits
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CreditsTransactionsRuleDeactivateRequestMessage : RequestMessageDataContract
    {
        public CreditsTransactionsRuleDeactivateRequestMessage()
        {
        }

        public CreditsTransactionsRuleDeactivateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord CreditRulesToDeactivate { get; set; }
    }
}
