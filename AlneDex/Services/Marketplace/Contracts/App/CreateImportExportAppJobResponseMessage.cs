// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.App.CreateImportExportAppJobResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the plan's import or export job operation.</summary>
    [MessageContract]
    public class CreateImportExportAppJobResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public long AsyncRequestId { get; set; }

        [MessageBodyMember]
        public string ErrorMessage { get; set; }
    }
}
