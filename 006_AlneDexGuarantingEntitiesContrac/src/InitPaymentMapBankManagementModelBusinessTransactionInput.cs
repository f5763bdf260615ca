/*
 * Carries the payment map search screen input. A null InitialSearchParameters is replaced at
 * execution by one that requests rows 1 to DefaultGridPageSize, and int.Parse throws if that
 * setting is missing or not a number.
 */
namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
    using AlneDex.Services.Marketplace.Contracts.Guaranting;
    using AlneDex.Services.Marketplace.Contracts.Guaranting.Generated;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Exceptions;

    public class InitPaymentMapBankManagementModelBusinessTransactionInputGenerated
    {
        public PaymentMapSearchQueryParametersDataContract InitialSearchParameters { get; set; }
      
        /// <summary>
        /// Null, LastModified and All set latest-modified-first order, and only LastModified and
        /// All select a folder. Other values keep the supplied order.
        /// </summary>
        public string PerpectiveName { get; set; }


        public string LoggedUserCode { get; set; }

        public string ControllerScreenCode { get; set; }
        public string ControllerInitActionName { get; set; }
        

    }
    public class InitPaymentMapBankManagementModelBusinessTransactionInput : InitPaymentMapBankManagementModelBusinessTransactionInputGenerated
    { 
    
    }
}
