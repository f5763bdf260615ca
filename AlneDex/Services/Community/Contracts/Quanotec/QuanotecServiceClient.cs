// Stand-in for the product's own code: the client of the Community Quanotec service.
namespace AlneDex.Services.Community.Contracts.Quanotec
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="IQuanotecService"/>; the endpoint comes from the configuration.</summary>
    public class QuanotecServiceClient : ServiceClientBase<IQuanotecService>, IQuanotecService
    {
        public QuanotecServiceClient()
        {
        }
    }
}
