// Stand-in for the product's own code: the request message CreditsTransactionsRuleSearchRequestMessage of the Community Credits service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Credits
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CreditsTransactionsRuleSearchRequestMessage : RequestMessageDataContract
    {
        public CreditsTransactionsRuleSearchRequestMessage()
        {
        }

        public CreditsTransactionsRuleSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CreditsTransactionsRuleSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
