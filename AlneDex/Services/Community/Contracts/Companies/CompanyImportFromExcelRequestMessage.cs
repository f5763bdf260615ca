// Stand-in for the product's own code: the request message CompanyImportFromExcelRequestMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Asks for the import of the companies of an uploaded Excel file.</summary>
    [MessageContract]
    public class CompanyImportFromExcelRequestMessage : RequestMessageDataContract
    {
        public CompanyImportFromExcelRequestMessage()
        {
        }

        public CompanyImportFromExcelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string ConfigurationFileId { get; set; }

        [MessageBodyMember]
        public string BuyerOrSupplier { get; set; }

        [MessageBodyMember]
        public string ExcelFileId { get; set; }

        [MessageBodyMember]
        public string SheetName { get; set; }

        [MessageBodyMember]
        public string Marketplace { get; set; }
    }
}
