// Stand-in for the product's own code: the data contract CreditsTransactionsRuleDataContract of the Community Credits service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Credits
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Credits")]
    [KnownType(typeof(CreditsTransactionsRuleCreateDataContract))]
    [KnownType(typeof(CreditsTransactionsRuleUpdateDataContract))]
    public class CreditsTransactionsRuleDataContract : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public CreditPackTypeDataContract? CreditType { get; set; }

        [DataMember]
        public int Credits { get; set; }

        [DataMember]
        public CreditsTransactionsRuleTransactionTypeDataContract? TransactionType { get; set; }

        [DataMember]
        public bool NoCharge { get; set; }

        [DataMember]
        public BaseStateDataContract? State { get; set; }

        [DataMember]
        public long EventId { get; set; }
    }
}
