// Stand-in for the product's own code: the output of the InitEventSubscriptionManagementBulkActionModel business transaction, with the members of its InitEventSubscriptionManagementBulkActionModelResponseMessage.
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using AlneDex.CommonBusiness.Entities.Common;
    using Fenlalio.CommonLibrary.Entities.Batchinput;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.Common;
    using Fenlalio.CommonLibrary.Entities.Communications;
    using Fenlalio.CommonLibrary.Entities.Events;
    using Fenlalio.CommonLibrary.Entities.Fenlalioreceiver;
    using Fenlalio.CommonLibrary.Entities.Querybuilder;

    /// <summary>
    /// Carries every member of InitEventSubscriptionManagementModelBusinessTransactionOuput plus
    /// EventSubscriptionsSelected. The two classes share no base other than
    /// BusinessTransactionOutput, so a member added to one must be added to the other by hand to
    /// keep them alike. Because the class is marked serializable, every member type must also be
    /// serializable, or runtime serialization of an instance fails.
    /// </summary>
    [Serializable]
    public class InitEventSubscriptionManagementBulkActionModelBusinessTransactionOuput : BusinessTransactionOutput
    {
        /// <summary>
        /// Nothing in this class ensures the list is non-null, so a consumer should check before
        /// iterating.
        /// </summary>
        public CustomList<EventSubscriptionIndexedSearchQueryResultSet> MatchingResult { get; set; }

        public EventSubscriptionIndexedSearchQueryParameters SearchCriteria { get; set; }

        /// <summary>
        /// The nullable type keeps an unset value (null) apart from an explicit false. The same
        /// holds for the other bool? and int? members.
        /// </summary>
        public bool? DisplayAdvancedParams { get; set; }

        public bool? SearchExecuted { get; set; }

        /// <summary>
        /// Neither PageNumber, StartIndex nor EndIndex is checked against the others here; any
        /// values, including null or negative ones, are stored as given.
        /// </summary>
        public int? PageNumber { get; set; }

        public int? StartIndex { get; set; }

        public int? EndIndex { get; set; }

        public int? CurrentPagingStyle { get; set; }

        public bool? CustomSearchMode { get; set; }

        public Folder SelectedFolder { get; set; }

        /// <summary>
        /// Holds enum values, not names. A value outside the enum's defined members can still be
        /// stored.
        /// </summary>
        public CustomList<EventSubscriptionJobTypeEnum> EventSubscriptionJobTypes { get; set; }

        public CustomList<BaseStateEnum> BaseStates { get; set; }

        public CustomList<Folder> ExtraFolders { get; set; }

        public CustomList<QueryResultRow> CustomQueryResult { get; set; }

        public CustomList<QueryResultColumn> CustomQueryColumns { get; set; }

        public bool? AdministrativeModeSelectUserAlso { get; set; }

        public bool? AdministrativeModeParametersFilled { get; set; }

        public string AdministrativeModeSelectedCompanyCode { get; set; }

        public string AdministrativeModeSelectedUserCode { get; set; }

        public string AdministrativeModeSubmitActionScreenCode { get; set; }

        public string AdministrativeModeSubmitActionName { get; set; }

        /// <summary>
        /// Despite its name this is a list of pairs, so nothing in its type keeps the keys unique.
        /// </summary>
        public CustomList<StringValuePair> EventNameTranslationDictionary { get; set; }

        /// <summary>
        /// The only member the init model output lacks. It is a plain list of long values, so
        /// duplicates and an empty or null list are all possible.
        /// </summary>
        public CustomList<long> EventSubscriptionsSelected { get; set; }
    }
}
