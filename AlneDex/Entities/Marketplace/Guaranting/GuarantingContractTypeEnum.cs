// Stand-in for the product's marketplace entities: the kinds of guaranting contract (a buyer's, BuyerGuarantingContract, and a supplier's, SupplierGuarantingContract).
namespace AlneDex.Entities.Marketplace.Guaranting
{
    public enum GuarantingContractTypeEnum
    {
        Buyer = 1,
        Supplier = 2,
    }
}
