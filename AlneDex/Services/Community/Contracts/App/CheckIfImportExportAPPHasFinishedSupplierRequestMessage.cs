// Stand-in for the product's own code: the request message CheckIfImportExportAPPHasFinishedSupplierRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CheckIfImportExportAPPHasFinishedSupplierRequestMessage : RequestMessageDataContract
    {
        public CheckIfImportExportAPPHasFinishedSupplierRequestMessage()
        {
        }

        /// <summary>Whether the job of the request id has finished, for the caller.</summary>
        public CheckIfImportExportAPPHasFinishedSupplierRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long AsyncRequestId { get; set; }
    }
}
