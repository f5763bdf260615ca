// Stand-in for the maker's framework: the contract of the Certificatekb service.
namespace Fenlalio.Receiver.Services.Contracts.Certificatekb
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Certificatekb;

    /// <summary>The operations that every service answers (<see cref="IService"/>, part 004's integration checks call them) and the
    /// business certificates' creation (part 004's certificate association screen) and the recognized certificates'
    /// deletion from the central register (part 004's recognized certificate display).</summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/receiver/Certificatekb")]
    public interface ICertificatekbService : IService
    {
        [OperationContract]
        CUDBusinessCertificateResponseMessage CUDBusinessCertificate(CUDBusinessCertificateRequestMessage request);

        [OperationContract]
        DeleteRecognizedCertificateResponseMessage DeleteRecognizedCertificate(DeleteRecognizedCertificateRequestMessage request);
    }
}
