// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.App.CheckIfImportExportAPPHasFinishedResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the plan's import or export state operation.</summary>
    [MessageContract]
    public class CheckIfImportExportAPPHasFinishedResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public bool hasFinished { get; set; }

        [MessageBodyMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.AsyncRequestDataContract AsyncRequest { get; set; }
    }
}
