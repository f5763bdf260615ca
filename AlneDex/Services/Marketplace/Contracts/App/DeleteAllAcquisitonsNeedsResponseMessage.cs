// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.App.DeleteAllAcquisitonsNeedsResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the plan's acquisitions and needs delete operation.</summary>
    [MessageContract]
    public class DeleteAllAcquisitonsNeedsResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public long AsyncRequestId { get; set; }

        [MessageBodyMember]
        public string ErrorMessage { get; set; }
    }
}
