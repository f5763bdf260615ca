// Stand-in for the product's own code: GetEventsBySourceIdentifierOrderParamEnum, the entity twin of the contract's GetEventsBySourceIdentifierOrderParamDataContract.
namespace AlneDex.CommonBusiness.Entities.Events
{
    public enum GetEventsBySourceIdentifierOrderParamEnum
    {
        CreateDateAsc = 0,
        CreateDateDesc = 1,
        StartDateTimeAsc = 2,
        StartDateTimeDesc = 3,
    }
}
