// Stand-in for the product's own code: the response message of the Community users service's InitCertificateRequestManagementModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The model of the certificate requests management.</summary>
    [MessageContract]
    public class InitCertificateRequestManagementModelResponseMessage : InitManagementModelResponseMessage<CertificateRequestSearchQueryResultSetDataContract, CertificateRequestSearchQueryParametersDataContract>
    {
        [MessageBodyMember]
        public CustomListDataContract<CertificateRequestStateDataContract> CertificateRequestStates { get; set; }
    }
}
