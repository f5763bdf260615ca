/*
 * Adds no members; output fields come from the generated base class.
 */
namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
    public class InitFinancialDocumentDisplayModelBusinessTransactionOuput : InitFinancialDocumentDisplayModelBusinessTransactionOuputGenerated
    {
    }
}
