// Stand-in for the product's own code: the contract of the Marketplace companies service.
namespace AlneDex.Services.Marketplace.Contracts.Companies
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The Marketplace companies service: besides the operations that every service answers (<see cref="IService"/>), the
    /// gateway to the Community companies service's defaults of a company (part 024's buyer dossier creation).
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/marketplace/Companies")]
    public interface ICompaniesService : IService
    {
        [OperationContract]
        AlneDex.Services.Community.Contracts.Companies.GetCompanyDefaultValuesByCodeResponseMessage GetCompanyDefaultValuesByCodeGateway(AlneDex.Services.Community.Contracts.Companies.GetCompanyDefaultValuesByCodeRequestMessage request);
    }
}
