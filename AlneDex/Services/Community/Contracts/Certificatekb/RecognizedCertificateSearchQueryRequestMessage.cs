// Stand-in for the product's own code: the request message of the Community Certificatekb service's RecognizedCertificateSearchQuery, which no part ships.
namespace AlneDex.Services.Community.Contracts.Certificatekb
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class RecognizedCertificateSearchQueryRequestMessage : RequestMessageDataContract
    {
        public RecognizedCertificateSearchQueryRequestMessage()
        {
        }

        public RecognizedCertificateSearchQueryRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public RecognizedCertificateSearchQueryQueryParametersDataContract QueryParameters { get; set; }
    }
}
