/*
 * Carries the financial-document search results together with the state list, the selected and
 * extra folders, paging values, and query-builder rows and columns.
 */
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Entities.Marketplace.Tendering;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Querybuilder;

namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
        public class InitFinancialDocumentManagementModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
        {

                /// <summary>
                /// Matching documents
                /// </summary>
                public CustomList<FinancialDocumentSearchQueryResultSetDataContract> MatchingResult { get; set; }

                /// <summary>
                /// SearchCriteria
                /// </summary>
                public FinancialDocumentSearchQueryParametersDataContract SearchCriteria { get; set; }

                public bool? DisplayAdvancedParams { get; set; }

                public bool? SearchExecuted { get; set; }

                /// <summary>
                /// Separate from the StartIdx and EndIdx inside the search parameters.
                /// </summary>
                public int? PageNumber { get; set; }

                public int? StartIndex { get; set; }

                public int? EndIndex { get; set; }

                public int? CurrentPagingStyle { get; set; }

                public bool? CustomSearchMode { get; set; }

                /// <summary>
                /// Set only when PerpectiveName matched one of the seven recognised names;
                /// otherwise null.
                /// </summary>
                public Folder SelectedFolder { get; set; }

                /// <summary>
                /// Filled from the FinancialDocumentStateEnum list through LovHelper on each run.
                /// </summary>
                public CustomList<FinancialDocumentStateEnum> FinancialDocumentStates { get; set; }

                /// <summary>
                /// Filled last, from the folder repository by user, company and screen code.
                /// </summary>
                public CustomList<Folder> ExtraFolders { get; set; }

                public CustomList<QueryResultRow> CustomQueryResult { get; set; }

                public CustomList<QueryResultColumn> CustomQueryColumns { get; set; }

                public CustomList<AlneDex.Entities.Marketplace.Tendering.FinancialDocumentStateByFinancialEntityEnum> FinancialDocumentStateByFinancialEntity { get; set; }

        }
}
