// Stand-in for the product's own code: the request message AttestationDocumentHistoryItemGetByIdRequestMessage of the Community tendering service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Reads one attestation document of a history by its id.</summary>
    [MessageContract]
    public class AttestationDocumentHistoryItemGetByIdRequestMessage : RequestMessageDataContract
    {
        public AttestationDocumentHistoryItemGetByIdRequestMessage()
        {
        }

        public AttestationDocumentHistoryItemGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
