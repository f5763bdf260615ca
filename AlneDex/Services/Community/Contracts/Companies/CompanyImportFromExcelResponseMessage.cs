// Stand-in for the product's own code: the response message CompanyImportFromExcelResponseMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Answers the import of the companies of an uploaded Excel file.</summary>
    [MessageContract]
    public class CompanyImportFromExcelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<string> ErrorMessages { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<ErrorsImportDataContract> ListOfErrorsForModal { get; set; }

        [MessageBodyMember]
        public int PersistedEntities { get; set; }

        [MessageBodyMember]
        public bool Success { get; set; }
    }
}
