/*
 * Carries the guaranting-contract search results with the contract type and state lists, paging
 * values, folder fields, query-builder rows and columns, and BuyerGuarantingContractsSelected as a
 * list of long values.
 */
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Services.Marketplace.Contracts.Guaranting;
using AlneDex.Entities.Marketplace.Guaranting;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Querybuilder;

namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
        public class InitGuarantingContractManagementBulkActionModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
        {

                /// <summary>
                /// Matching documents
                /// </summary>
                public CustomList<GuarantingContractSearchQueryResultSetDataContract> MatchingResult { get; set; }

                /// <summary>
                /// SearchCriteria
                /// </summary>
                public GuarantingContractSearchQueryParametersDataContract SearchCriteria { get; set; }

                public bool? DisplayAdvancedParams { get; set; }

                public bool? SearchExecuted { get; set; }

                public int? PageNumber { get; set; }

                public int? StartIndex { get; set; }

                public int? EndIndex { get; set; }

                public int? CurrentPagingStyle { get; set; }

                public bool? CustomSearchMode { get; set; }

                /// <summary>
                /// Not set by ExecuteInternal, so it is null after a run.
                /// </summary>
                public Folder SelectedFolder { get; set; }

                /// <summary>
                /// Filled from GuarantingContractTypeEnum through LovHelper on each run.
                /// </summary>
                public CustomList<GuarantingContractTypeEnum> GuarantingContractTypes { get; set; }

                /// <summary>
                /// Filled from GuarantingContractStateEnum the same way, right after the types.
                /// </summary>
                public CustomList<GuarantingContractStateEnum> GuarantingContractStates { get; set; }

                /// <summary>
                /// Also left null by ExecuteInternal, which loads no folders.
                /// </summary>
                public CustomList<Folder> ExtraFolders { get; set; }

                public CustomList<QueryResultRow> CustomQueryResult { get; set; }

                public CustomList<QueryResultColumn> CustomQueryColumns { get; set; }

                public CustomList<long> BuyerGuarantingContractsSelected { get; set; }

        }
}
