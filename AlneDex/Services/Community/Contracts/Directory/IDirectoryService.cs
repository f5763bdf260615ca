// Stand-in for the product's own code: the contract of the Community Directory service.
namespace AlneDex.Services.Community.Contracts.Directory
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The Community Directory service: the operations that every service answers (<see cref="IService"/>, part 004's
    /// integration checks and Ping page), a general configuration value by its description, the directory management's
    /// model, the storing of the general configuration values, the import and the export of the directory, the storing of company feedback records, the company feedback management's model and its search, the company feedback review's model, the sending of a feedback record and its change of state.
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/community/Directory")]
    public interface IDirectoryService : IService
    {
        [OperationContract]
        GetGeneralConfigurationValueByDescriptionResponseMessage GetGeneralConfigurationValueByDescription(GetGeneralConfigurationValueByDescriptionRequestMessage request);

        [OperationContract]
        InitImportExportModelResponseMessage InitImportExportModel(InitImportExportModelRequestMessage request);

        [OperationContract]
        ImportResponseMessage Import(ImportRequestMessage request);

        [OperationContract]
        ExportResponseMessage Export(ExportRequestMessage request);

        [OperationContract]
        UpdateGeneralConfigurationsValuesResponseMessage UpdateGeneralConfigurationsValues(UpdateGeneralConfigurationsValuesRequestMessage request);

        [OperationContract]
        CUDCompanyFeedbackResponseMessage CUDCompanyFeedback(CUDCompanyFeedbackRequestMessage request);

        [OperationContract]
        InitCompanyFeedbackManagementModelResponseMessage InitCompanyFeedbackManagementModel(InitCompanyFeedbackManagementModelRequestMessage request);

        [OperationContract]
        CompanyFeedbackSearchResponseMessage CompanyFeedbackSearch(CompanyFeedbackSearchRequestMessage request);

        [OperationContract]
        InitCompanyFeedbackReviewModelResponseMessage InitCompanyFeedbackReviewModel(InitCompanyFeedbackReviewModelRequestMessage request);

        [OperationContract]
        SendCompanyFeedbackResponseMessage SendCompanyFeedback(SendCompanyFeedbackRequestMessage request);

        [OperationContract]
        CompanyFeedbackChangeStateResponseMessage CompanyFeedbackChangeState(CompanyFeedbackChangeStateRequestMessage request);

        [OperationContract]
        GetCompanyFeedbacksByContractResponseMessage GetCompanyFeedbacksByContract(GetCompanyFeedbacksByContractRequestMessage request);
    }
}
