// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.App.CheckIfImportExportAPPHasFinishedRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the plan's import or export state operation.</summary>
    [MessageContract]
    public class CheckIfImportExportAPPHasFinishedRequestMessage : RequestMessageDataContract
    {
        public CheckIfImportExportAPPHasFinishedRequestMessage()
        {
        }

        public CheckIfImportExportAPPHasFinishedRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long AsyncRequestId { get; set; }
    }
}
