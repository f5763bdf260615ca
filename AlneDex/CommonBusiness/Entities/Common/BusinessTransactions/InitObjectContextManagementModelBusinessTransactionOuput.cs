// Stand-in for the product's own code: the output of the InitObjectContextManagementModel business transaction, with the members of its InitObjectContextManagementModelResponseMessage.
namespace AlneDex.CommonBusiness.Entities.Common.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.Entities.Batchinput;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.Common;
    using Fenlalio.CommonLibrary.Entities.Querybuilder;

    /// <summary>
    /// Output model that InitObjectContextManagementModelBusinessTransaction fills. It has the same
    /// members as the bulk-action output except the selection list, and only SearchCriteria,
    /// MatchingResult, SearchExecuted and PageNumber are set at init.
    /// </summary>
    [Serializable]
    public class InitObjectContextManagementModelBusinessTransactionOuput : BusinessTransactionOutput
    {
        /// <summary>
        /// An empty list at init; no search has run.
        /// </summary>
        public CustomList<MetaObjectContextSearchQueryResultSet> MatchingResult { get; set; }

        /// <summary>
        /// Holds the caller's InitialSearchParameters, or a new default parameters object when
        /// those are null, so it is never null after init.
        /// </summary>
        public MetaObjectContextSearchQueryParameters SearchCriteria { get; set; }

        public bool? DisplayAdvancedParams { get; set; }

        /// <summary>
        /// False at init, alongside the empty MatchingResult.
        /// </summary>
        public bool? SearchExecuted { get; set; }

        /// <summary>
        /// Starts at 1.
        /// </summary>
        public int? PageNumber { get; set; }

        public int? StartIndex { get; set; }

        public int? EndIndex { get; set; }

        public int? CurrentPagingStyle { get; set; }

        public bool? CustomSearchMode { get; set; }

        public Folder SelectedFolder { get; set; }

        public CustomList<Folder> ExtraFolders { get; set; }

        public CustomList<QueryResultRow> CustomQueryResult { get; set; }

        public CustomList<QueryResultColumn> CustomQueryColumns { get; set; }
    }
}
