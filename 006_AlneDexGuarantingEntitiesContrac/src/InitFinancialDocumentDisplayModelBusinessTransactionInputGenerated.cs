/*
 * Input for the financial document display; a null Id loads only the value lists and dossiers.
 */
namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
    public class InitFinancialDocumentDisplayModelBusinessTransactionInputGenerated
    {
        public long? Id { get; set; }
        public string ControllerInitActionName { get; set; }
    }
}
