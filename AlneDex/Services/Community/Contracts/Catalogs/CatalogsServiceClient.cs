// Stand-in for the product's own code: the client of the Community Catalogs service.
namespace AlneDex.Services.Community.Contracts.Catalogs
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="ICatalogsService"/>; the endpoint comes from the configuration.</summary>
    public class CatalogsServiceClient : ServiceClientBase<ICatalogsService>, ICatalogsService
    {
        public CatalogsServiceClient()
        {
        }

        public InitMarkShoppingCartAsPaidModelResponseMessage InitMarkShoppingCartAsPaidModel(InitMarkShoppingCartAsPaidModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Catalogs.InitMarkShoppingCartAsPaidModel", request);
                return Channel.Service.InitMarkShoppingCartAsPaidModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Catalogs.InitMarkShoppingCartAsPaidModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Catalogs.InitMarkShoppingCartAsPaidModel", request);
            }
        }
    }
}
