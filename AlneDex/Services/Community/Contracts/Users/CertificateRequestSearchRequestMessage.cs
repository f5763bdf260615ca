// Stand-in for the product's own code: the request message CertificateRequestSearchRequestMessage of the community users service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The certificate requests search.</summary>
    [MessageContract]
    public class CertificateRequestSearchRequestMessage : SearchRequestMessage<CertificateRequestSearchQueryParametersDataContract>
    {
        public CertificateRequestSearchRequestMessage()
        {
        }

        public CertificateRequestSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    }
}
