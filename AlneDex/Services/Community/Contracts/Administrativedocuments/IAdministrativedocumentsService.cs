// Stand-in for the product's own code: the contract of the Community Administrativedocuments service.
namespace AlneDex.Services.Community.Contracts.Administrativedocuments
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The Community Administrativedocuments service: the operations that every service answers (<see cref="IService"/>, the screens'
    /// integration checks and Ping page call them) and those that part 004's Administrativedocuments screens call.
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/community/Administrativedocuments")]
    public interface IAdministrativedocumentsService : IService
    {
        /// <summary>
        /// Every operation in this contract is request-reply. None sets IsOneWay, so a caller waits
        /// for the typed response message, and a service fault reaches it as an exception rather
        /// than as a null reply. The dossier template operations come first, and the document
        /// template operations after them repeat the same set.
        /// </summary>
        [OperationContract]
        InitAdministrativeDossierTemplateDisplayModelResponseMessage InitAdministrativeDossierTemplateDisplayModel(InitAdministrativeDossierTemplateDisplayModelRequestMessage request);

        [OperationContract]
        AdministrativeDossierTemplateGetByIdResponseMessage AdministrativeDossierTemplateGetById(AdministrativeDossierTemplateGetByIdRequestMessage request);

        /// <summary>
        /// The CUD request bundles three lists into one call. EntitiesToCreate and EntitiesToUpdate
        /// carry whole create and update contracts, while EntitiesToDelete carries only long ids.
        /// The reply returns CreatedEntities and UpdatedEntities but has no member for deletions,
        /// so nothing in it reports on the ids sent for deletion.
        /// </summary>
        [OperationContract]
        CUDAdministrativeDossierTemplateResponseMessage CUDAdministrativeDossierTemplate(CUDAdministrativeDossierTemplateRequestMessage request);

        [OperationContract]
        InitAdministrativeDossierTemplateEditModelResponseMessage InitAdministrativeDossierTemplateEditModel(InitAdministrativeDossierTemplateEditModelRequestMessage request);

        /// <summary>
        /// The display request names the document template by a nullable
        /// AdministrativeDocumentTemplateId and also sends ControllerInitActionName. The reply
        /// returns the template together with the reference lists shown around it, so one round
        /// trip fills the display.
        /// </summary>
        [OperationContract]
        InitAdministrativeDocumentTemplateDisplayModelResponseMessage InitAdministrativeDocumentTemplateDisplayModel(InitAdministrativeDocumentTemplateDisplayModelRequestMessage request);

        [OperationContract]
        AdministrativeDocumentTemplateGetByIdResponseMessage AdministrativeDocumentTemplateGetById(AdministrativeDocumentTemplateGetByIdRequestMessage request);

        /// <summary>
        /// This has the same three-list shape as CUDAdministrativeDossierTemplate, typed with the
        /// document template create and update contracts. Deleted ids are again not echoed in the
        /// reply.
        /// </summary>
        [OperationContract]
        CUDAdministrativeDocumentTemplateResponseMessage CUDAdministrativeDocumentTemplate(CUDAdministrativeDocumentTemplateRequestMessage request);

        /// <summary>
        /// This takes the same two members as the display request, a nullable id and
        /// ControllerInitActionName. Its reply repeats every member of the display reply and adds
        /// the nullable IsAssociatedWithAnotherDocument.
        /// </summary>
        [OperationContract]
        InitAdministrativeDocumentTemplateEditModelResponseMessage InitAdministrativeDocumentTemplateEditModel(InitAdministrativeDocumentTemplateEditModelRequestMessage request);

        /// <summary>
        /// This operation has no dossier template counterpart in this contract.
        /// </summary>
        [OperationContract]
        AdministrativeDocumentTemplateByCodeResponseMessage AdministrativeDocumentTemplateByCode(AdministrativeDocumentTemplateByCodeRequestMessage request);

        [OperationContract]
        InitAdministrativeDocumentTemplateManagementModelResponseMessage InitAdministrativeDocumentTemplateManagementModel(InitAdministrativeDocumentTemplateManagementModelRequestMessage request);

        [OperationContract]
        AdministrativeDocumentTemplateSearchQueryResponseMessage AdministrativeDocumentTemplateSearchQuery(AdministrativeDocumentTemplateSearchQueryRequestMessage request);

        [OperationContract]
        InitAdministrativeDocumentTemplateManagementBulkActionModelResponseMessage InitAdministrativeDocumentTemplateManagementBulkActionModel(InitAdministrativeDocumentTemplateManagementBulkActionModelRequestMessage request);

        /// <summary>
        /// Activation and deactivation are two separate operations, each with its own request and
        /// response types, rather than one call with a flag. The dossier side below follows the
        /// same split.
        /// </summary>
        [OperationContract]
        AdministrativeDocumentTemplateActivateResponseMessage AdministrativeDocumentTemplateActivate(AdministrativeDocumentTemplateActivateRequestMessage request);

        [OperationContract]
        AdministrativeDocumentTemplateDeactivateResponseMessage AdministrativeDocumentTemplateDeactivate(AdministrativeDocumentTemplateDeactivateRequestMessage request);

        [OperationContract]
        InitAdministrativeDossierTemplateManagementModelResponseMessage InitAdministrativeDossierTemplateManagementModel(InitAdministrativeDossierTemplateManagementModelRequestMessage request);

        [OperationContract]
        AdministrativeDossierTemplateSearchQueryResponseMessage AdministrativeDossierTemplateSearchQuery(AdministrativeDossierTemplateSearchQueryRequestMessage request);

        [OperationContract]
        InitAdministrativeDossierTemplateManagementBulkActionModelResponseMessage InitAdministrativeDossierTemplateManagementBulkActionModel(InitAdministrativeDossierTemplateManagementBulkActionModelRequestMessage request);

        [OperationContract]
        AdministrativeDossierTemplateActivateResponseMessage AdministrativeDossierTemplateActivate(AdministrativeDossierTemplateActivateRequestMessage request);

        [OperationContract]
        AdministrativeDossierTemplateDeactivateResponseMessage AdministrativeDossierTemplateDeactivate(AdministrativeDossierTemplateDeactivateRequestMessage request);
    }
}
