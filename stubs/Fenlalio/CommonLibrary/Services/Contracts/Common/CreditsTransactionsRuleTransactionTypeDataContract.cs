// Stand-in for the maker's framework: what a credits transaction rule does with the credits.
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Common")]
    public enum CreditsTransactionsRuleTransactionTypeDataContract
    {
        [EnumMember] Debit = 0,
        [EnumMember] AwardManuallyPurchaseTickets,
    }
}
