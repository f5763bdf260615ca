// Stand-in for the product's own code: the response message InitCreditsTransactionsRuleDisplayModelResponseMessage of the Community Credits service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Credits
{
    using System;
    using System.ServiceModel;
    using AlneDex.Services.Community.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitCreditsTransactionsRuleDisplayModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CreditsTransactionsRuleDataContract CreditsTransactionsRuleToDisplay { get; set; }

        [MessageBodyMember]
        public BTMDataContract BTM { get; set; }
    }
}
