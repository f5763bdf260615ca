// Stand-in for the product's own code: whose resource it is (the contract's ResourceTypeDataContract twin).
namespace AlneDex.CommonBusiness.Entities.Resources
{
    public enum ResourceTypeEnum
    {
        Supplier = 0,
        Buyer = 1,
    }
}
