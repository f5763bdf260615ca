// Stand-in for the maker's framework: the response message of the Certificatekb service's DeleteRecognizedCertificate.
namespace Fenlalio.Receiver.Services.Contracts.Certificatekb
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class DeleteRecognizedCertificateResponseMessage : ResponseMessageDataContract
    {
    }
}
