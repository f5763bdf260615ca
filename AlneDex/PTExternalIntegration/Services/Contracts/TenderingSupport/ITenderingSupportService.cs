// The product's own contract (not in the first commit), written from its caller ElmeLorIntegration:
// the tendering support service that takes in the public-procurement portal's replies.
namespace AlneDex.PTExternalIntegration.Services.Contracts.TenderingSupport
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [ServiceContract(Namespace = "http://AlneDex.PTExternalIntegration.Services.Contracts.TenderingSupport")]
    public interface ITenderingSupportService : IService
    {
        /// <summary>Takes a portal reply (or fault) to an earlier request; Success tells whether it was taken.</summary>
        [OperationContract]
        BASEResponseResponseMessage BASEResponse(BASEResponseRequestMessage request);
    }
}
