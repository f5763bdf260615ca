// Stand-in for the product's own code: the request message InitCreditsTransactionsRuleBulkActionModelRequestMessage of the Community Credits service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Credits
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitCreditsTransactionsRuleBulkActionModelRequestMessage : RequestMessageDataContract
    {
        public InitCreditsTransactionsRuleBulkActionModelRequestMessage()
        {
        }

        public InitCreditsTransactionsRuleBulkActionModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CreditsTransactionsRuleSearchQueryParametersDataContract InitialSearchCriteria { get; set; }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }
    }
}
