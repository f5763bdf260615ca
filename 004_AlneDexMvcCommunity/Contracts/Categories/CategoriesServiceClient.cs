// Stand-in for the product's own code: the client of the Community Categories service.
namespace AlneDex.Services.Community.Contracts.Categories
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="ICategoriesService"/>; the endpoint comes from the configuration.</summary>
    public class CategoriesServiceClient : ServiceClientBase<ICategoriesService>, ICategoriesService
    {
        public CategoriesServiceClient()
        {
        }

        public InitCategoriesGroupsManagementModelResponseMessage InitCategoriesGroupsManagementModel(InitCategoriesGroupsManagementModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Categories.InitCategoriesGroupsManagementModel", request);
                return Channel.Service.InitCategoriesGroupsManagementModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Categories.InitCategoriesGroupsManagementModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Categories.InitCategoriesGroupsManagementModel", request);
            }
        }

        public CategoriesGroupsSearchResponseMessage CategoriesGroupsSearch(CategoriesGroupsSearchRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Categories.CategoriesGroupsSearch", request);
                return Channel.Service.CategoriesGroupsSearch(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Categories.CategoriesGroupsSearch", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Categories.CategoriesGroupsSearch", request);
            }
        }
    }
}
