/*
 * Carries the controller's init action name as this transaction's only input value.
 */
namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
    using Fenlalio.CommonLibrary.Exceptions;

    public class InitImportFinancialDocumentsFromDORNEFENModelBusinessTransactionInputGenerated
    {
        public string ControllerInitActionName { get; set; }
        

    }
    public class InitImportFinancialDocumentsFromDORNEFENModelBusinessTransactionInput : InitImportFinancialDocumentsFromDORNEFENModelBusinessTransactionInputGenerated
    { 
    
    }
}
