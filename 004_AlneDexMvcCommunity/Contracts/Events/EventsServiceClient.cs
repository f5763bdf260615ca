// Stand-in for the product's own code: the client of the Community Events service.
namespace AlneDex.Services.Community.Contracts.Events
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
