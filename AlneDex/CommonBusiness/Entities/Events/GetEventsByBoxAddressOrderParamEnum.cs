// Stand-in for the product's own code: GetEventsByBoxAddressOrderParamEnum, the entity twin of the contract's GetEventsByBoxAddressOrderParamDataContract.
namespace AlneDex.CommonBusiness.Entities.Events
{
    /// <summary>
    /// Members run alphabetically with explicit values 0 to 26, so the zero and default value is
    /// CreationDateAsc, while None is the ordinary member 15. Adding a member in order would shift
    /// every later number.
    /// </summary>
    public enum GetEventsByBoxAddressOrderParamEnum
    {
        /// <summary>
        /// Dates name their direction with Asc/Desc pairs, but other members use a Descending
        /// suffix. Members without a twin have one direction only.
        /// </summary>
        CreationDateAsc = 0,
        CreationDateDesc = 1,
        DispatchDateAsc = 2,
        DispatchDateDesc = 3,
        EventDateAsc = 4,
        EventDateDesc = 5,
        EventGuid = 6,
        EventType = 7,
        EventTypeDescending = 8,
        EventTypeValue = 9,
        ExternalRelatedEvent = 10,
        InternalRelatedEvent = 11,
        Location = 12,
        MinTime = 13,
        MinTimeDescending = 14,
        None = 15,
        OrganizerAddress = 16,
        OrganizerAddressDescending = 17,
        OrganizerName = 18,
        OrganizerNameDescending = 19,
        OrganizerState = 20,
        OrganizerStateDescending = 21,
        ReferenceId = 22,
        ReferenceIdDescending = 23,
        Source = 24,
        Subject = 25,
        Tracking = 26,
    }
}
