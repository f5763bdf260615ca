// Stand-in for the product's own code: the request message of the Community Certificatekb service's RecognizedCertificateDeactivate, which no part ships.
namespace AlneDex.Services.Community.Contracts.Certificatekb
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class RecognizedCertificateDeactivateRequestMessage : RequestMessageDataContract
    {
        public RecognizedCertificateDeactivateRequestMessage()
        {
        }

        public RecognizedCertificateDeactivateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public EntityIdListDataRecord RecognizedCertificatesToDeactivate { get; set; }
    }
}
