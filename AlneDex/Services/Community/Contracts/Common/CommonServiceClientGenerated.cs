// Stand-in for the product's own code: the generated base of the Community common service's client (CommonServiceClientGenerated), which no part ships; part 024's buyer dossier creation reads a location by its unique identifier through it.
namespace AlneDex.Services.Community.Contracts.Common
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The channel to <see cref="ICommonService"/> (endpoint from the configuration) and the operations that generated code calls through this type.</summary>
    public abstract class CommonServiceClientGenerated : ServiceClientBase<ICommonService>
    {
        public LocationGetByUniqueIdentifierResponseMessage LocationGetByUniqueIdentifier(LocationGetByUniqueIdentifierRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Common.LocationGetByUniqueIdentifier", request);
                return Channel.Service.LocationGetByUniqueIdentifier(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Common.LocationGetByUniqueIdentifier", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Common.LocationGetByUniqueIdentifier", request);
            }
        }
    }
}
