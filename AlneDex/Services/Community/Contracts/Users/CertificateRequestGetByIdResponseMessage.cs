// Stand-in for the product's own code: the response message of the Community users service's CertificateRequestGetById, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The certificate request of the id asked.</summary>
    [MessageContract]
    public class CertificateRequestGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CertificateRequestDataContract QueryResult { get; set; }
    }
}
