/*
 * Adds no members; Id and the action name come from the generated base class.
 */
namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
    public class InitBuyerGuarantingContractVersionDisplayModelBusinessTransactionInput : InitBuyerGuarantingContractVersionDisplayModelBusinessTransactionInputGenerated
    {
    }
}
