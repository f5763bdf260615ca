// Stand-in for the product's own code: the request message CUDAttestationDocumentHistoryItemRequestMessage of the Community tendering service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The attestation document of a history records to create, update and delete.</summary>
    [MessageContract]
    public class CUDAttestationDocumentHistoryItemRequestMessage : RequestMessageDataContract
    {
        public CUDAttestationDocumentHistoryItemRequestMessage()
        {
        }

        public CUDAttestationDocumentHistoryItemRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<AttestationDocumentHistoryItemCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AttestationDocumentHistoryItemUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
