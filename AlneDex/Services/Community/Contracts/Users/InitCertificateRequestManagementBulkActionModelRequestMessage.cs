// Stand-in for the product's own code: the request message of the Community users service's InitCertificateRequestManagementBulkActionModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The model of the certificate requests management bulk action: its opening search.</summary>
    [MessageContract]
    public class InitCertificateRequestManagementBulkActionModelRequestMessage : RequestMessageDataContract
    {
        public InitCertificateRequestManagementBulkActionModelRequestMessage()
        {
        }

        public InitCertificateRequestManagementBulkActionModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CertificateRequestSearchQueryParametersDataContract InitialSearchParameters { get; set; }
    }
}
