// Stand-in for the product's own code: the request message ChangeCertificateRequestStateRequestMessage of the Community users service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Moves the certificate requests of the ids to a state (accepted, rejected, revoked), generating their certificates when asked.</summary>
    [MessageContract]
    public class ChangeCertificateRequestStateRequestMessage : RequestMessageDataContract
    {
        public ChangeCertificateRequestStateRequestMessage()
        {
        }

        public ChangeCertificateRequestStateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<long> Ids { get; set; }

        [MessageBodyMember]
        public CertificateRequestStateDataContract CertificateRequestState { get; set; }

        [MessageBodyMember]
        public bool GenerateCertificate { get; set; }
    }
}
