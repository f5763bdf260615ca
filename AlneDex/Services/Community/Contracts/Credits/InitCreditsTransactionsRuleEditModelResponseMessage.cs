// Stand-in for the product's own code: the response message InitCreditsTransactionsRuleEditModelResponseMessage of the Community Credits service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Credits
{
    using System;
    using System.ServiceModel;
    using AlneDex.Services.Community.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>
    /// Reply holding one rule to edit, with lookup lists of pack types and rule transaction types,
    /// a search string and nullable paging values.
    /// </summary>
    [MessageContract]
    public class InitCreditsTransactionsRuleEditModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CreditsTransactionsRuleDataContract CreditsTransactionsRuleToEdit { get; set; }

        /// <summary>
        /// Here BTM is a list of BTMGetBillableBTMsQueryResultSetDataContract rows and BTMs is a
        /// single BTMDataContract. The display reply uses the name BTM for the single form, so the
        /// same name does not mean the same type across replies.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<BTMGetBillableBTMsQueryResultSetDataContract> BTM { get; set; }

        [MessageBodyMember]
        public BTMDataContract BTMs { get; set; }

        /// <summary>
        /// EventToSearch is a plain string, and no format is required for it here.
        /// </summary>
        [MessageBodyMember]
        public string EventToSearch { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CreditPackTypeDataContract> CreditPackTypes { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CreditsTransactionsRuleTransactionTypeDataContract> CreditsTransactionsRuleTransactionTypes { get; set; }

        [MessageBodyMember]
        public int? PageNumber { get; set; }

        [MessageBodyMember]
        public int? StartIndex { get; set; }

        [MessageBodyMember]
        public int? EndIndex { get; set; }
    }
}
