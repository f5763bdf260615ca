// Stand-in for the product's own code: the response message IsCompanyExcelTemplateValidForImportResponseMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Answers whether an uploaded Excel file is a companies template fit for import.</summary>
    [MessageContract]
    public class IsCompanyExcelTemplateValidForImportResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public bool IsValidForImport { get; set; }
    }
}
