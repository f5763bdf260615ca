// Stand-in for the product's own code: the orders of the credits transactions rule search of the Community Credits service.
namespace AlneDex.Services.Community.Contracts.Credits
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Credits")]
    public enum CreditsTransactionsRuleSearchOrderParamDataContract
    {
        [EnumMember] LastModifiedDESC = 0,
        [EnumMember] LastModifiedASC,
        [EnumMember] EventASC,
        [EnumMember] EventDESC,
        [EnumMember] CreditsTypeASC,
        [EnumMember] CreditsTypeDESC,
        [EnumMember] NrCreditsASC,
        [EnumMember] NrCreditsDESC,
        [EnumMember] StateASC,
        [EnumMember] StateDESC,
        [EnumMember] TransactionTypeASC,
        [EnumMember] TransactionTypeDESC,
    }
}
