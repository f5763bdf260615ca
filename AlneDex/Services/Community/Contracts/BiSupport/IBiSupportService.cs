// Stand-in for the product's own code: the contract of the Community BiSupport service.
namespace AlneDex.Services.Community.Contracts.BiSupport
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The Community BiSupport service. Its callers (part 004's integration checks and Ping page) use only the operations
    /// that every service answers (<see cref="IService"/>).
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/community/BiSupport")]
    public interface IBiSupportService : IService
    {
        // The usual suppliers of a buyer company (part 024's contract company selection).
        [OperationContract]
        CompanyUsualSuppliersListByBuyerCompanyCodeResponseMessage CompanyUsualSuppliersListByBuyerCompanyCode(CompanyUsualSuppliersListByBuyerCompanyCodeRequestMessage request);
    }
}
