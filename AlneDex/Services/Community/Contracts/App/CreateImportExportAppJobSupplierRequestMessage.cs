// Stand-in for the product's own code: the request message CreateImportExportAppJobSupplierRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CreateImportExportAppJobSupplierRequestMessage : RequestMessageDataContract
    {
        public CreateImportExportAppJobSupplierRequestMessage()
        {
        }

        /// <summary>A background job that imports or exports a plan's entries (EntityType) for the caller.</summary>
        public CreateImportExportAppJobSupplierRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string EntityType { get; set; }

        [MessageBodyMember]
        public long AppId { get; set; }

        [MessageBodyMember]
        public string OperationType { get; set; }

        [MessageBodyMember]
        public string PPI { get; set; }

        [MessageBodyMember]
        public string LanguageCode { get; set; }
    }
}
