// Stand-in for the product's own code: the client of the Community BiSupport service.
namespace AlneDex.Services.Community.Contracts.BiSupport
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="IBiSupportService"/>; the endpoint comes from the configuration.</summary>
    public class BiSupportServiceClient : ServiceClientBase<IBiSupportService>, IBiSupportService
    {
        public BiSupportServiceClient()
        {
        }

        public CompanyUsualSuppliersListByBuyerCompanyCodeResponseMessage CompanyUsualSuppliersListByBuyerCompanyCode(CompanyUsualSuppliersListByBuyerCompanyCodeRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.BiSupport.CompanyUsualSuppliersListByBuyerCompanyCode", request);
                return Channel.Service.CompanyUsualSuppliersListByBuyerCompanyCode(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.BiSupport.CompanyUsualSuppliersListByBuyerCompanyCode", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.BiSupport.CompanyUsualSuppliersListByBuyerCompanyCode", request);
            }
        }
    }
}
