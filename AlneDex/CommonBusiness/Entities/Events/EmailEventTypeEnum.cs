// Stand-in for the product's own code: EmailEventTypeEnum, the entity twin of the contract's EmailEventTypeDataContract.
namespace AlneDex.CommonBusiness.Entities.Events
{
    public enum EmailEventTypeEnum
    {
        BuyerEvent = 0,
        Company = 1,
        CompanyAuthenticatedUser = 2,
        Criteria = 3,
        CriteriaItem = 4,
        CustomOffice = 5,
        Event = 6,
        Product = 7,
        SellerEvent = 8,
    }
}
