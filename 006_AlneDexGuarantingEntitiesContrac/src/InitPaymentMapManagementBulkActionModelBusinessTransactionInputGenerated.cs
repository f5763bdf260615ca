using System;
using Fenlalio.CommonLibrary;
using AlneDex.Services.Marketplace.Contracts.Guaranting;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
    /// <summary>
    /// Input for the bulk-action screen; only InitialSearchParameters is read by the transactions
    /// shown, and a null value is replaced with first-page defaults.
    /// </summary>
    public class InitPaymentMapManagementBulkActionModelBusinessTransactionInputGenerated
    {

        #region properties

        /// <summary>
        /// business transaction input parameter
        /// </summary>
         public AlneDex.Services.Marketplace.Contracts.Guaranting.PaymentMapSearchQueryParametersDataContract InitialSearchParameters { get; set; }


        /// <summary>
        /// business transaction input parameter
        /// </summary>
         public System.String PerpectiveName { get; set; }


        /// <summary>
        /// business transaction input parameter
        /// </summary>
         public System.String LoggedUserCode { get; set; }


        /// <summary>
        /// business transaction input parameter
        /// </summary>
         public System.String ControllerScreenCode { get; set; }


        /// <summary>
        /// business transaction input parameter
        /// </summary>
         public System.String ControllerInitActionName { get; set; }


        #endregion
    }

    /// <summary>
    /// Concrete input type used by the transaction; members belong in the generated class above.
    /// </summary>
    public class InitPaymentMapManagementBulkActionModelBusinessTransactionInput : InitPaymentMapManagementBulkActionModelBusinessTransactionInputGenerated
    {
        #region constructor
    
        /// <summary>
        /// business transaction constructor
        /// </summary>
        public InitPaymentMapManagementBulkActionModelBusinessTransactionInput()
        {

        }

        #endregion
    }
}
