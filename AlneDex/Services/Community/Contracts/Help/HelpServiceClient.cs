// Stand-in for the product's own code: the client of the Community help service.
namespace AlneDex.Services.Community.Contracts.Help
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="IHelpService"/>; the endpoint comes from the configuration.</summary>
    public class HelpServiceClient : ServiceClientBase<IHelpService>, IHelpService
    {
        public HelpServiceClient()
        {
        }
    }
}
