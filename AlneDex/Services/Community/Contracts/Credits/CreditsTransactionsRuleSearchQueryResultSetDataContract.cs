// Stand-in for the product's own code: the data contract CreditsTransactionsRuleSearchQueryResultSetDataContract of the Community Credits service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Credits
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Credits")]
    public class CreditsTransactionsRuleSearchQueryResultSetDataContract : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string CreditTransactionRuleEvent { get; set; }

        [DataMember]
        public CreditsTransactionsRuleTransactionTypeDataContract? TransactionType { get; set; }

        [DataMember]
        public CreditPackTypeDataContract? CreditType { get; set; }

        [DataMember]
        public int NrCredits { get; set; }

        [DataMember]
        public DateTime LastModified { get; set; }

        [DataMember]
        public BaseStateDataContract? State { get; set; }
    }
}
