// Stand-in for the product's own code: the client of the Community Directory service.
namespace AlneDex.Services.Community.Contracts.Directory
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="IDirectoryService"/>; the endpoint comes from the configuration.</summary>
    public class DirectoryServiceClient : ServiceClientBase<IDirectoryService>, IDirectoryService
    {
        public DirectoryServiceClient()
        {
        }

        public GetGeneralConfigurationValueByDescriptionResponseMessage GetGeneralConfigurationValueByDescription(GetGeneralConfigurationValueByDescriptionRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Directory.GetGeneralConfigurationValueByDescription", request);
                return Channel.Service.GetGeneralConfigurationValueByDescription(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Directory.GetGeneralConfigurationValueByDescription", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Directory.GetGeneralConfigurationValueByDescription", request);
            }
        }
    }
}
