// Stand-in for the product's own code: the request message CUDAttestationDocumentHistoryRequestMessage of the Community tendering service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The history of attestation documents records to create, update and delete.</summary>
    [MessageContract]
    public class CUDAttestationDocumentHistoryRequestMessage : RequestMessageDataContract
    {
        public CUDAttestationDocumentHistoryRequestMessage()
        {
        }

        public CUDAttestationDocumentHistoryRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<AttestationDocumentHistoryCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AttestationDocumentHistoryUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
