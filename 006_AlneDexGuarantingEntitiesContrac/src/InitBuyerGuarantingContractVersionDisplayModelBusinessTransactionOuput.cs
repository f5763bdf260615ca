/*
 * Adds no members; the version property comes from the generated base class.
 */
namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
    public class InitBuyerGuarantingContractVersionDisplayModelBusinessTransactionOuput : InitBuyerGuarantingContractVersionDisplayModelBusinessTransactionOuputGenerated
    {
    }
}
