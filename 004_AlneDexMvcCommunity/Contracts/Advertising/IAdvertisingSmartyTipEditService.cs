// Stand-in for the product's own code: the Community Advertising service's operation that answers part 028's types (the smarty tip
// edit's init, whose response carries the resources), which the Advertising contract in AlneDex/ cannot name: a contract of the same
// service namespace beside the part, with its own endpoint.
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [ServiceContract(Namespace = "http://www.alnedex.example/community/Advertising")]
    public interface IAdvertisingSmartyTipEditService : IService
    {
        [OperationContract]
        InitSmartyTipEditModelResponseMessage InitSmartyTipEditModel(InitSmartyTipEditModelRequestMessage request);
    }
}
