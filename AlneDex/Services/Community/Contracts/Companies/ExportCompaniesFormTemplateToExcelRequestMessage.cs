// Stand-in for the product's own code: the request message ExportCompaniesFormTemplateToExcelRequestMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Asks for the Excel template of the companies form for buyers or suppliers, stored in the archive.</summary>
    [MessageContract]
    public class ExportCompaniesFormTemplateToExcelRequestMessage : RequestMessageDataContract
    {
        public ExportCompaniesFormTemplateToExcelRequestMessage()
        {
        }

        public ExportCompaniesFormTemplateToExcelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string TypeOfCompany { get; set; }
    }
}
