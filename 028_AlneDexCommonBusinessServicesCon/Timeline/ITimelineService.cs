// Stand-in for the product's own code: the Timeline service contract that TimelineServiceClient declares.
namespace AlneDex.CommonBusiness.Services.Contracts.Timeline
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The Timeline service. Its callers (the screens' Test/Ping page) use only the operations
    /// that every service answers (<see cref="IService"/>).
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/commonbusiness/Timeline")]
    public interface ITimelineService : IService
    {
    }
}
