// Stand-in for the product's own code: the client of the Community Interests service.
namespace AlneDex.Services.Community.Contracts.Interests
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="IInterestsService"/>; the endpoint comes from the configuration.</summary>
    public class InterestsServiceClient : ServiceClientBase<IInterestsService>, IInterestsService
    {
        public InterestsServiceClient()
        {
        }

        public CompanySearchWithInterestsResponseMessage CompanySearchWithInterests(CompanySearchWithInterestsRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Interests.CompanySearchWithInterests", request);
                return Channel.Service.CompanySearchWithInterests(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Interests.CompanySearchWithInterests", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Interests.CompanySearchWithInterests", request);
            }
        }
    }
}
