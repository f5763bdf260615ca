// Stand-in for the product's own code: the request message CUDCreditsTransactionsRuleRequestMessage of the Community Credits service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Credits
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CUDCreditsTransactionsRuleRequestMessage : RequestMessageDataContract
    {
        public CUDCreditsTransactionsRuleRequestMessage()
        {
        }

        public CUDCreditsTransactionsRuleRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<CreditsTransactionsRuleCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CreditsTransactionsRuleUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
