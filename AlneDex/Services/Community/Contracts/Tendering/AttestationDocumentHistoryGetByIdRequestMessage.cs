// Stand-in for the product's own code: the request message AttestationDocumentHistoryGetByIdRequestMessage of the Community tendering service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Reads one history of attestation documents by its id.</summary>
    [MessageContract]
    public class AttestationDocumentHistoryGetByIdRequestMessage : RequestMessageDataContract
    {
        public AttestationDocumentHistoryGetByIdRequestMessage()
        {
        }

        public AttestationDocumentHistoryGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
