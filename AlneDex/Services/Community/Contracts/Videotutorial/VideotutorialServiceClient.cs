// Stand-in for the product's own code: the client of the Community Videotutorial service.
namespace AlneDex.Services.Community.Contracts.Videotutorial
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="IVideotutorialService"/>; the endpoint comes from the configuration.</summary>
    public class VideotutorialServiceClient : ServiceClientBase<IVideotutorialService>, IVideotutorialService
    {
        public VideotutorialServiceClient()
        {
        }
    }
}
