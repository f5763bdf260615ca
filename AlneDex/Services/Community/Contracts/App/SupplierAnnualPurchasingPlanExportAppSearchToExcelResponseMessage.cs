// Stand-in for the product's own code: the response message SupplierAnnualPurchasingPlanExportAppSearchToExcelResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class SupplierAnnualPurchasingPlanExportAppSearchToExcelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<string> ErrorList { get; set; }

        [MessageBodyMember]
        public string FileId { get; set; }

        [MessageBodyMember]
        public string FileName { get; set; }
    }
}
