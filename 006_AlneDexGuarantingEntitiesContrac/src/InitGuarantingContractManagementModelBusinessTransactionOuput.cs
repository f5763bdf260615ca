/*
 * Holds what the contract management initialisation returns. Execution builds a new instance on
 * each run, so any member it does not set stays null.
 */
using Fenlalio.CommonLibrary.Entities.Querybuilder;

namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using AlneDex.Entities.Marketplace.Guaranting;
    using AlneDex.Services.Marketplace.Contracts.Guaranting;
    using AlneDex.Services.Marketplace.Contracts.Guaranting.Generated;
    using Fenlalio.CommonLibrary.Entities.Common;
    using Fenlalio.CommonLibrary.Collections;

    public class InitGuarantingContractManagementModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Set only when the search response has a query result, with HasMoreEntities copied from
        /// that result.
        /// </summary>
        public CustomList<GuarantingContractSearchQueryResultSetDataContract> MatchingResult { get; set; }

        public GuarantingContractSearchQueryParametersDataContract SearchCriteria { get; set; }

        public bool? DisplayAdvancedParams { get; set; }

        public bool? SearchExecuted { get; set; }

        public int? PageNumber { get; set; }

        public int? StartIndex { get; set; }

        public int? EndIndex { get; set; }

        public int? CurrentPagingStyle { get; set; }

        public bool? CustomSearchMode { get; set; }

         /// <summary>
         /// Set only for the LastModified, All, Active and Inactive perspectives, with its name,
         /// label and code all equal to the perspective name.
         /// </summary>
         public Folder SelectedFolder { get; set; }

        
         /// <summary>
         /// Filled from the contract type enumeration through LovHelper, in the same way that
         /// GuarantingContractStates is filled from the state enumeration.
         /// </summary>
         public CustomList<GuarantingContractTypeEnum> GuarantingContractTypes { get; set; }
         public CustomList<GuarantingContractStateEnum> GuarantingContractStates { get; set; } 

         /// <summary>
         /// Looked up by the logged user code, the login company code and the controller screen
         /// code.
         /// </summary>
         public CustomList<Folder> ExtraFolders { get; set; }

        public CustomList<QueryResultRow> CustomQueryResult { get; set; }
        public CustomList<QueryResultColumn> CustomQueryColumns { get; set; }
    }
    public class InitGuarantingContractManagementModelBusinessTransactionOuput : InitGuarantingContractManagementModelBusinessTransactionOuputGenerated
    {
    }
}
