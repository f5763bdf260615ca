// Stand-in for the product's own code: the client of the Community users service.
namespace AlneDex.Services.Community.Contracts.Users
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="IUsersService"/>; the endpoint comes from the configuration.</summary>
    public class UsersServiceClient : ServiceClientBase<IUsersService>, IUsersService
    {
        public UsersServiceClient()
        {
        }

        public GetUserNamesByCodesResponseMessage GetUserNamesByCodes(GetUserNamesByCodesRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.GetUserNamesByCodes", request);
                return Channel.Service.GetUserNamesByCodes(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.GetUserNamesByCodes", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.GetUserNamesByCodes", request);
            }
        }

        public InitWhatIsItModelResponseMessage InitWhatIsItModel(InitWhatIsItModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Users.InitWhatIsItModel", request);
                return Channel.Service.InitWhatIsItModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Users.InitWhatIsItModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Users.InitWhatIsItModel", request);
            }
        }
    }
}
