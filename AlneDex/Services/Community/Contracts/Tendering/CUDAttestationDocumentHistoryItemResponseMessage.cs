// Stand-in for the product's own code: the response message CUDAttestationDocumentHistoryItemResponseMessage of the Community tendering service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The attestation document of a history records as created and updated.</summary>
    [MessageContract]
    public class CUDAttestationDocumentHistoryItemResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<AttestationDocumentHistoryItemDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AttestationDocumentHistoryItemDataContract> UpdatedEntities { get; set; }
    }
}
