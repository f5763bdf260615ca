// Stand-in for the product's own code: the contract of the Marketplace business units service.
namespace AlneDex.Services.Marketplace.Contracts.Businessunits
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The Marketplace business units service: the screens' integration checks use the operations that every service answers
    /// (<see cref="IService"/>); part 024's add-business-unit dialog of a procedure team searches a company's units by name.
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/marketplace/Businessunits")]
    public interface IBusinessunitsService : IService
    {
        [OperationContract]
        GetBusinessUnitsByNameResponseMessage GetBusinessUnitsByName(GetBusinessUnitsByNameRequestMessage request);

        [OperationContract]
        GetBusinessUnitsByCompanyCodeResponseMessage GetBusinessUnitsByCompanyCode(GetBusinessUnitsByCompanyCodeRequestMessage request);
    }
}
