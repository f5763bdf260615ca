/*
 * Adds no members; all input comes from the generated base class.
 */
namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
    public class InitBuyerGuarantingContractEditModelBusinessTransactionInput : InitBuyerGuarantingContractEditModelBusinessTransactionInputGenerated
    {
    }
}
