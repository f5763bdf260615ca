// Stand-in for the product's own code: the response message ChangeCertificateRequestStateResponseMessage of the Community users service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The answer to the change of state: whether the requests were moved.</summary>
    [MessageContract]
    public class ChangeCertificateRequestStateResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public bool Success { get; set; }
    }
}
