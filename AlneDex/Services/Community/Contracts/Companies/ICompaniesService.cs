// Stand-in for the product's own code: the contract of the Community companies service.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The Community companies service: the operations that every service answers (<see cref="IService"/>, the screens'
    /// integration checks call them), the company search (part 006's company search calls it) the company names by
    /// code (part 015's CompanyService calls it) and a company's data for the events (part 006's notifications call it).
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/community/Companies")]
    public interface ICompaniesService : IService
    {
        /// <summary>
        /// Every operation here takes one message-contract request and returns one message-contract
        /// response, and WCF allows no other parameters beside a message contract. A new input
        /// therefore goes in as a [MessageBodyMember] on the request class, never as a second
        /// parameter. This batch lookup sends QueryParameters holding a Codes list and an
        /// InternalUID. It gets back a CustomListDataContract of rows, each pairing a CompanyCode
        /// with its Name. Callers match rows to the codes they sent by CompanyCode and not by
        /// position, because the list can hold fewer rows than codes.
        /// </summary>
        [OperationContract]
        GetCompanyNamesByCodesResponseMessage GetCompanyNamesByCodes(GetCompanyNamesByCodesRequestMessage request);

        /// <summary>
        /// No operation in this contract sets IsOneWay, so each is request-reply: the caller's
        /// proxy waits for the response message or a fault before it continues.
        /// </summary>
        [OperationContract]
        CompanyGetCompaniesByCodesResponseMessage CompanyGetCompaniesByCodes(CompanyGetCompaniesByCodesRequestMessage request);

        /// <summary>Looks for the companies whose name matches a text (the skin edition's company field).</summary>
        [OperationContract]
        GetCompanyByNameSearchResponseMessage GetCompanyByNameSearch(GetCompanyByNameSearchRequestMessage request);

        /// <summary>
        /// WCF builds each operation's default action from the contract namespace, the interface
        /// name and the method name. Renaming a method here changes its action, and clients built
        /// against the old name stop matching.
        /// </summary>
        [OperationContract]
        GetCompanyGroupsByCodeResponseMessage GetCompanyGroupsByCode(GetCompanyGroupsByCodeRequestMessage request);

        /// <summary>
        /// Method names must stay unique in this contract: WCF rejects two operations with the same
        /// name unless one of them sets an explicit Name on [OperationContract].
        /// </summary>
        [OperationContract]
        CompanySearchQueryResponseMessage CompanySearchQuery(CompanySearchQueryRequestMessage request);

        [OperationContract]
        GetCompanyEventDataByCodeResponseMessage GetCompanyEventDataByCode(GetCompanyEventDataByCodeRequestMessage request);

        /// <summary>
        /// Declaration order has no effect on the wire, because operations are matched by action,
        /// so a new operation can go anywhere in this interface.
        /// </summary>
        [OperationContract]
        InitCompanyVATSearchViewModelResponseMessage InitCompanyVATSearchViewModel(InitCompanyVATSearchViewModelRequestMessage request);

        [OperationContract]
        InitCompanyDataSearchViewModelResponseMessage InitCompanyDataSearchViewModel(InitCompanyDataSearchViewModelRequestMessage request);

        [OperationContract]
        CompanyVATSearchQueryResponseMessage CompanyVATSearchQuery(CompanyVATSearchQueryRequestMessage request);

        /// <summary>
        /// CompanyIndustrialClassificationGetById below pairs with this operation by name, and each
        /// uses its own request and response types. The same CUD…/…GetById naming recurs further
        /// down for company type profiles, want-to-dos, partner companies, attributes, registration
        /// confirmations, countries, scopes and registry field options.
        /// </summary>
        [OperationContract]
        CUDCompanyIndustrialClassificationResponseMessage CUDCompanyIndustrialClassification(CUDCompanyIndustrialClassificationRequestMessage request);

        [OperationContract]
        CompanyIndustrialClassificationGetByIdResponseMessage CompanyIndustrialClassificationGetById(CompanyIndustrialClassificationGetByIdRequestMessage request);

        /// <summary>
        /// InitCompanyTypeProfileEditModel, CreateCompanyTypeProfile and CUDCompanyTypeProfile are
        /// three separate operations with their own messages. Nothing in this contract ties one
        /// call to another, so any order a screen needs has to be kept outside it.
        /// </summary>
        [OperationContract]
        InitCompanyTypeProfileEditModelResponseMessage InitCompanyTypeProfileEditModel(InitCompanyTypeProfileEditModelRequestMessage request);

        [OperationContract]
        CreateCompanyTypeProfileResponseMessage CreateCompanyTypeProfile(CreateCompanyTypeProfileRequestMessage request);

        [OperationContract]
        CUDCompanyTypeProfileResponseMessage CUDCompanyTypeProfile(CUDCompanyTypeProfileRequestMessage request);

        [OperationContract]
        CompanyTypeProfileGetByIdResponseMessage CompanyTypeProfileGetById(CompanyTypeProfileGetByIdRequestMessage request);

        [OperationContract]
        CUDCompanyTypeWantToDOResponseMessage CUDCompanyTypeWantToDO(CUDCompanyTypeWantToDORequestMessage request);

        [OperationContract]
        CompanyTypeWantToDOGetByIdResponseMessage CompanyTypeWantToDOGetById(CompanyTypeWantToDOGetByIdRequestMessage request);

        [OperationContract]
        CompanyDataElasticSearchResponseMessage CompanyDataElasticSearch(CompanyDataElasticSearchRequestMessage request);

        [OperationContract]
        GetCompaniesInSearchViewByCodesResponseMessage GetCompaniesInSearchViewByCodes(GetCompaniesInSearchViewByCodesRequestMessage request);

        /// <summary>
        /// InitCompanyTypeProfileManagementModel and CompanyTypeProfileSearch are separate calls.
        /// The search request has to carry everything the search needs, because nothing in this
        /// contract holds state between the two calls.
        /// </summary>
        [OperationContract]
        InitCompanyTypeProfileManagementModelResponseMessage InitCompanyTypeProfileManagementModel(InitCompanyTypeProfileManagementModelRequestMessage request);

        [OperationContract]
        CompanyTypeProfileSearchResponseMessage CompanyTypeProfileSearch(CompanyTypeProfileSearchRequestMessage request);

        [OperationContract]
        InitCompanyTypeProfileManagementBulkActionModelResponseMessage InitCompanyTypeProfileManagementBulkActionModel(InitCompanyTypeProfileManagementBulkActionModelRequestMessage request);

        /// <summary>
        /// Activate and Deactivate are separate operations for each entity kind: type profiles
        /// here, then registry configs, company types and registration confirmations. Each has its
        /// own request and response, so changing one leaves the other's messages untouched.
        /// </summary>
        [OperationContract]
        CompanyTypeProfileActivateResponseMessage CompanyTypeProfileActivate(CompanyTypeProfileActivateRequestMessage request);

        [OperationContract]
        CompanyTypeProfileDeactivateResponseMessage CompanyTypeProfileDeactivate(CompanyTypeProfileDeactivateRequestMessage request);

        [OperationContract]
        InitCompanyTypeManagementModelResponseMessage InitCompanyTypeManagementModel(InitCompanyTypeManagementModelRequestMessage request);

        [OperationContract]
        CompanyTypeSearchResponseMessage CompanyTypeSearch(CompanyTypeSearchRequestMessage request);

        [OperationContract]
        InitCompanyRegistryConfigManagementModelResponseMessage InitCompanyRegistryConfigManagementModel(InitCompanyRegistryConfigManagementModelRequestMessage request);

        [OperationContract]
        InitCompanyRegistryConfigManagementBulkActionModelResponseMessage InitCompanyRegistryConfigManagementBulkActionModel(InitCompanyRegistryConfigManagementBulkActionModelRequestMessage request);

        /// <summary>
        /// CheckCompanyRegistryConfigPortalToActivate is its own operation, separate from
        /// CompanyRegistryConfigActivate below. Nothing in this contract makes the activate call
        /// depend on the check having been made first.
        /// </summary>
        [OperationContract]
        CheckCompanyRegistryConfigPortalToActivateResponseMessage CheckCompanyRegistryConfigPortalToActivate(CheckCompanyRegistryConfigPortalToActivateRequestMessage request);

        [OperationContract]
        CompanyRegistryConfigActivateResponseMessage CompanyRegistryConfigActivate(CompanyRegistryConfigActivateRequestMessage request);

        [OperationContract]
        CompanyRegistryConfigDeactivateResponseMessage CompanyRegistryConfigDeactivate(CompanyRegistryConfigDeactivateRequestMessage request);

        [OperationContract]
        InitCompaniesManagementModelResponseMessage InitCompaniesManagementModel(InitCompaniesManagementModelRequestMessage request);

        [OperationContract]
        InitConnectUsersManagementModelResponseMessage InitConnectUsersManagementModel(InitConnectUsersManagementModelRequestMessage request);

        /// <summary>
        /// The request's QueryParameters carry StartIdx, EndIdx and OrderParam, all nullable, so a
        /// caller may leave the range and the order unset. OrderParam takes NameAsc or NameDesc,
        /// and Name, ResourceName and AllWords2Search carry the text to match. The response wraps
        /// rows of Id, Name and InternalUID in a CustomListDataContract.
        /// </summary>
        [OperationContract]
        GetCompanyNameByResourcesResponseMessage GetCompanyNameByResources(GetCompanyNameByResourcesRequestMessage request);

        [OperationContract]
        GetActiveCompanyRegistryConfigResponseMessage GetActiveCompanyRegistryConfig(GetActiveCompanyRegistryConfigRequestMessage request);

        /// <summary>
        /// ExportCompaniesFormTemplateToExcel, IsCompanyExcelTemplateValidForImport and
        /// CompanyImportFromExcel are independent calls. This contract does not make the import
        /// wait on the validity check, so keeping that order is up to the caller.
        /// </summary>
        [OperationContract]
        ExportCompaniesFormTemplateToExcelResponseMessage ExportCompaniesFormTemplateToExcel(ExportCompaniesFormTemplateToExcelRequestMessage request);

        [OperationContract]
        IsCompanyExcelTemplateValidForImportResponseMessage IsCompanyExcelTemplateValidForImport(IsCompanyExcelTemplateValidForImportRequestMessage request);

        [OperationContract]
        CompanyImportFromExcelResponseMessage CompanyImportFromExcel(CompanyImportFromExcelRequestMessage request);

        [OperationContract]
        CompanySearchAllCompaniesResponseMessage CompanySearchAllCompanies(CompanySearchAllCompaniesRequestMessage request);

        [OperationContract]
        CompanyRegistryConfigSearchResponseMessage CompanyRegistryConfigSearch(CompanyRegistryConfigSearchRequestMessage request);

        [OperationContract]
        CUDPartnerCompanyResponseMessage CUDPartnerCompany(CUDPartnerCompanyRequestMessage request);

        [OperationContract]
        PartnerCompanyGetByIdResponseMessage PartnerCompanyGetById(PartnerCompanyGetByIdRequestMessage request);

        /// <summary>
        /// InitCompanyTypeManagementBulkActionModel and the Activate and Deactivate operations
        /// after it form the bulk-action set for company types. Matching sets exist for type
        /// profiles, registry configs and registration confirmations.
        /// </summary>
        [OperationContract]
        InitCompanyTypeManagementBulkActionModelResponseMessage InitCompanyTypeManagementBulkActionModel(InitCompanyTypeManagementBulkActionModelRequestMessage request);

        [OperationContract]
        CompanyTypeActivateResponseMessage CompanyTypeActivate(CompanyTypeActivateRequestMessage request);

        [OperationContract]
        CompanyTypeDeactivateResponseMessage CompanyTypeDeactivate(CompanyTypeDeactivateRequestMessage request);

        [OperationContract]
        CUDCompanyTypeResponseMessage CUDCompanyType(CUDCompanyTypeRequestMessage request);

        [OperationContract]
        CompanyRegistrationConfirmationSaveResponseMessage CompanyRegistrationConfirmationSave(CompanyRegistrationConfirmationSaveRequestMessage request);

        [OperationContract]
        InitCompanyRegistrationConfirmationEditModelResponseMessage InitCompanyRegistrationConfirmationEditModel(InitCompanyRegistrationConfirmationEditModelRequestMessage request);

        [OperationContract]
        InitCompanyRegistryConfigEditModelResponseMessage InitCompanyRegistryConfigEditModel(InitCompanyRegistryConfigEditModelRequestMessage request);

        [OperationContract]
        CompanyRegistryConfigSaveResponseMessage CompanyRegistryConfigSave(CompanyRegistryConfigSaveRequestMessage request);

        [OperationContract]
        CompanyRegistryFieldHasCompanyAttributeResponseMessage CompanyRegistryFieldHasCompanyAttribute(CompanyRegistryFieldHasCompanyAttributeRequestMessage request);

        [OperationContract]
        SaveCompanyRegistryFieldResponseMessage SaveCompanyRegistryField(SaveCompanyRegistryFieldRequestMessage request);

        [OperationContract]
        InitCompanyDisplayModelResponseMessage InitCompanyDisplayModel(InitCompanyDisplayModelRequestMessage request);

        [OperationContract]
        InitCompanyTypeEditModelResponseMessage InitCompanyTypeEditModel(InitCompanyTypeEditModelRequestMessage request);

        /// <summary>
        /// CreateCompanyType, UpdateCompanyType and CUDCompanyType above each have their own
        /// request types. A new company-type field that clients send has to be added to each
        /// request that should carry it.
        /// </summary>
        [OperationContract]
        CreateCompanyTypeResponseMessage CreateCompanyType(CreateCompanyTypeRequestMessage request);

        [OperationContract]
        UpdateCompanyTypeResponseMessage UpdateCompanyType(UpdateCompanyTypeRequestMessage request);

        /// <summary>
        /// GetCompanyByCode and GetCompanyNameByCode below both take a company code, but each
        /// answers with its own response type. Changing one response leaves the other operation's
        /// callers unaffected.
        /// </summary>
        [OperationContract]
        GetCompanyByCodeResponseMessage GetCompanyByCode(GetCompanyByCodeRequestMessage request);

        [OperationContract]
        CUDCompanyResponseMessage CUDCompany(CUDCompanyRequestMessage request);

        [OperationContract]
        CompanyGetByIdResponseMessage CompanyGetById(CompanyGetByIdRequestMessage request);

        [OperationContract]
        CUDCompanyAttributeResponseMessage CUDCompanyAttribute(CUDCompanyAttributeRequestMessage request);

        [OperationContract]
        CompanyAttributeGetByIdResponseMessage CompanyAttributeGetById(CompanyAttributeGetByIdRequestMessage request);

        [OperationContract]
        CUDCompanyRegistrationConfirmationResponseMessage CUDCompanyRegistrationConfirmation(CUDCompanyRegistrationConfirmationRequestMessage request);

        [OperationContract]
        CompanyRegistrationConfirmationGetByIdResponseMessage CompanyRegistrationConfirmationGetById(CompanyRegistrationConfirmationGetByIdRequestMessage request);

        [OperationContract]
        CUDCompanyTypeCountryResponseMessage CUDCompanyTypeCountry(CUDCompanyTypeCountryRequestMessage request);

        [OperationContract]
        CompanyTypeCountryGetByIdResponseMessage CompanyTypeCountryGetById(CompanyTypeCountryGetByIdRequestMessage request);

        [OperationContract]
        CUDCompanyTypeScopeResponseMessage CUDCompanyTypeScope(CUDCompanyTypeScopeRequestMessage request);

        [OperationContract]
        CompanyTypeScopeGetByIdResponseMessage CompanyTypeScopeGetById(CompanyTypeScopeGetByIdRequestMessage request);

        [OperationContract]
        CUDFenlalioConnectCompanySettingsResponseMessage CUDFenlalioConnectCompanySettings(CUDFenlalioConnectCompanySettingsRequestMessage request);

        [OperationContract]
        FenlalioConnectCompanySettingsGetByIdResponseMessage FenlalioConnectCompanySettingsGetById(FenlalioConnectCompanySettingsGetByIdRequestMessage request);

        [OperationContract]
        CompanyTypeGetByIdResponseMessage CompanyTypeGetById(CompanyTypeGetByIdRequestMessage request);

        [OperationContract]
        CUDCompanyRegistryConfigResponseMessage CUDCompanyRegistryConfig(CUDCompanyRegistryConfigRequestMessage request);

        [OperationContract]
        CUDCompanyRegistryFieldOptionResponseMessage CUDCompanyRegistryFieldOption(CUDCompanyRegistryFieldOptionRequestMessage request);

        [OperationContract]
        CompanyRegistryFieldOptionGetByIdResponseMessage CompanyRegistryFieldOptionGetById(CompanyRegistryFieldOptionGetByIdRequestMessage request);

        [OperationContract]
        CUDCompanyMarketplaceConfigurationsResponseMessage CUDCompanyMarketplaceConfigurations(CUDCompanyMarketplaceConfigurationsRequestMessage request);

        [OperationContract]
        InitCompanySearchViewModelResponseMessage InitCompanySearchViewModel(InitCompanySearchViewModelRequestMessage request);

        [OperationContract]
        InitCompanyTypeDisplayModelResponseMessage InitCompanyTypeDisplayModel(InitCompanyTypeDisplayModelRequestMessage request);

        [OperationContract]
        GetCompanyByVATOrNameAndCountryResponseMessage GetCompanyByVATOrNameAndCountry(GetCompanyByVATOrNameAndCountryRequestMessage request);

        [OperationContract]
        GetCompanyByVATAndCountryResponseMessage GetCompanyByVATAndCountry(GetCompanyByVATAndCountryRequestMessage request);

        /// <summary>
        /// Its request and response types are shared with GetCompanyDefaultValuesByCodeGateway
        /// below, so a change to either message class alters both operations at once. Their
        /// different method names keep their actions apart.
        /// </summary>
        [OperationContract]
        GetCompanyDefaultValuesByCodeResponseMessage GetCompanyDefaultValuesByCode(GetCompanyDefaultValuesByCodeRequestMessage request);

        [OperationContract]
        CompanyUpdatePrimaryContactResponseMessage CompanyUpdatePrimaryContact(CompanyUpdatePrimaryContactRequestMessage request);

        [OperationContract]
        InitCompanyRegistrationConfirmationManagementModelResponseMessage InitCompanyRegistrationConfirmationManagementModel(InitCompanyRegistrationConfirmationManagementModelRequestMessage request);

        [OperationContract]
        CompanyRegistrationConfirmationIndexedSearchResponseMessage CompanyRegistrationConfirmationIndexedSearch(CompanyRegistrationConfirmationIndexedSearchRequestMessage request);

        [OperationContract]
        InitCompanyRegistrationConfirmationManagementBulkActionModelResponseMessage InitCompanyRegistrationConfirmationManagementBulkActionModel(InitCompanyRegistrationConfirmationManagementBulkActionModelRequestMessage request);

        [OperationContract]
        CompanyRegistrationConfirmationActivateResponseMessage CompanyRegistrationConfirmationActivate(CompanyRegistrationConfirmationActivateRequestMessage request);

        [OperationContract]
        CompanyRegistrationConfirmationDeactivateResponseMessage CompanyRegistrationConfirmationDeactivate(CompanyRegistrationConfirmationDeactivateRequestMessage request);

        [OperationContract]
        GetCompaniesByVATListResponseMessage GetCompaniesByVATList(GetCompaniesByVATListRequestMessage request);

        /// <summary>
        /// This is the single-code lookup. The request holds just Code, and the response's
        /// QueryResult is one object with InternalUID and Name rather than a list. Unlike the batch
        /// rows of GetCompanyNamesByCodes, it carries no code, since the caller already holds the
        /// one it sent.
        /// </summary>
        [OperationContract]
        GetCompanyNameByCodeResponseMessage GetCompanyNameByCode(GetCompanyNameByCodeRequestMessage request);

        [OperationContract]
        GetCompanyGroupFinancialInformationResponseMessage GetCompanyGroupFinancialInformation(GetCompanyGroupFinancialInformationRequestMessage request);

        [OperationContract]
        GetCompanyFinancialInformationFromCompanyCodeResponseMessage GetCompanyFinancialInformationFromCompanyCode(GetCompanyFinancialInformationFromCompanyCodeRequestMessage request);

        [OperationContract]
        FenlalioTrustByCompanyCodesResponseMessage FenlalioTrustByCompanyCodes(FenlalioTrustByCompanyCodesRequestMessage request);

        /// <summary>A company's settings of the comparative analysis's connection (part 024's award edit).</summary>
        [OperationContract]
        GetCompanyComparativeAnalsysisFenlalioConnectSettingsResponseMessage GetCompanyComparativeAnalsysisFenlalioConnectSettings(GetCompanyComparativeAnalsysisFenlalioConnectSettingsRequestMessage request);

        // A company's default values (language, currency) by its code, through the gateway (part 024's procedure edit; the same messages as GetCompanyDefaultValuesByCode).
        [OperationContract]
        GetCompanyDefaultValuesByCodeResponseMessage GetCompanyDefaultValuesByCodeGateway(GetCompanyDefaultValuesByCodeRequestMessage request);

        /// <summary>
        /// This is the last operation of the contract. A new one can follow it as long as its name
        /// is new here and it keeps the one-request, one-response message-contract shape of the
        /// others.
        /// </summary>
        [OperationContract]
        GetCompanyInfoForAutocompleteResponseMessage GetCompanyInfoForAutocomplete(GetCompanyInfoForAutocompleteRequestMessage request);
    }
}
