// Stand-in for the product's own code: the contract of the Marketplace guaranting service, which no part ships (the
// searches that part 006's screen models call; the service host answers them as a missing backend).
namespace AlneDex.Services.Marketplace.Contracts.Guaranting
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [ServiceContract(Namespace = "http://www.alnedex.example/marketplace/Guaranting")]
    public interface IGuarantingService : IService
    {
        [OperationContract]
        PaymentMapSearchResponseMessage PaymentMapSearch(PaymentMapSearchRequestMessage request);

        [OperationContract]
        GuarantingContractSearchResponseMessage GuarantingContractSearch(GuarantingContractSearchRequestMessage request);
    }
}
