/*
 * Adds no members; every output property lives in the generated base class.
 */
namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
    public class InitBuyerGuarantingContractEditModelBusinessTransactionOuput : InitBuyerGuarantingContractEditModelBusinessTransactionOuputGenerated
    {
    }
}
