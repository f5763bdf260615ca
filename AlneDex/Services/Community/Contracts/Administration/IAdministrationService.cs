// Stand-in for the product's community administration service contract (the operation the archive calls).
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [ServiceContract]
    public interface IAdministrationService : IService
    {
        /// <summary>Sends a notification to the platform's system administrators.</summary>
        [OperationContract]
        SendSystemNotificationResponseMessage SendSystemNotification(SendSystemNotificationRequestMessage request);

        /// <summary>The ScopeDisplay screen's init: a horizontal language and its scope criteria.</summary>
        [OperationContract]
        InitScopeDisplayModelResponseMessage InitScopeDisplayModel(InitScopeDisplayModelRequestMessage request);

        /// <summary>Creates, changes and deletes scope criteria.</summary>
        [OperationContract]
        CUDScopeCriteriaResponseMessage CUDScopeCriteria(CUDScopeCriteriaRequestMessage request);

        /// <summary>The SkinLogoUploader dialog's init: the skin logo it opens on.</summary>
        [OperationContract]
        InitSkinLogoUploaderModelResponseMessage InitSkinLogoUploaderModel(InitSkinLogoUploaderModelRequestMessage request);

        /// <summary>The SkinEditionContentItem include's init: the skin whose login HTML it shows.</summary>
        [OperationContract]
        InitSkinEditionContentItemModelResponseMessage InitSkinEditionContentItemModel(InitSkinEditionContentItemModelRequestMessage request);

        /// <summary>The SkinEdition screen's init: the skin it opens on (none on Create) and what it offers.</summary>
        [OperationContract]
        InitSkinEditionModelResponseMessage InitSkinEditionModel(InitSkinEditionModelRequestMessage request);

        /// <summary>Creates, changes and deletes the recipients of the system notifications (a recipient model's Persist).</summary>
        [OperationContract]
        CUDSystemNotificationRecipientResponseMessage CUDSystemNotificationRecipient(CUDSystemNotificationRecipientRequestMessage request);

        /// <summary>Reads a recipient of the system notifications by its id.</summary>
        [OperationContract]
        SystemNotificationRecipientGetByIdResponseMessage SystemNotificationRecipientGetById(SystemNotificationRecipientGetByIdRequestMessage request);

        /// <summary>Looks for the markets whose name matches a text.</summary>
        [OperationContract]
        GetMarketByNameSearchResponseMessage GetMarketByNameSearch(GetMarketByNameSearchRequestMessage request);

        /// <summary>Looks for the portals whose name matches a text.</summary>
        [OperationContract]
        GetPortalByNameSearchResponseMessage GetPortalByNameSearch(GetPortalByNameSearchRequestMessage request);

        /// <summary>Which of the companies, markets and portals given already have a skin.</summary>
        [OperationContract]
        HasAssociatedSkinsResponseMessage HasAssociatedSkins(HasAssociatedSkinsRequestMessage request);

        /// <summary>Saves a skin with its options, contacts and the companies, markets and portals it is given to.</summary>
        [OperationContract]
        SkinSaveResponseMessage SkinSave(SkinSaveRequestMessage request);

        /// <summary>Reads the portal of a code.</summary>
        [OperationContract]
        PortalGetByCodeResponseMessage PortalGetByCode(PortalGetByCodeRequestMessage request);

        /// <summary>Looks for the portals whose name matches a text.</summary>
        [OperationContract]
        PortalLookupSearchResponseMessage PortalLookupSearch(PortalLookupSearchRequestMessage request);

        /// <summary>Opens the portal lookup dialog.</summary>
        [OperationContract]
        InitPortalLookupModelResponseMessage InitPortalLookupModel(InitPortalLookupModelRequestMessage request);

        /// <summary>Looks for the portals that match the search parameters.</summary>
        [OperationContract]
        PortalSearchResponseMessage PortalSearch(PortalSearchRequestMessage request);

        /// <summary>Creates, changes and deletes markets.</summary>
        [OperationContract]
        CUDMarketResponseMessage CUDMarket(CUDMarketRequestMessage request);

        /// <summary>Creates, changes and deletes marketplace configurations.</summary>
        [OperationContract]
        CUDMarketplaceConfigurationResponseMessage CUDMarketplaceConfiguration(CUDMarketplaceConfigurationRequestMessage request);

        /// <summary>Creates, changes and deletes skin menu options.</summary>
        [OperationContract]
        CUDSkinMenuResponseMessage CUDSkinMenu(CUDSkinMenuRequestMessage request);

        /// <summary>Creates, changes and deletes terms of use versions.</summary>
        [OperationContract]
        CUDTermsOfUseVersionResponseMessage CUDTermsOfUseVersion(CUDTermsOfUseVersionRequestMessage request);

        /// <summary>Reads the active version of the terms of use of a target and identifier.</summary>
        [OperationContract]
        TermsOfUseVersionGetActiveVersionByTargetAndUniqueIdentifierResponseMessage TermsOfUseVersionGetActiveVersionByTargetAndUniqueIdentifier(TermsOfUseVersionGetActiveVersionByTargetAndUniqueIdentifierRequestMessage request);

        /// <summary>Reads the market of an id.</summary>
        [OperationContract]
        MarketGetByIdResponseMessage MarketGetById(MarketGetByIdRequestMessage request);

        /// <summary>Reads the marketplace configuration of an id.</summary>
        [OperationContract]
        MarketplaceConfigurationGetByIdResponseMessage MarketplaceConfigurationGetById(MarketplaceConfigurationGetByIdRequestMessage request);

        /// <summary>Reads the terms of use version of an id.</summary>
        [OperationContract]
        TermsOfUseVersionGetByIdResponseMessage TermsOfUseVersionGetById(TermsOfUseVersionGetByIdRequestMessage request);

        /// <summary>Creates, changes and deletes skins.</summary>
        [OperationContract]
        CUDSkinResponseMessage CUDSkin(CUDSkinRequestMessage request);

        /// <summary>Creates, changes and deletes portals.</summary>
        [OperationContract]
        CUDPortalResponseMessage CUDPortal(CUDPortalRequestMessage request);

        /// <summary>The MarketSearchView dialog's init.</summary>
        [OperationContract]
        InitMarketSearchViewModelResponseMessage InitMarketSearchViewModel(InitMarketSearchViewModelRequestMessage request);

        /// <summary>Looks for the markets whose name matches a text.</summary>
        [OperationContract]
        MarketSearchQueryResponseMessage MarketSearchQuery(MarketSearchQueryRequestMessage request);

        /// <summary>Lists the active markets.</summary>
        [OperationContract]
        MarketGetActiveMarketsResponseMessage MarketGetActiveMarkets(MarketGetActiveMarketsRequestMessage request);

        /// <summary>The TermsOfUseVersionDisplay screen's init.</summary>
        [OperationContract]
        InitTermsOfUseVersionDisplayModelResponseMessage InitTermsOfUseVersionDisplayModel(InitTermsOfUseVersionDisplayModelRequestMessage request);

        /// <summary>The TermsOfUseDisplay screen's init.</summary>
        [OperationContract]
        InitTermsOfUseDisplayModelResponseMessage InitTermsOfUseDisplayModel(InitTermsOfUseDisplayModelRequestMessage request);

        /// <summary>Creates, changes and deletes the records of users accepting terms of use.</summary>
        [OperationContract]
        CUDTermsOfUseLogResponseMessage CUDTermsOfUseLog(CUDTermsOfUseLogRequestMessage request);

        /// <summary>Creates, changes and deletes the contacts of skins.</summary>
        [OperationContract]
        CUDSkinContactsResponseMessage CUDSkinContacts(CUDSkinContactsRequestMessage request);

        /// <summary>The TermsOfUseManagement screen's init (its search on the criteria given).</summary>
        [OperationContract]
        InitTermsOfUseManagementModelResponseMessage InitTermsOfUseManagementModel(InitTermsOfUseManagementModelRequestMessage request);

        /// <summary>Searches the terms of use on the parameters given.</summary>
        [OperationContract]
        TermsOfUseSearchResponseMessage TermsOfUseSearch(TermsOfUseSearchRequestMessage request);

        /// <summary>The ScopeManagement screen's init (its search of horizontal languages on the criteria given).</summary>
        [OperationContract]
        InitScopeManagementModelResponseMessage InitScopeManagementModel(InitScopeManagementModelRequestMessage request);

        /// <summary>Searches the horizontal languages of the translator on the parameters given.</summary>
        [OperationContract]
        HorizontalLanguageSearchResponseMessage HorizontalLanguageSearch(HorizontalLanguageSearchRequestMessage request);

        /// <summary>The ScopeEdit screen's init.</summary>
        [OperationContract]
        InitScopeEditModelResponseMessage InitScopeEditModel(InitScopeEditModelRequestMessage request);

        /// <summary>Creates, changes and deletes terms of use.</summary>
        [OperationContract]
        CUDTermsOfUseResponseMessage CUDTermsOfUse(CUDTermsOfUseRequestMessage request);

        /// <summary>Reads the terms of use of an id.</summary>
        [OperationContract]
        TermsOfUseGetByIdResponseMessage TermsOfUseGetById(TermsOfUseGetByIdRequestMessage request);

        /// <summary>Asks whether other terms of use of the same target hold a unique identifier.</summary>
        [OperationContract]
        TermsOfUseExistsResponseMessage TermsOfUseExists(TermsOfUseExistsRequestMessage request);

        /// <summary>The TermsOfUseEdit screen's init.</summary>
        [OperationContract]
        InitTermsOfUseEditModelResponseMessage InitTermsOfUseEditModel(InitTermsOfUseEditModelRequestMessage request);

        /// <summary>Publishes a draft version of terms of use.</summary>
        [OperationContract]
        TermsOfUsePublishVersionResponseMessage TermsOfUsePublishVersion(TermsOfUsePublishVersionRequestMessage request);

        /// <summary>Lists every terms of use.</summary>
        [OperationContract]
        TermsOfUseGetAllResponseMessage TermsOfUseGetAll(TermsOfUseGetAllRequestMessage request);

        /// <summary>Asks whether other terms of use hold a title (for a target).</summary>
        [OperationContract]
        ValidateTermsOfUseResponseMessage ValidateTermsOfUse(ValidateTermsOfUseRequestMessage request);

        /// <summary>The TermsOfUseVersionEdit dialog's init.</summary>
        [OperationContract]
        InitTermsOfUseVersionEditModelResponseMessage InitTermsOfUseVersionEditModel(InitTermsOfUseVersionEditModelRequestMessage request);

        [OperationContract]
        MarketSearchResponseMessage MarketSearch(MarketSearchRequestMessage request);

        /// <summary>Creates, changes and deletes skin footer options.</summary>
        [OperationContract]
        CUDSkinFooterResponseMessage CUDSkinFooter(CUDSkinFooterRequestMessage request);

        /// <summary>The SkinManagement screen's init (its search on the criteria given).</summary>
        [OperationContract]
        InitSkinManagementModelResponseMessage InitSkinManagementModel(InitSkinManagementModelRequestMessage request);

        /// <summary>Searches the skins on the parameters given.</summary>
        [OperationContract]
        SkinSearchResponseMessage SkinSearch(SkinSearchRequestMessage request);

        /// <summary>Activates the skins of the ids given.</summary>
        [OperationContract]
        ResponseMessageDataContract SkinActivate(SkinActivateRequestMessage request);

        /// <summary>Deactivates the skins of the ids given.</summary>
        [OperationContract]
        ResponseMessageDataContract SkinDeactivate(SkinDeactivateRequestMessage request);

        /// <summary>The SkinManagementBulkAction screen's init (its search on the criteria given).</summary>
        [OperationContract]
        InitSkinManagementBulkActionModelResponseMessage InitSkinManagementBulkActionModel(InitSkinManagementBulkActionModelRequestMessage request);
    }
}
