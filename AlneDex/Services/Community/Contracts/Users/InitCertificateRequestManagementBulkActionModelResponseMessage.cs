// Stand-in for the product's own code: the response message of the Community users service's InitCertificateRequestManagementBulkActionModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The model of the certificate requests management bulk action: the requests found, the ones selected and the request states.</summary>
    [MessageContract]
    public class InitCertificateRequestManagementBulkActionModelResponseMessage : InitManagementModelResponseMessage<CertificateRequestSearchQueryResultSetDataContract, CertificateRequestSearchQueryParametersDataContract>
    {
        [MessageBodyMember]
        public CustomListDataContract<long> CertificateRequestsSelected { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CertificateRequestStateDataContract> CertificateRequestStates { get; set; }
    }
}
