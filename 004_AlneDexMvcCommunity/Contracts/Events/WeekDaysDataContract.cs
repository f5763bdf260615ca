// Stand-in for the product's own contracts (no part ships them): the enumeration AlneDex.Services.Community.Contracts.Events.WeekDaysDataContract; the days of the week that the alert management offers (its options read "Community.Events.WeekDays.Monday" ...).
namespace AlneDex.Services.Community.Contracts.Events
{
    public enum WeekDaysDataContract
    {
        Monday, Tuesday, Wednesday, Thursday, Friday, Saturday, Sunday
    }
}
