// Stand-in for the product's own code: the request message of the Community Certificatekb service's InitRecognizedCertificateEditModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Certificatekb
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitRecognizedCertificateEditModelRequestMessage : RequestMessageDataContract
    {
        public InitRecognizedCertificateEditModelRequestMessage()
        {
        }

        public InitRecognizedCertificateEditModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }

        [MessageBodyMember]
        public long? RecognizedCertificateId { get; set; }
    }
}
