/*
 * Holds what the payment map initialisation returns. A new instance is built on each execution, so
 * any member it does not set stays null.
 */
namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using AlneDex.Services.Marketplace.Contracts.Guaranting;
    using AlneDex.Services.Marketplace.Contracts.Guaranting.Generated;
    using Fenlalio.CommonLibrary.Entities.Common;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities.Querybuilder;

    public class InitPaymentMapBankManagementModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Set only when the search response carries a query result, with HasMoreEntities copied
        /// from that result.
        /// </summary>
        public CustomList<PaymentMapSearchQueryResultSetDataContract> MatchingResult { get; set; }

        public PaymentMapSearchQueryParametersDataContract SearchCriteria { get; set; }

        public bool? DisplayAdvancedParams { get; set; }

        public bool? SearchExecuted { get; set; }

        public int? PageNumber { get; set; }

        public int? StartIndex { get; set; }

        public int? EndIndex { get; set; }

        public int? CurrentPagingStyle { get; set; }

        public bool? CustomSearchMode { get; set; }

         /// <summary>
         /// Set only for the LastModified and All perspectives, with its name, label and code equal
         /// to the perspective name.
         /// </summary>
         public Folder SelectedFolder { get; set; }

        
         /// <summary>
         /// Loaded by the logged user code, the login company code and the controller screen code.
         /// </summary>
         public CustomList<Folder> ExtraFolders { get; set; }
         public CustomList<QueryResultRow> CustomQueryResult { get; set; }

         public CustomList<QueryResultColumn> CustomQueryColumns
         {
             get;
             set;
         }
    }
    public class InitPaymentMapBankManagementModelBusinessTransactionOuput : InitPaymentMapBankManagementModelBusinessTransactionOuputGenerated
    {
    }
}
