// Stand-in for the product's marketplace entities: the states of a guaranting contract, those the guaranting transactions name.
namespace AlneDex.Entities.Marketplace.Guaranting
{
    public enum GuarantingContractStateEnum
    {
        Elaboration = 1,
        Active = 2,
        InActive = 3,
        Closed = 4,
    }
}
