// Stand-in for the product's own code: the request message of the Community Certificatekb service's InitRecognizedCertificateDisplayModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Certificatekb
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitRecognizedCertificateDisplayModelRequestMessage : RequestMessageDataContract
    {
        public InitRecognizedCertificateDisplayModelRequestMessage()
        {
        }

        public InitRecognizedCertificateDisplayModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long? RecognizedCertificateId { get; set; }
    }
}
