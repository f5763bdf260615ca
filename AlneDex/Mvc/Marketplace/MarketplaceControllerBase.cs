// Stand-in for the product's own code: the base of the marketplace screens' controllers (the
// evaluation, business-line and financial screens derive their bases from it), a screen
// controller of the framework with its model.
namespace AlneDex.Mvc.Marketplace
{
    using AlneDex.Services.Community.Contracts.Users;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    public abstract class MarketplaceControllerBase<T> : MVCControllerBase<T> where T : MVCInstanceModelBase, INode
    {
        // The community context of the user (its name as shown), from the Community users service.
        protected LoadCommunityUserContextResponseMessage LoadCommunityUserContext(UserContext userContext, string[] userLanguages)
        {
            using (var client = new UsersServiceClient())
                return client.LoadCommunityUserContext(new LoadCommunityUserContextRequestMessage(userContext) { UserLanguages = userLanguages });
        }
    }
}
