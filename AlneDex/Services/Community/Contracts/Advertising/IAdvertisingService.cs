// Stand-in for the product's own code: the contract of the Community Advertising service.
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The Community Advertising service. Its callers (part 004's integration checks and Ping page) use only the operations
    /// that every service answers (<see cref="IService"/>).
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/community/Advertising")]
    public interface IAdvertisingService : IService
    {
        /// <summary>
        /// Each operation takes exactly one message-contract request and returns one response. New
        /// data goes into a message class, not into this signature. WCF builds the default action
        /// from the method name, so renaming a method breaks existing clients.
        /// </summary>
        [OperationContract]
        InitAdTypeEditModelResponseMessage InitAdTypeEditModel(InitAdTypeEditModelRequestMessage request);

        /// <summary>
        /// The request carries a nullable TypeId and ControllerInitActionName. The message sets no
        /// default, so a null TypeId reaches the service as null.
        /// </summary>
        [OperationContract]
        InitAdTypeDetailModelResponseMessage InitAdTypeDetailModel(InitAdTypeDetailModelRequestMessage request);

        /// <summary>
        /// The response adds SelectedTargetType and OwnerName to the campaign and target types. Its
        /// ActiveCompanies are AdCampaignGetActiveCompaniesByTargetQueryResultSetDataContract rows.
        /// </summary>
        [OperationContract]
        InitAdCampaignEditModelResponseMessage InitAdCampaignEditModel(InitAdCampaignEditModelRequestMessage request);

        /// <summary>
        /// The request names its key Id, not CampaignId. ActiveCompanies here is typed
        /// CompanyGetActiveCompaniesQueryResultSetDataContract, so it cannot be swapped with the
        /// edit operation's list.
        /// </summary>
        [OperationContract]
        InitAdCampaignDisplayModelResponseMessage InitAdCampaignDisplayModel(InitAdCampaignDisplayModelRequestMessage request);

        /// <summary>
        /// The request carries a nullable InstanceId and CampaignId. The response has every member
        /// of the display response plus ListOfActiveTypes.
        /// </summary>
        [OperationContract]
        InitAdInstanceEditModelResponseMessage InitAdInstanceEditModel(InitAdInstanceEditModelRequestMessage request);

        [OperationContract]
        InitAdInstanceDisplayModelResponseMessage InitAdInstanceDisplayModel(InitAdInstanceDisplayModelRequestMessage request);

        [OperationContract]
        AdCampaignGetActiveCompaniesByTargetResponseMessage AdCampaignGetActiveCompaniesByTarget(AdCampaignGetActiveCompaniesByTargetRequestMessage request);

        [OperationContract]
        InitAdZoneEditModelResponseMessage InitAdZoneEditModel(InitAdZoneEditModelRequestMessage request);

        [OperationContract]
        InitAdZoneDetailModelResponseMessage InitAdZoneDetailModel(InitAdZoneDetailModelRequestMessage request);

        [OperationContract]
        CUDAdTypeResponseMessage CUDAdType(CUDAdTypeRequestMessage request);

        [OperationContract]
        CUDAdInstanceResponseMessage CUDAdInstance(CUDAdInstanceRequestMessage request);

        /// <summary>
        /// The request batches three lists: entities to create, entities to update, and long values
        /// to delete. The response returns only the created and updated lists, so nothing about the
        /// deleted entries comes back.
        /// </summary>
        [OperationContract]
        CUDSmartyTipResponseMessage CUDSmartyTip(CUDSmartyTipRequestMessage request);

        [OperationContract]
        SmartyTipGetByIdResponseMessage SmartyTipGetById(SmartyTipGetByIdRequestMessage request);

        [OperationContract]
        AdCampaignGetByIdResponseMessage AdCampaignGetById(AdCampaignGetByIdRequestMessage request);

        [OperationContract]
        CUDAdZoneResponseMessage CUDAdZone(CUDAdZoneRequestMessage request);

        [OperationContract]
        CUDAdCampaignResponseMessage CUDAdCampaign(CUDAdCampaignRequestMessage request);

        [OperationContract]
        AdTypeSearchResponseMessage AdTypeSearch(AdTypeSearchRequestMessage request);

        [OperationContract]
        InitAdTypeManagementModelResponseMessage InitAdTypeManagementModel(InitAdTypeManagementModelRequestMessage request);

        [OperationContract]
        AdZoneSearchResponseMessage AdZoneSearch(AdZoneSearchRequestMessage request);

        [OperationContract]
        InitAdZoneManagementModelResponseMessage InitAdZoneManagementModel(InitAdZoneManagementModelRequestMessage request);

        [OperationContract]
        AdInstanceByCampaignIndexedSearchResponseMessage AdInstanceByCampaignIndexedSearch(AdInstanceByCampaignIndexedSearchRequestMessage request);

        [OperationContract]
        InitAdInstanceManagementModelResponseMessage InitAdInstanceManagementModel(InitAdInstanceManagementModelRequestMessage request);

        /// <summary>
        /// Takes the same five request members as the campaign bulk action, but with
        /// instance-by-campaign search parameters. The response ends with AdInstancesSelected.
        /// </summary>
        [OperationContract]
        InitAdInstanceManagementBulkActionModelResponseMessage InitAdInstanceManagementBulkActionModel(InitAdInstanceManagementBulkActionModelRequestMessage request);

        [OperationContract]
        AdInstanceActivateResponseMessage AdInstanceActivate(AdInstanceActivateRequestMessage request);

        [OperationContract]
        AdInstanceDeactivateResponseMessage AdInstanceDeactivate(AdInstanceDeactivateRequestMessage request);

        [OperationContract]
        InitAdTypeManagementBulkActionModelResponseMessage InitAdTypeManagementBulkActionModel(InitAdTypeManagementBulkActionModelRequestMessage request);

        [OperationContract]
        AdTypeActivateResponseMessage AdTypeActivate(AdTypeActivateRequestMessage request);

        [OperationContract]
        AdTypeDeactivateResponseMessage AdTypeDeactivate(AdTypeDeactivateRequestMessage request);

        [OperationContract]
        InitAdZoneManagementBulkActionModelResponseMessage InitAdZoneManagementBulkActionModel(InitAdZoneManagementBulkActionModelRequestMessage request);

        [OperationContract]
        AdZoneActivateResponseMessage AdZoneActivate(AdZoneActivateRequestMessage request);

        [OperationContract]
        AdZoneDeactivateResponseMessage AdZoneDeactivate(AdZoneDeactivateRequestMessage request);

        [OperationContract]
        SmartyTipIndexedSearchResponseMessage SmartyTipIndexedSearch(SmartyTipIndexedSearchRequestMessage request);

        [OperationContract]
        InitSmartyTipManagementModelResponseMessage InitSmartyTipManagementModel(InitSmartyTipManagementModelRequestMessage request);

        /// <summary>
        /// The request carries only InitialSearchParameters. The campaign and instance bulk-action
        /// requests also send PerpectiveName, LoggedUserCode, ControllerScreenCode and
        /// ControllerInitActionName.
        /// </summary>
        [OperationContract]
        InitSmartyTipManagementBulkActionModelResponseMessage InitSmartyTipManagementBulkActionModel(InitSmartyTipManagementBulkActionModelRequestMessage request);

        [OperationContract]
        SmartyTipActivateResponseMessage SmartyTipActivate(SmartyTipActivateRequestMessage request);

        [OperationContract]
        SmartyTipDeactivateResponseMessage SmartyTipDeactivate(SmartyTipDeactivateRequestMessage request);

        /// <summary>
        /// The request members are identical to those of InitAdCampaignManagementBulkActionModel.
        /// The response differs only in lacking AdCampaignsSelected.
        /// </summary>
        [OperationContract]
        InitAdCampaignManagementModelResponseMessage InitAdCampaignManagementModel(InitAdCampaignManagementModelRequestMessage request);

        [OperationContract]
        AdCampaignIndexedSearchResponseMessage AdCampaignIndexedSearch(AdCampaignIndexedSearchRequestMessage request);

        /// <summary>
        /// The response repeats every management model member in the same order and adds
        /// AdCampaignsSelected as long values.
        /// </summary>
        [OperationContract]
        InitAdCampaignManagementBulkActionModelResponseMessage InitAdCampaignManagementBulkActionModel(InitAdCampaignManagementBulkActionModelRequestMessage request);

        [OperationContract]
        AdCampaignActivateResponseMessage AdCampaignActivate(AdCampaignActivateRequestMessage request);

        [OperationContract]
        AdCampaignDeactivateResponseMessage AdCampaignDeactivate(AdCampaignDeactivateRequestMessage request);
    }
}
