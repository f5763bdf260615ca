// Stand-in for the product's own code: the data contract CreditsTransactionsRuleSearchQueryParametersDataContract of the Community Credits service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Credits
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>
    /// Filter, paging and order for CreditsTransactionsRuleSearch, carried as QueryParameters of
    /// its request message. It has the same four text inputs as the credit pack query, but filters
    /// on the rule event and last-modified date instead of pack fields.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Credits")]
    public class CreditsTransactionsRuleSearchQueryParametersDataContract : EntityDataContract
    {
        [DataMember]
        public string AllWords2Search { get; set; }

        [DataMember]
        public string ExactPhrase2Search { get; set; }

        [DataMember]
        public string OneOrMoreWords2Search { get; set; }

        [DataMember]
        public string WordsToExclude2Search { get; set; }

        /// <summary>
        /// The event is filtered as a string, and result rows return it under the same name,
        /// whereas CreditsTransactionsRuleDataContract holds a numeric EventId.
        /// </summary>
        [DataMember]
        public string CreditTransactionRuleEvent { get; set; }

        /// <summary>
        /// The member is called CreditsType here but CreditType in the result and rule contracts;
        /// data members bind by name, so keep each spelling as it is.
        /// </summary>
        [DataMember]
        public CreditPackTypeDataContract? CreditsType { get; set; }

        [DataMember]
        public int? NrCreditsLower { get; set; }

        [DataMember]
        public int? NrCreditsUpper { get; set; }

        /// <summary>
        /// LastModifiedFrom and LastModifiedTo bound the LastModified value that result rows carry.
        /// </summary>
        [DataMember]
        public DateTime? LastModifiedFrom { get; set; }

        [DataMember]
        public DateTime? LastModifiedTo { get; set; }

        [DataMember]
        public BaseStateDataContract? State { get; set; }

        [DataMember]
        public CreditsTransactionsRuleTransactionTypeDataContract? TransactionType { get; set; }

        /// <summary>
        /// NoCharge is bool? here but plain bool on the rule, so a query can leave it unset while
        /// every rule holds true or false.
        /// </summary>
        [DataMember]
        public bool? NoCharge { get; set; }

        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }

        /// <summary>
        /// Because CreditsTransactionsRuleSearchOrderParamDataContract starts at 13, the value 0
        /// names no member; leave this null rather than casting 0.
        /// </summary>
        [DataMember]
        public CreditsTransactionsRuleSearchOrderParamDataContract? OrderParam { get; set; }
    }
}
