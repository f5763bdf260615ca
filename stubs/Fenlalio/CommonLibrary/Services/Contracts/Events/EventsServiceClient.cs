// Stand-in for the maker's framework: the client of the Events service.
namespace Fenlalio.CommonLibrary.Services.Contracts.Events
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="IEventsService"/>; the endpoint comes from the configuration.</summary>
    public class EventsServiceClient : ServiceClientBase<IEventsService>, IEventsService
    {
        public EventsServiceClient()
        {
        }
    }
}
