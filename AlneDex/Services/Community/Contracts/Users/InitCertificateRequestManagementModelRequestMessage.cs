// Stand-in for the product's own code: the request message of the Community users service's InitCertificateRequestManagementModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The model of the certificate requests management: its opening search.</summary>
    [MessageContract]
    public class InitCertificateRequestManagementModelRequestMessage : InitManagementModelRequestMessage<CertificateRequestSearchQueryParametersDataContract>
    {
        public InitCertificateRequestManagementModelRequestMessage()
        {
        }

        public InitCertificateRequestManagementModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    }
}
