// Stand-in for the product's own code: the response message AttestationDocumentHistoryGetByIdResponseMessage of the Community tendering service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The history of attestation documents read.</summary>
    [MessageContract]
    public class AttestationDocumentHistoryGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public AttestationDocumentHistoryDataContract QueryResult { get; set; }
    }
}
