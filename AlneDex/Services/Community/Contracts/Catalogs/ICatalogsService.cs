// Stand-in for the product's own code: the contract of the Community Catalogs service.
namespace AlneDex.Services.Community.Contracts.Catalogs
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The Community Catalogs service: the operations that every service answers (<see cref="IService"/>, part 004's
    /// integration checks and Ping page call them) and the payment mark of a shopping cart (the MarkShoppingCartAsPaid screen).
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/community/Catalogs")]
    public interface ICatalogsService : IService
    {
        [OperationContract]
        InitMarkShoppingCartAsPaidModelResponseMessage InitMarkShoppingCartAsPaidModel(InitMarkShoppingCartAsPaidModelRequestMessage request);
    }
}
