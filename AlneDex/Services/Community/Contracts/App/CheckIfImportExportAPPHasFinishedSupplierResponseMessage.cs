// Stand-in for the product's own code: the response message CheckIfImportExportAPPHasFinishedSupplierResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CheckIfImportExportAPPHasFinishedSupplierResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public bool hasFinished { get; set; }

        [MessageBodyMember]
        public AsyncRequestDataContract AsyncRequest { get; set; }
    }
}
