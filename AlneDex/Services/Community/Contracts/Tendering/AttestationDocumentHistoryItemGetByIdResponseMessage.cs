// Stand-in for the product's own code: the response message AttestationDocumentHistoryItemGetByIdResponseMessage of the Community tendering service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The attestation document of a history read.</summary>
    [MessageContract]
    public class AttestationDocumentHistoryItemGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public AttestationDocumentHistoryItemDataContract QueryResult { get; set; }
    }
}
