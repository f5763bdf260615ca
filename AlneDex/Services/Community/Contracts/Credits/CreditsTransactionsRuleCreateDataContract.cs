// Stand-in for the product's own code: the data contract CreditsTransactionsRuleCreateDataContract of the Community Credits service, which no part ships
// (the CreditsTransactionsRule members the screens' models adapter sends to the create, the same as CreditsTransactionsRuleDataContract's).
namespace AlneDex.Services.Community.Contracts.Credits
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Credits")]
    public class CreditsTransactionsRuleCreateDataContract : CreditsTransactionsRuleDataContract
    {
    }
}
