using System;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using AlneDex.Services.Marketplace.Contracts.Guaranting;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Querybuilder;

namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
    /// <summary>
    /// Output for the bulk-action screen. MatchingResult is null when the service returns no
    /// result, and PaymentMapStates is always loaded. BuyerGuarantingContract is never null after
    /// the derived transaction runs.
    /// </summary>
    public class InitPaymentMapManagementBulkActionModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        #region properties

        /// <summary>
        /// business transaction output parameter
        /// </summary>
         public Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Marketplace.Contracts.Guaranting.PaymentMapSearchQueryResultSetDataContract> MatchingResult { get; set; }


        /// <summary>
        /// business transaction output parameter
        /// </summary>
         public AlneDex.Services.Marketplace.Contracts.Guaranting.PaymentMapSearchQueryParametersDataContract SearchCriteria { get; set; }


        /// <summary>
        /// business transaction output parameter
        /// </summary>
         public System.Boolean? DisplayAdvancedParams { get; set; }


        /// <summary>
        /// business transaction output parameter
        /// </summary>
         public System.Boolean? SearchExecuted { get; set; }


        /// <summary>
        /// business transaction output parameter
        /// </summary>
         public System.Int32? PageNumber { get; set; }


        /// <summary>
        /// business transaction output parameter
        /// </summary>
         public System.Int32? StartIndex { get; set; }


        /// <summary>
        /// business transaction output parameter
        /// </summary>
         public System.Int32? EndIndex { get; set; }


        /// <summary>
        /// business transaction output parameter
        /// </summary>
         public System.Int32? CurrentPagingStyle { get; set; }


        /// <summary>
        /// business transaction output parameter
        /// </summary>
         public System.Boolean? CustomSearchMode { get; set; }


        /// <summary>
        /// business transaction output parameter
        /// </summary>
         public Fenlalio.CommonLibrary.Entities.Common.Folder SelectedFolder { get; set; }


        /// <summary>
        /// business transaction output parameter
        /// </summary>
         public Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Entities.Marketplace.Guaranting.PaymentMapStateEnum> PaymentMapStates { get; set; }


        /// <summary>
        /// business transaction output parameter
        /// </summary>
         public Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.Folder> ExtraFolders { get; set; }


        /// <summary>
        /// Used on the GenericSearch TL which will dinamically load Columns and Search Results
        /// </summary>
         public Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Querybuilder.QueryResultRow> CustomQueryResult { get; set; }


        /// <summary>
        /// Used on the GenericSearch TL which will dinamically load Columns and Search Results
        /// </summary>
         public Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Querybuilder.QueryResultColumn> CustomQueryColumns { get; set; }


        /// <summary>
        /// business transaction output parameter
        /// </summary>
         public AlneDex.Entities.Marketplace.Guaranting.BuyerGuarantingContract BuyerGuarantingContract { get; set; }


        /// <summary>
        /// business transaction output parameter
        /// </summary>
         public System.Boolean? IsBuyerGuarantingContractActive { get; set; }


        /// <summary>
        /// business transaction output parameter
        /// </summary>
         public Fenlalio.CommonLibrary.Collections.CustomList<System.Int64> PaymentMapsSelected { get; set; }


        #endregion
    }

    /// <summary>
    /// Concrete output type created at the start of each run; members belong in the generated class
    /// above.
    /// </summary>
    public class InitPaymentMapManagementBulkActionModelBusinessTransactionOuput : InitPaymentMapManagementBulkActionModelBusinessTransactionOuputGenerated
    {
        #region constructor
    
        /// <summary>
        /// business transaction constructor
        /// </summary>
        public InitPaymentMapManagementBulkActionModelBusinessTransactionOuput()
        {

        }

        #endregion
    }
}
