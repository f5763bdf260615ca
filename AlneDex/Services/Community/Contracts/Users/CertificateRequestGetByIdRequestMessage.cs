// Stand-in for the product's own code: the request message of the Community users service's CertificateRequestGetById, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>A certificate request, by its id.</summary>
    [MessageContract]
    public class CertificateRequestGetByIdRequestMessage : RequestMessageDataContract
    {
        public CertificateRequestGetByIdRequestMessage()
        {
        }

        public CertificateRequestGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
