// Stand-in for the product's own code: the response message CreateImportExportAppJobSupplierResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CreateImportExportAppJobSupplierResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public long AsyncRequestId { get; set; }
    }
}
