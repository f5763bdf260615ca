// Stand-in for the product's own code: the response message CUDCreditsTransactionsRuleResponseMessage of the Community Credits service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Credits
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CUDCreditsTransactionsRuleResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<CreditsTransactionsRuleDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CreditsTransactionsRuleDataContract> UpdatedEntities { get; set; }
    }
}
