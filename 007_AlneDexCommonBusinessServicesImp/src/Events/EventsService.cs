/*
 * EventsService adds no members, so all its behavior comes from EventsServiceGenerated.
 */
using AlneDex.CommonBusiness.Services.Implementation.Events;

namespace AlneDex.CommonBusiness.Services.Implementation.Events
{
    public class EventsService : EventsServiceGenerated
    {

    }
}
