/*
 * Carries the contract search screen input. When InitialSearchParameters is null, execution
 * requests rows 1 to DefaultGridPageSize, so a setting of 20 gives rows 1 to 20.
 */
namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
    using AlneDex.Services.Marketplace.Contracts.Guaranting;
    using AlneDex.Services.Marketplace.Contracts.Guaranting.Generated;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Exceptions;

    public class InitGuarantingContractManagementModelBusinessTransactionInputGenerated
    {
        public GuarantingContractSearchQueryParametersDataContract InitialSearchParameters { get; set; }
      
        /// <summary>
        /// Null sorts by creation date, newest first, with no folder. LastModified, All, Active and
        /// Inactive also select a folder of that name. Other values keep the supplied order.
        /// </summary>
        public string PerpectiveName { get; set; }


        public string LoggedUserCode { get; set; }

        public string ControllerScreenCode { get; set; }
        public string ControllerInitActionName { get; set; }
        

    }
    public class InitGuarantingContractManagementModelBusinessTransactionInput : InitGuarantingContractManagementModelBusinessTransactionInputGenerated
    { 
    
    }
}
