// Stand-in for the product's own code: the request message IsCompanyExcelTemplateValidForImportRequestMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Asks for whether an uploaded Excel file is a companies template fit for import.</summary>
    [MessageContract]
    public class IsCompanyExcelTemplateValidForImportRequestMessage : RequestMessageDataContract
    {
        public IsCompanyExcelTemplateValidForImportRequestMessage()
        {
        }

        public IsCompanyExcelTemplateValidForImportRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string ExcelTemplateFileId { get; set; }

        [MessageBodyMember]
        public string BuyerOrSupplier { get; set; }

        [MessageBodyMember]
        public string Worksheet { get; set; }
    }
}
