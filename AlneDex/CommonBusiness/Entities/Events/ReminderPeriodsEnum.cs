// Stand-in for the product's own code: ReminderPeriodsEnum, the entity twin of the contract's ReminderPeriodsDataContract.
namespace AlneDex.CommonBusiness.Entities.Events
{
    public enum ReminderPeriodsEnum
    {
        Bimonthly = 0,
        Daily = 1,
        HalfYearly = 2,
        Monthly = 3,
        Off = 4,
        Once = 5,
        Quarterly = 6,
        TwiceAMonth = 7,
        Weekly = 8,
    }
}
