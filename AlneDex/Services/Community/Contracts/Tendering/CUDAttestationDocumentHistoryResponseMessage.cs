// Stand-in for the product's own code: the response message CUDAttestationDocumentHistoryResponseMessage of the Community tendering service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The history of attestation documents records as created and updated.</summary>
    [MessageContract]
    public class CUDAttestationDocumentHistoryResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<AttestationDocumentHistoryDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AttestationDocumentHistoryDataContract> UpdatedEntities { get; set; }
    }
}
