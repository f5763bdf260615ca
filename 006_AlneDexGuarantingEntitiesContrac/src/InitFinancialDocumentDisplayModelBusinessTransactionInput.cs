/*
 * Adds no members; input fields come from the generated base class.
 */
namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
    public class InitFinancialDocumentDisplayModelBusinessTransactionInput : InitFinancialDocumentDisplayModelBusinessTransactionInputGenerated
    {
    }
}
