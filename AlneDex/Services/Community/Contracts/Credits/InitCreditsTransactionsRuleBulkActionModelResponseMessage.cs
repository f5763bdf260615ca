// Stand-in for the product's own code: the response message InitCreditsTransactionsRuleBulkActionModelResponseMessage of the Community Credits service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Credits
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>
    /// Laid out like the credit pack bulk-action reply, but with rule result rows and rule search
    /// criteria, plus a list of rule transaction types.
    /// </summary>
    [MessageContract]
    public class InitCreditsTransactionsRuleBulkActionModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<CreditsTransactionsRuleSearchQueryResultSetDataContract> MatchingResults { get; set; }

        /// <summary>
        /// The long values are kept apart from MatchingResults, so a reply can carry them whether
        /// or not the rows themselves are filled.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<long> SelectedMatchingResults { get; set; }

        [MessageBodyMember]
        public CreditsTransactionsRuleSearchQueryParametersDataContract SearchCriteria { get; set; }

        /// <summary>
        /// Pack types use the shared CreditPackTypeDataContract, the same element type that the
        /// credit pack replies carry.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<CreditPackTypeDataContract> CreditPackTypes { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CreditsTransactionsRuleTransactionTypeDataContract> CreditTransactionsRuleTypes { get; set; }

        [MessageBodyMember]
        public bool? DisplayAdvancedParameters { get; set; }

        /// <summary>
        /// All three paging values are nullable, and this class checks none of them.
        /// </summary>
        [MessageBodyMember]
        public int? StartIndex { get; set; }

        [MessageBodyMember]
        public int? EndIndex { get; set; }

        [MessageBodyMember]
        public int? PageNumber { get; set; }
    }
}
