// Stand-in for the product's own code: the application base of the business-line screens, the framework's with the community context
// of the user, which part 024's errors and omissions widget asks it for (the context is a product type, which the framework's
// stand-in, below the product, cannot name): from the Community users service, as the marketplace controllers' base loads it.
namespace AlneDex.BLTemplate.Mvc
{
    using AlneDex.Services.Community.Contracts.Users;
    using Fenlalio.CommonLibrary.MvcLib.STS;

    public abstract class AlneDexApplicationBase : Fenlalio.CommonLibrary.MvcBase.AlneDexApplicationBase
    {
        public static LoadCommunityUserContextResponseMessage LoadCommunityUserContext(UserContext userContext, string[] userLanguages)
        {
            using (var client = new UsersServiceClient())
                return client.LoadCommunityUserContext(new LoadCommunityUserContextRequestMessage(userContext) { UserLanguages = userLanguages });
        }
    }
}
