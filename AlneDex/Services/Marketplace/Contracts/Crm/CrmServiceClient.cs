// Stand-in for the product's own code: the client of the Marketplace customer management service.
namespace AlneDex.Services.Marketplace.Contracts.Crm
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="ICrmService"/>; the endpoint comes from the configuration.</summary>
    public class CrmServiceClient : ServiceClientBase<ICrmService>, ICrmService
    {
        public CrmServiceClient()
        {
        }

        public GetAccountCompanyCodeByOwnerCompanyCodeResponseMessage GetAccountCompanyCodeByOwnerCompanyCode(GetAccountCompanyCodeByOwnerCompanyCodeRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.Crm.GetAccountCompanyCodeByOwnerCompanyCode", request);
                return Channel.Service.GetAccountCompanyCodeByOwnerCompanyCode(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Marketplace.Crm.GetAccountCompanyCodeByOwnerCompanyCode", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.Crm.GetAccountCompanyCodeByOwnerCompanyCode", request);
            }
        }
    }
}
