// Stand-in for the product's own code: the contract of the Community Common service.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The Community Common service: the operations that every service answers (<see cref="IService"/>, part 004's integration
    /// checks and Ping page call them) and those of part 004's Common screens (their models' inits, the location search and CUD), and
    /// the CUD and read by id that the custom setting, error message and external integration identifier models call.
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/community/Common")]
    public interface ICommonService : IService
    {
        /// <summary>
        /// Like every operation here, it takes and returns message contracts, so each message's
        /// body members are the SOAP body parts; the interface also inherits IService's operations.
        /// </summary>
        [OperationContract]
        LocationGetByUniqueIdentifierResponseMessage LocationGetByUniqueIdentifier(LocationGetByUniqueIdentifierRequestMessage request);

        /// <summary>
        /// The help model's response carries PageId as its only body member.
        /// </summary>
        [OperationContract]
        InitHelpModelResponseMessage InitHelpModel(InitHelpModelRequestMessage request);

        /// <summary>
        /// The home model's response declares no body members, so only what
        /// ResponseMessageDataContract carries comes back.
        /// </summary>
        [OperationContract]
        InitHomeModelResponseMessage InitHomeModel(InitHomeModelRequestMessage request);

        /// <summary>
        /// Like the two admin dashboard inits and the configuration management init, its request
        /// has no body member and its response carries only a nullable Dummy.
        /// </summary>
        [OperationContract]
        InitCreditManagementModelResponseMessage InitCreditManagementModel(InitCreditManagementModelRequestMessage request);

        [OperationContract]
        InitAdminPODashboardModelResponseMessage InitAdminPODashboardModel(InitAdminPODashboardModelRequestMessage request);

        [OperationContract]
        InitConfigurationManagementModelResponseMessage InitConfigurationManagementModel(InitConfigurationManagementModelRequestMessage request);

        [OperationContract]
        InitAdminDashboardModelResponseMessage InitAdminDashboardModel(InitAdminDashboardModelRequestMessage request);

        /// <summary>
        /// Returns the location search results with nullable start, end and page number values for
        /// paging.
        /// </summary>
        [OperationContract]
        InitLocationSelectViewModelResponseMessage InitLocationSelectViewModel(InitLocationSelectViewModelRequestMessage request);

        [OperationContract]
        SearchLocationsResponseMessage SearchLocations(SearchLocationsRequestMessage request);

        [OperationContract]
        CUDLocationResponseMessage CUDLocation(CUDLocationRequestMessage request);

        [OperationContract]
        LocationGetByIdResponseMessage LocationGetById(LocationGetByIdRequestMessage request);

        /// <summary>
        /// Asks by LocationUniqueIdentifier and ControllerInitActionName, and answers with the
        /// current location, the selected names and the reference data locations.
        /// </summary>
        [OperationContract]
        InitLocationEditModelResponseMessage InitLocationEditModel(InitLocationEditModelRequestMessage request);

        /// <summary>
        /// Sends the wanted ids as a StringListDataRecord; the response's QueryResult starts as an
        /// empty list, so a reply that sets nothing still carries an empty list, not null.
        /// </summary>
        [OperationContract]
        GetLocationsByUniqueIdentifiersResponseMessage GetLocationsByUniqueIdentifiers(GetLocationsByUniqueIdentifiersRequestMessage request);

        /// <summary>
        /// Its request carries no body member; the response holds the configuration and a nullable
        /// TotalDecimalPlaces.
        /// </summary>
        [OperationContract]
        InitFileBaseConfigurationsEditModelResponseMessage InitFileBaseConfigurationsEditModel(InitFileBaseConfigurationsEditModelRequestMessage request);

        [OperationContract]
        CUDFileBaseConfigurationsResponseMessage CUDFileBaseConfigurations(CUDFileBaseConfigurationsRequestMessage request);

        [OperationContract]
        CUDExternalIntegrationMessageResponseMessage CUDExternalIntegrationMessage(CUDExternalIntegrationMessageRequestMessage request);

        [OperationContract]
        ExternalIntegrationMessageGetByIdResponseMessage ExternalIntegrationMessageGetById(ExternalIntegrationMessageGetByIdRequestMessage request);

        /// <summary>
        /// The request carries no body member; the response returns the parent model key, item,
        /// type, language, recipient and template for the sample email.
        /// </summary>
        [OperationContract]
        InitSendSampleEmailModelResponseMessage InitSendSampleEmailModel(InitSendSampleEmailModelRequestMessage request);

        [OperationContract]
        SendSampleEmailToResponseMessage SendSampleEmailTo(SendSampleEmailToRequestMessage request);

        /// <summary>
        /// Sends parentmodelkey, lower case as declared, and gets back ParentModelKey with the
        /// import errors; the two differ in case, so they are separate wire names.
        /// </summary>
        [OperationContract]
        InitErrorsImportViewModelResponseMessage InitErrorsImportViewModel(InitErrorsImportViewModelRequestMessage request);

        [OperationContract]
        BTMGetBillableBTMsResponseMessage BTMGetBillableBTMs(BTMGetBillableBTMsRequestMessage request);

        [OperationContract]
        CUDContactResponseMessage CUDContact(CUDContactRequestMessage request);

        [OperationContract]
        CUDCustomSettingResponseMessage CUDCustomSetting(CUDCustomSettingRequestMessage request);

        [OperationContract]
        CustomSettingGetByIdResponseMessage CustomSettingGetById(CustomSettingGetByIdRequestMessage request);

        [OperationContract]
        CUDErrorMessageResponseMessage CUDErrorMessage(CUDErrorMessageRequestMessage request);

        [OperationContract]
        CUDExternalIntegrationIdentifierResponseMessage CUDExternalIntegrationIdentifier(CUDExternalIntegrationIdentifierRequestMessage request);
    }
}
