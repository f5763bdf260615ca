/*
 * Holds the import screen's error and success messages. The execute step creates a new instance
 * without setting them, so both are null after execution.
 */
namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class InitImportFinancialDocumentsFromDORNEFENModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public string ImportErrorMessage { get; set; }

        public string ImportSuccessMessage { get; set; }
    }
    public class InitImportFinancialDocumentsFromDORNEFENModelBusinessTransactionOuput : InitImportFinancialDocumentsFromDORNEFENModelBusinessTransactionOuputGenerated
    {
    }
}
