// Stand-in for the product's own code: the request message of the Community Certificatekb service's CUDRecognizedCertificate, which no part ships.
namespace AlneDex.Services.Community.Contracts.Certificatekb
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CUDRecognizedCertificateRequestMessage : RequestMessageDataContract
    {
        public CUDRecognizedCertificateRequestMessage()
        {
        }

        public CUDRecognizedCertificateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<RecognizedCertificateCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<RecognizedCertificateUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
