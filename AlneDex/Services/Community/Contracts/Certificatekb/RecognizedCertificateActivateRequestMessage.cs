// Stand-in for the product's own code: the request message of the Community Certificatekb service's RecognizedCertificateActivate, which no part ships.
namespace AlneDex.Services.Community.Contracts.Certificatekb
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class RecognizedCertificateActivateRequestMessage : RequestMessageDataContract
    {
        public RecognizedCertificateActivateRequestMessage()
        {
        }

        public RecognizedCertificateActivateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public EntityIdListDataRecord RecognizedCertificatesToActivate { get; set; }
    }
}
