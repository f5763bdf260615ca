// Stand-in for the product's own code: the Community Tendering service's operation that answers part 028's types (the contract
// notice view's init, whose response carries the notice's category), which the Tendering contract in AlneDex/ cannot name: a
// contract of the same service namespace beside the part, with its own endpoint.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [ServiceContract(Namespace = "http://www.alnedex.example/community/Tendering")]
    public interface ITenderingContractNoticeViewService : IService
    {
        [OperationContract]
        InitContractNoticeViewModelResponseMessage InitContractNoticeViewModel(InitContractNoticeViewModelRequestMessage request);
    }
}
