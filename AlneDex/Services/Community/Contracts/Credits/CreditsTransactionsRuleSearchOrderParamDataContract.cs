// Stand-in for the product's own code: the orders of the credits transactions rule search of the Community Credits service.
namespace AlneDex.Services.Community.Contracts.Credits
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Credits")]
    public enum CreditsTransactionsRuleSearchOrderParamDataContract
    {
        // The newest change first: the order the generated management screen sets when none is given (its value 13).
        [EnumMember] LastModifiedDESC = 13,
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
