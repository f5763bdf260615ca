// Stand-in for the product's own code: the generated base of the Marketplace companies service's client (CompaniesServiceClientGenerated), which no part ships; part 024's buyer dossier creation asks the company's defaults through it (the Community companies operation, through the marketplace gateway).
namespace AlneDex.Services.Marketplace.Contracts.Companies
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The channel to <see cref="ICompaniesService"/> (endpoint from the configuration) and the operations that generated code calls through this type.</summary>
    public abstract class CompaniesServiceClientGenerated : ServiceClientBase<ICompaniesService>
    {
        public AlneDex.Services.Community.Contracts.Companies.GetCompanyDefaultValuesByCodeResponseMessage GetCompanyDefaultValuesByCodeGateway(AlneDex.Services.Community.Contracts.Companies.GetCompanyDefaultValuesByCodeRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.Companies.GetCompanyDefaultValuesByCodeGateway", request);
                return Channel.Service.GetCompanyDefaultValuesByCodeGateway(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Marketplace.Companies.GetCompanyDefaultValuesByCodeGateway", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.Companies.GetCompanyDefaultValuesByCodeGateway", request);
            }
        }
    }
}
