// Stand-in for the maker's framework: the request message of the Certificatekb service's DeleteRecognizedCertificate (the ids of the
// recognized certificates to delete from the central register).
namespace Fenlalio.Receiver.Services.Contracts.Certificatekb
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class DeleteRecognizedCertificateRequestMessage : RequestMessageDataContract
    {
        public DeleteRecognizedCertificateRequestMessage()
        {
        }

        public DeleteRecognizedCertificateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<long> RecognizedCertificates { get; set; }
    }
}
