// Stand-in for the product's own code: the request message of the Community Certificatekb service's InitRecognizedCertificateDataRulesEditModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Certificatekb
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitRecognizedCertificateDataRulesEditModelRequestMessage : RequestMessageDataContract
    {
        public InitRecognizedCertificateDataRulesEditModelRequestMessage()
        {
        }

        public InitRecognizedCertificateDataRulesEditModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long? Id { get; set; }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }
    }
}
