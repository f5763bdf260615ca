// Stand-in for the product's own code: the response message ExportCompaniesFormTemplateToExcelResponseMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Answers the Excel template of the companies form for buyers or suppliers, stored in the archive.</summary>
    [MessageContract]
    public class ExportCompaniesFormTemplateToExcelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<string> ErrorList { get; set; }

        [MessageBodyMember]
        public long ExportedDocId { get; set; }
    }
}
