#pragma warning disable CS0108 // hides inherited member

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    public abstract partial class ProcedureEditModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// Runs straight through, with no branches or loops. Both arguments are nullable and
        /// neither is checked, so calling it with (null, null) leaves both stored fields null, and
        /// any fallback must come from code that reads them later. The class is abstract, so this
        /// body only runs as part of building a derived instance, and by C# rules it finishes
        /// before the derived constructor's own body starts.
        /// </summary>
        public ProcedureEditModelGenerated(ProcedureEditInitActionEnum? initAction, ProcedureEditPerspectiveEnum? initPerspective)
        {
	        // The init action is kept exactly as passed in. Nothing here maps it to a default or
	        // checks it against the members of ProcedureEditInitActionEnum, and it is not copied
	        // into any node of the tree.
	        _initAction = initAction;
  		    // The perspective is stored before any node exists, so it is already set for the rest
  		    // of construction. Unlike the properties below, it lives in a plain field rather than
  		    // in a value node registered with AddChildNode.
  		    _enumCurrentPerspective=initPerspective;
            // The identifier is created before any child is registered, and its Owner points back
            // at the object still under construction. Because of this ordering, the root's name
            // and owner are in place for every AddChildNode call that follows.
            NodeId = new NodeIdentifier { Name = "ProcedureEditModel", Owner = this };
			// Every property below uses the same two steps: assign a new node, then hand that node
			// to AddChildNode. A property assigned without its AddChildNode call would hold a node
			// that is not among the children registered here. Keep the pair together when adding,
			// renaming or removing a property.
			TempDispatchText = new StringValueNode();
			AddChildNode(TempDispatchText);
			// No value is set on any node in this constructor. This string node, like every scalar
			// node here, starts with whatever its own type's constructor leaves in it, and code
			// reading it before it is populated sees that default.
			DocType2DefineEntryStep = new StringValueNode();
			AddChildNode(DocType2DefineEntryStep);
			TaskApprovalModelKey = new StringValueNode();
			AddChildNode(TaskApprovalModelKey);
			// No item is added to any collection node in this constructor. Users, Companies and
			// every other list begin with only what their collection type's constructor provides.
			Users = new AlneDex.Mvc.Marketplace.References.Models.UserRefModelValueNodeCollectionValueNode();
			AddChildNode(Users);
			Companies = new AlneDex.Mvc.Marketplace.References.Models.CompanyRefModelValueNodeCollectionValueNode();
			AddChildNode(Companies);
			// CompanyUserCodes keeps plain strings, separate from the Users collection of user
			// reference models above. The two are independent nodes, and nothing here keeps their
			// contents in step.
			CompanyUserCodes = new StringValueNodeCollection();
			AddChildNode(CompanyUserCodes);
			BUs = new AlneDex.Mvc.Marketplace.Businessunits.Models.GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode();
			AddChildNode(BUs);
			AvaiableUsersGroups = new AlneDex.Mvc.Marketplace.ProcedureTeams.Models.UsersGroupModelValueNodeCollectionValueNode();
			AddChildNode(AvaiableUsersGroups);
			// The team alert and workflow flags are separate BooleanValueNodes. Each starts at the
			// node type's default, and no flag is derived from another in this constructor.
			ShowTeamAlert = new BooleanValueNode();
			AddChildNode(ShowTeamAlert);
			TeamHasWorkflow = new BooleanValueNode();
			AddChildNode(TeamHasWorkflow);
			// Both next-action labels are kept as their own nodes beside the TeamHasWorkflow flag.
			// Both texts therefore exist whatever that flag holds, and choosing between them is
			// not done here.
			NextActionLabelWithWorkflow = new StringValueNode();
			AddChildNode(NextActionLabelWithWorkflow);
			NextActionLabelWithoutWorkflow = new StringValueNode();
			AddChildNode(NextActionLabelWithoutWorkflow);
			TaskOwnersValidation = new BooleanValueNode();
			AddChildNode(TaskOwnersValidation);
			ApprovalWorkflowUniqueIdentifier = new StringValueNode();
			AddChildNode(ApprovalWorkflowUniqueIdentifier);
			ProcedureHookName = new StringValueNode();
			AddChildNode(ProcedureHookName);
			DocumentType = new StringValueNode();
			AddChildNode(DocumentType);
			// PPIId is an Int64ValueNode, while CurrentPPI further down is a StringValueNode. They
			// are unrelated nodes, and this constructor never derives one from the other.
			PPIId = new Int64ValueNode();
			AddChildNode(PPIId);
			CurrentDossier = new AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModelValueNode();
			AddChildNode(CurrentDossier);
			// CurrentDossierStep has the same node type as CurrentRequestStep further down, but
			// each is its own instance. Step data for the dossier and for the request can
			// therefore differ without one overwriting the other.
			CurrentDossierStep = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModelValueNode();
			AddChildNode(CurrentDossierStep);
			DocumentName = new StringValueNode();
			AddChildNode(DocumentName);
			// The profile version is an Int32ValueNode. The profile name here and
			// ProcedureProfileUniqueName further down are two separate string nodes, so setting
			// one leaves the other untouched.
			ProcedureProfileVersion = new Int32ValueNode();
			AddChildNode(ProcedureProfileVersion);
			ProcedureProfileName = new StringValueNode();
			AddChildNode(ProcedureProfileName);
			// LegalFrameWork and SpecificLegalFrameWork, spelled with a capital W, hold single
			// string values. The similarly named LegalFrameworks and SpecificLegalFrameworks
			// created later are option collections. Mixing up the two spellings addresses a
			// different node.
			LegalFrameWork = new StringValueNode();
			AddChildNode(LegalFrameWork);
			SpecificLegalFrameWork = new StringValueNode();
			AddChildNode(SpecificLegalFrameWork);
			CurrentPPI = new StringValueNode();
			AddChildNode(CurrentPPI);
			// Internal and external comments are two independent string nodes, so writing one
			// never changes the other.
			InternalComments = new StringValueNode();
			AddChildNode(InternalComments);
			ExternalComments = new StringValueNode();
			AddChildNode(ExternalComments);
			// This block opens the business-operation search: a result collection, followed by a
			// single criteria model node.
			FoundBusinessOperations = new AlneDex.Mvc.Marketplace.Operations.Models.OperationModelValueNodeCollectionValueNode();
			AddChildNode(FoundBusinessOperations);
			OperationSearchCriteria = new AlneDex.Mvc.Marketplace.Operations.Models.OperationSupportSearchQueryParametersModelValueNode();
			AddChildNode(OperationSearchCriteria);
			BusinessOperationName = new StringValueNode();
			AddChildNode(BusinessOperationName);
			BusinessOperationLocationUniqueIdentifier = new StringValueNode();
			AddChildNode(BusinessOperationLocationUniqueIdentifier);
			// The start index, end index and page number for the business-operation search are
			// three separate Int32ValueNodes owned by this search alone. Other searchable lists
			// below get their own trios, so paging one list never moves another.
			BusinessOperationStartIndex = new Int32ValueNode();
			AddChildNode(BusinessOperationStartIndex);
			BusinessOperationEndIndex = new Int32ValueNode();
			AddChildNode(BusinessOperationEndIndex);
			BusinessOperationPageNumber = new Int32ValueNode();
			AddChildNode(BusinessOperationPageNumber);
			// BusinessOperationOriginal is an Int64ValueNode and BusinessOperationNameOriginal is
			// a string node. Both sit beside BusinessOperationName as independent nodes, and
			// nothing here copies a value between them.
			BusinessOperationOriginal = new Int64ValueNode();
			AddChildNode(BusinessOperationOriginal);
			BusinessOperationNameOriginal = new StringValueNode();
			AddChildNode(BusinessOperationNameOriginal);
			FoundDossiers = new AlneDex.Mvc.Marketplace.Tendering.Models.BuyerRelatedDossierSearchQueryResultSetModelValueNodeCollectionValueNode();
			AddChildNode(FoundDossiers);
			EProcurementProfile = new StringValueNode();
			AddChildNode(EProcurementProfile);
			RelatedDossierName = new StringValueNode();
			AddChildNode(RelatedDossierName);
			RelatedDossierUID = new StringValueNode();
			AddChildNode(RelatedDossierUID);
			// The chosen related dossiers are stored as full dossier models. DossiersIdsToAdd,
			// created next, holds Int64 ids, so the same choice can appear in two forms, and this
			// constructor does not link them.
			SelectedRelatedDossiers = new AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModelValueNodeCollectionValueNode();
			AddChildNode(SelectedRelatedDossiers);
			DossiersIdsToAdd = new Int64ValueNodeCollection();
			AddChildNode(DossiersIdsToAdd);
			DossierSearchCriteria = new AlneDex.Mvc.Marketplace.Tendering.Models.BuyerRelatedDossierSearchQueryParametersModelValueNode();
			AddChildNode(DossierSearchCriteria);
			// The paging trio for the dossier search mixes prefixes: the start and end indexes are
			// named RelatedDossier, but the page number is named BuyerDossier. Search for both
			// names when changing this paging.
			RelatedDossierStartIndex = new Int32ValueNode();
			AddChildNode(RelatedDossierStartIndex);
			RelatedDossierEndIndex = new Int32ValueNode();
			AddChildNode(RelatedDossierEndIndex);
			BuyerDossierPageNumber = new Int32ValueNode();
			AddChildNode(BuyerDossierPageNumber);
			// BuyerDossierState is a plain Int32ValueNode, not an enum-typed node. Code reading it
			// gets a number and must interpret it itself.
			BuyerDossierState = new Int32ValueNode();
			AddChildNode(BuyerDossierState);
			CanChangeTeam = new BooleanValueNode();
			AddChildNode(CanChangeTeam);
			// CompanyRefSettings is a single company reference node, distinct from the Companies
			// collection created earlier. Filling one does not add to or pick from the other.
			CompanyRefSettings = new AlneDex.Mvc.Marketplace.References.Models.CompanyRefModelValueNode();
			AddChildNode(CompanyRefSettings);
			// The team-related nodes store information in three ways. The available teams are a
			// collection of team models. The original team is held only as an Int64 id in
			// OriginalProcTeamId. DossierTeam, created later, is a single team model. None of
			// these is derived from another here.
			AvailableTeams = new AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNodeCollectionValueNode();
			AddChildNode(AvailableTeams);
			UsingTeams = new BooleanValueNode();
			AddChildNode(UsingTeams);
			HasAccessToManageTeam = new BooleanValueNode();
			AddChildNode(HasAccessToManageTeam);
			OriginalProcTeamId = new Int64ValueNode();
			AddChildNode(OriginalProcTeamId);
			// Hooks to hide are tracked by Int64 id in a collection. They are separate from the
			// single ProcedureHookName string node created earlier, and from the refresh and
			// dismiss flags that follow.
			HooksToHide = new Int64ValueNodeCollection();
			AddChildNode(HooksToHide);
			RefreshHooks = new BooleanValueNode();
			AddChildNode(RefreshHooks);
			DismissHooks = new BooleanValueNode();
			AddChildNode(DismissHooks);
			IsTeamEditable = new BooleanValueNode();
			AddChildNode(IsTeamEditable);
			ValidateProcedureTeam = new BooleanValueNode();
			AddChildNode(ValidateProcedureTeam);
			// All change-doc-state postback arguments share a single string node. Any structure
			// inside them has to be encoded into that one value, because no collection is used
			// here.
			ChangeDocStatePostbackArguments = new StringValueNode();
			AddChildNode(ChangeDocStatePostbackArguments);
			ProcedureTeamTaskAlertsCallbackAction = new StringValueNode();
			AddChildNode(ProcedureTeamTaskAlertsCallbackAction);
			DossierTeam = new AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNode();
			AddChildNode(DossierTeam);
			// From here the constructor builds option lists for support data: legal frameworks,
			// contract types, justifications and sub-procedure types. Each list is a separate
			// collection instance, even where two of them share a type.
			LegalFrameworks = new AlneDex.Mvc.Community.SupportData.Models.LegalFrameworkItemModelValueNodeCollectionValueNode();
			AddChildNode(LegalFrameworks);
			SpecificLegalFrameworks = new AlneDex.Mvc.Community.SupportData.Models.SpecificLegalFrameworkItemModelValueNodeCollectionValueNode();
			AddChildNode(SpecificLegalFrameworks);
			AllowedOperationTypeFilters = new StringValueNodeCollection();
			AddChildNode(AllowedOperationTypeFilters);
			// DurationTypes and BidMaintenanceTermTypes, created later, share the
			// DurationTypeLovValueNodeCollection type. Each is a separate instance, so their
			// contents can differ.
			DurationTypes = new AlneDex.Mvc.Marketplace.Tendering.Models.DurationTypeLovValueNodeCollection();
			AddChildNode(DurationTypes);
			ProcedurePurposes = new AlneDex.Mvc.Marketplace.Tendering.Models.ProcedurePurposeValueNodeCollection();
			AddChildNode(ProcedurePurposes);
			ContractScopes = new AlneDex.Mvc.Marketplace.Tendering.Models.ContractScopeValueNodeCollection();
			AddChildNode(ContractScopes);
			ContractPriorities = new AlneDex.Mvc.Marketplace.Tendering.Models.ContractPriorityValueNodeCollection();
			AddChildNode(ContractPriorities);
			// Allowed currencies are stored as plain strings. The current currency is a
			// CurrencyRefDataModelValueNode created later, and it is not checked against this list
			// here.
			AllowedCurrencies = new StringValueNodeCollection();
			AddChildNode(AllowedCurrencies);
			MigrationOptions = new AlneDex.Mvc.Marketplace.Tendering.Models.DossierMigrationOptionModelValueNodeCollectionValueNode();
			AddChildNode(MigrationOptions);
			AllowedProcedureStatesList = new StringValueNodeCollection();
			AddChildNode(AllowedProcedureStatesList);
			AllowedProcedureTypesList = new StringValueNodeCollection();
			AddChildNode(AllowedProcedureTypesList);
			// ContractTypes and ContractSubTypes are two separate instances of the same collection
			// type. Placing an item in one list does not put it in the other.
			ContractTypes = new AlneDex.Mvc.Community.SupportData.Models.TypeOfContractItemModelValueNodeCollectionValueNode();
			AddChildNode(ContractTypes);
			ContractSubTypes = new AlneDex.Mvc.Community.SupportData.Models.TypeOfContractItemModelValueNodeCollectionValueNode();
			AddChildNode(ContractSubTypes);
			// The contract justification list and the amendment justification list share a type
			// but are separate instances. Amendment options can therefore be set independently of
			// the ones for the original contract.
			JustificationTypeOfContractList = new AlneDex.Mvc.Community.SupportData.Models.JustificationTypeOfContractItemModelValueNodeCollectionValueNode();
			AddChildNode(JustificationTypeOfContractList);
			JustificationTypeOfContractAmendmentList = new AlneDex.Mvc.Community.SupportData.Models.JustificationTypeOfContractItemModelValueNodeCollectionValueNode();
			AddChildNode(JustificationTypeOfContractAmendmentList);
			// SubProcedureTypeList has the same type as APPSubProcedureTypeList, which is created
			// near the acquisition nodes. They are two independent lists.
			SubProcedureTypeList = new AlneDex.Mvc.Community.SupportData.Models.SubProcedureTypeItemModelValueNodeCollectionValueNode();
			AddChildNode(SubProcedureTypeList);
			ClarificationTypes = new Fenlalio.CommonLibrary.MvcBase.Common.Models.ClarificationTypeValueNodeCollection();
			AddChildNode(ClarificationTypes);
			DocumentsTypeClassItems = new AlneDex.Mvc.Community.SupportData.Models.DocumentsTypeClassModelValueNodeCollectionValueNode();
			AddChildNode(DocumentsTypeClassItems);
			CategorizationSystemUniqueName = new StringValueNode();
			AddChildNode(CategorizationSystemUniqueName);
			ContractingAuthorityGroupName = new StringValueNode();
			AddChildNode(ContractingAuthorityGroupName);
			// The exact and range budget choices are two separate string nodes. Nothing in this
			// constructor makes them mutually exclusive.
			SelectedBudgetChoiceExact = new StringValueNode();
			AddChildNode(SelectedBudgetChoiceExact);
			SelectedBudgetChoiceRange = new StringValueNode();
			AddChildNode(SelectedBudgetChoiceRange);
			ViewAddressDetails = new BooleanValueNode();
			AddChildNode(ViewAddressDetails);
			CommercialAgreementsSelected = new StringValueNodeCollection();
			AddChildNode(CommercialAgreementsSelected);
			// DocumentsList holds full document models, while SelectedDocs keeps Int64 ids. A
			// selection is recorded by id apart from the list, and this constructor does not tie
			// the two together.
			DocumentsList = new Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNodeCollectionValueNode();
			AddChildNode(DocumentsList);
			SelectedDocs = new Int64ValueNodeCollection();
			AddChildNode(SelectedDocs);
			SignatureType = new StringValueNode();
			AddChildNode(SignatureType);
			// SignAllDocumentIds is one StringValueNode rather than a collection. Any list of ids
			// it carries must be packed into a single string and parsed back out.
			SignAllDocumentIds = new StringValueNode();
			AddChildNode(SignAllDocumentIds);
			SaveToCompanyDocs = new BooleanValueNode();
			AddChildNode(SaveToCompanyDocs);
			// Custom owner codes and custom owner types are each a single string node, not a
			// collection. Multiple entries would have to share one string.
			CustomOwnerCodes = new StringValueNode();
			AddChildNode(CustomOwnerCodes);
			CustomOwnerTypes = new StringValueNode();
			AddChildNode(CustomOwnerTypes);
			// The main dossier location and the CurrentLocation created below are separate
			// LocationModelValueNode instances. Editing the current location does not change the
			// main one.
			DossierMainLocation = new AlneDex.Mvc.Community.Common.Models.LocationModelValueNode();
			AddChildNode(DossierMainLocation);
			// AdditionalLocationsList and FoundLocations share a collection type but are separate
			// instances. The choices made from the additional list are kept as strings in
			// AdditionalLocationsSelected.
			AdditionalLocationsList = new AlneDex.Mvc.Community.Common.Models.LocationModelValueNodeCollectionValueNode();
			AddChildNode(AdditionalLocationsList);
			AdditionalLocationsSelected = new StringValueNodeCollection();
			AddChildNode(AdditionalLocationsSelected);
			DossierLocationStreetAddress = new StringValueNode();
			AddChildNode(DossierLocationStreetAddress);
			FoundLocations = new AlneDex.Mvc.Community.Common.Models.LocationModelValueNodeCollectionValueNode();
			AddChildNode(FoundLocations);
			CurrentLocation = new AlneDex.Mvc.Community.Common.Models.LocationModelValueNode();
			AddChildNode(CurrentLocation);
			// The selected language and the display language use the same
			// LanguageRefDataModelValueNode type but are separate nodes. LanguageOptions holds
			// key-value pairs, while the options the user picks go into the string collection
			// LanguageOptionsSelected.
			SelectedLanguageRefData = new Fenlalio.ReferenceData.Mvc.Core.Models.LanguageRefDataModelValueNode();
			AddChildNode(SelectedLanguageRefData);
			LanguageOptions = new Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode();
			AddChildNode(LanguageOptions);
			LanguageOptionsSelected = new StringValueNodeCollection();
			AddChildNode(LanguageOptionsSelected);
			DisplayLanguageRefData = new Fenlalio.ReferenceData.Mvc.Core.Models.LanguageRefDataModelValueNode();
			AddChildNode(DisplayLanguageRefData);
			// CurrentRequest and ActiveRequest, which is created later, share the
			// ProcedureRequestModelValueNode type. They are distinct objects, so they can describe
			// different requests at the same time.
			CurrentRequest = new AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModelValueNode();
			AddChildNode(CurrentRequest);
			CurrentRequestStep = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModelValueNode();
			AddChildNode(CurrentRequestStep);
			// PhasesInEdition holds opening-phase configuration models. OpeningPhases, created
			// later, holds opening-phase models of a different type. The two collections are not
			// interchangeable.
			PhasesInEdition = new AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseConfigModelValueNodeCollectionValueNode();
			AddChildNode(PhasesInEdition);
			// The current lots and the amendment lots use the same collection type but separate
			// instances. Changes to amendment lots do not appear in the current lots through this
			// tree.
			CurrentLots = new AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNodeCollectionValueNode();
			AddChildNode(CurrentLots);
			CurrentAmendmentLots = new AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNodeCollectionValueNode();
			AddChildNode(CurrentAmendmentLots);
			// The lot being edited appears in two ways: LotInEditionId holds an Int64 id, while
			// EditingLot and its category node hold full models. None of these is kept in step by
			// this constructor.
			LotInEditionId = new Int64ValueNode();
			AddChildNode(LotInEditionId);
			LotsEnabled = new BooleanValueNode();
			AddChildNode(LotsEnabled);
			EditingLot = new AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode();
			AddChildNode(EditingLot);
			EditingLotCategory = new AlneDex.CommonBusiness.Mvc.Categories.Models.CategorizationModelValueNode();
			AddChildNode(EditingLotCategory);
			// Lots are selected through a string collection of identifiers paired with a separate
			// enabling flag, not through Int64 ids as with documents.
			LotsSelectedIdentifier = new StringValueNodeCollection();
			AddChildNode(LotsSelectedIdentifier);
			LotsSelectedIdentifierEnabled = new BooleanValueNode();
			AddChildNode(LotsSelectedIdentifierEnabled);
			BidMaintenanceTermTypes = new AlneDex.Mvc.Marketplace.Tendering.Models.DurationTypeLovValueNodeCollection();
			AddChildNode(BidMaintenanceTermTypes);
			FlatTreeSort = new BooleanValueNode();
			AddChildNode(FlatTreeSort);
			// DecimalListValues is an Int16ValueNodeCollection, so each entry is a 16-bit integer.
			DecimalListValues = new Int16ValueNodeCollection();
			AddChildNode(DecimalListValues);
			DataSheetQuestionsAvailabilityMode = new AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetQuestionsAvailabilityModeValueNode();
			AddChildNode(DataSheetQuestionsAvailabilityMode);
			QuestionnaireProperty = new BooleanValueNode();
			AddChildNode(QuestionnaireProperty);
			CurrentRequestData = new AlneDex.Mvc.Marketplace.Tendering.Models.RequestDataModelValueNode();
			AddChildNode(CurrentRequestData);
			QuestionsList = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.QuestionHelperModelValueNodeCollectionValueNode();
			AddChildNode(QuestionsList);
			// QuestionnairePimRegistryList and QuestionItems share a collection type but are
			// separate instances. Denied question names are tracked as plain strings.
			QuestionnairePimRegistryList = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.PimRegistryModelValueNodeCollectionValueNode();
			AddChildNode(QuestionnairePimRegistryList);
			DeniedQuestionsNames = new StringValueNodeCollection();
			AddChildNode(DeniedQuestionsNames);
			QuestionItems = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.PimRegistryModelValueNodeCollectionValueNode();
			AddChildNode(QuestionItems);
			TemplateItems = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.GetAvailableTemplateItemsByOwnerQueryResultSetModelValueNodeCollectionValueNode();
			AddChildNode(TemplateItems);
			RecycleBinItems = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.BusinessItemOutlineContainerModelValueNodeCollectionValueNode();
			AddChildNode(RecycleBinItems);
			ItemBoxVisible = new BooleanValueNode();
			AddChildNode(ItemBoxVisible);
			FoundBuyerCatalogs = new AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogSimpleSearchQueryResultSetModelValueNodeCollectionValueNode();
			AddChildNode(FoundBuyerCatalogs);
			// AnnouncementsSearch and AnnouncementList share a type but are separate collections.
			// Search results can therefore sit apart from the list they are added to.
			AnnouncementsSearch = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.AnnouncementModelValueNodeCollectionValueNode();
			AddChildNode(AnnouncementsSearch);
			SelectedAnnouncementName = new StringValueNode();
			AddChildNode(SelectedAnnouncementName);
			AnnouncementList = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.AnnouncementModelValueNodeCollectionValueNode();
			AddChildNode(AnnouncementList);
			// The announcement list pages with start index, end index and page number nodes, plus
			// a fourth Int32 node, AnnouncementPagingStyle, which the other paged lists do not
			// have.
			AnnouncementStartIndex = new Int32ValueNode();
			AddChildNode(AnnouncementStartIndex);
			AnnouncementEndIndex = new Int32ValueNode();
			AddChildNode(AnnouncementEndIndex);
			AnnouncementPageNumber = new Int32ValueNode();
			AddChildNode(AnnouncementPageNumber);
			AnnouncementPagingStyle = new Int32ValueNode();
			AddChildNode(AnnouncementPagingStyle);
			IsRequestWithoutNationalOfficialNoticeYear = new BooleanValueNode();
			AddChildNode(IsRequestWithoutNationalOfficialNoticeYear);
			// Delivery and payment options are each a separate collection node, so every option
			// list can be filled and read on its own.
			DeliveryConditions = new AlneDex.Mvc.Marketplace.Tendering.Models.DeliveryConditionsValueNodeCollection();
			AddChildNode(DeliveryConditions);
			StandardDeliveryOptions = new AlneDex.Mvc.Marketplace.Tendering.Models.StandardDeliveryConditionsValueNodeCollection();
			AddChildNode(StandardDeliveryOptions);
			IncotermsDeliveryOptions = new AlneDex.Mvc.Marketplace.Tendering.Models.IncotermsValueNodeCollection();
			AddChildNode(IncotermsDeliveryOptions);
			PaymentMethods = new AlneDex.Mvc.Marketplace.Tendering.Models.PaymentMethodsValueNodeCollection();
			AddChildNode(PaymentMethods);
			PaymentTerms = new AlneDex.Mvc.Marketplace.Tendering.Models.PaymentTermsValueNodeCollection();
			AddChildNode(PaymentTerms);
			IsFinantialInformationVisible = new BooleanValueNode();
			AddChildNode(IsFinantialInformationVisible);
			CurrentCurrency = new Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModelValueNode();
			AddChildNode(CurrentCurrency);
			ProcessWillAllowAuction = new BooleanValueNode();
			AddChildNode(ProcessWillAllowAuction);
			// Auction settings begin here: a single auction model followed by option collections
			// for extension methods and minimum bid types.
			Auction = new AlneDex.Mvc.Marketplace.Eauctions.Models.AuctionModelValueNode();
			AddChildNode(Auction);
			AuctionExtensionMethod = new AlneDex.Mvc.Marketplace.Eauctions.Models.ExtensionMethodEnumValueNodeCollection();
			AddChildNode(AuctionExtensionMethod);
			// The minimum and maximum procedure values use FloatValueNode. The acquisition totals
			// and budget-origin sums further down use DecimalValueNode. The node types differ, so
			// a value moving between them needs a conversion.
			MinProcedureValue = new FloatValueNode();
			AddChildNode(MinProcedureValue);
			MaxProcedureValue = new FloatValueNode();
			AddChildNode(MaxProcedureValue);
			// RoundsSelection and MoreAuctionSettingsRoundsSelection are separate Int64
			// collections. A round picked in one is not picked in the other.
			RoundsSelection = new Int64ValueNodeCollection();
			AddChildNode(RoundsSelection);
			MoreAuctionSettingsRoundsSelection = new Int64ValueNodeCollection();
			AddChildNode(MoreAuctionSettingsRoundsSelection);
			MinimumBidType = new AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestMinimumBidTypeValueNodeCollection();
			AddChildNode(MinimumBidType);
			// The minimum bid type has two screen-configuration names, one per percentage and one
			// per value. Both are kept as separate string nodes, whichever type is chosen.
			MinimumBidPerPercentageScreenConfigName = new StringValueNode();
			AddChildNode(MinimumBidPerPercentageScreenConfigName);
			MinimumBidPerValueScreenConfigName = new StringValueNode();
			AddChildNode(MinimumBidPerValueScreenConfigName);
			IsEAuctionProcedure = new BooleanValueNode();
			AddChildNode(IsEAuctionProcedure);
			// The invitation configuration is a single model node. The supplier business-card
			// name, custom name, card type and card location after it are separate nodes.
			CurrentRequestInvitations = new AlneDex.Mvc.Marketplace.Tendering.Models.InvitationConfigModelValueNode();
			AddChildNode(CurrentRequestInvitations);
			SupplierBusinessCardName = new StringValueNode();
			AddChildNode(SupplierBusinessCardName);
			CustomSupplierBusinessCardName = new StringValueNode();
			AddChildNode(CustomSupplierBusinessCardName);
			SupplierBusinessCardType = new Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.CardTypeValueNode();
			AddChildNode(SupplierBusinessCardType);
			SupplierBusinessCardLocation = new Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.CardLocationValueNode();
			AddChildNode(SupplierBusinessCardLocation);
			LegalFrameworkCountryCode = new StringValueNode();
			AddChildNode(LegalFrameworkCountryCode);
			OriginatorParty = new AlneDex.Mvc.Marketplace.Tendering.Models.PartyModelValueNode();
			AddChildNode(OriginatorParty);
			InvitationCategorizationSystemUniqueName = new StringValueNode();
			AddChildNode(InvitationCategorizationSystemUniqueName);
			CatalogChanged = new BooleanValueNode();
			AddChildNode(CatalogChanged);
			ShowOpenOnlyAfterPreviousEnvelopesCheckBox = new BooleanValueNode();
			AddChildNode(ShowOpenOnlyAfterPreviousEnvelopesCheckBox);
			BuyerDossierMainCategoryTypeCode = new StringValueNode();
			AddChildNode(BuyerDossierMainCategoryTypeCode);
			BuyerDossierMainCategoryCode = new StringValueNode();
			AddChildNode(BuyerDossierMainCategoryCode);
			// Sample-submission timing and accepted bid formats are enum-value collections that
			// hold the available options, not a single chosen value.
			WhenWillSampleSubmissionBeRequiredList = new Fenlalio.CommonLibrary.MvcBase.Common.Models.WhenWillSampleSubmissionBeRequiredEnumValueNodeCollection();
			AddChildNode(WhenWillSampleSubmissionBeRequiredList);
			DueDateForVisitsHelpText = new StringValueNode();
			AddChildNode(DueDateForVisitsHelpText);
			HideTheseBiddingRulesAreAllowed = new BooleanValueNode();
			AddChildNode(HideTheseBiddingRulesAreAllowed);
			AcceptedBidsFormats = new Fenlalio.CommonLibrary.MvcBase.Common.Models.AcceptedBidsFormatValueNodeCollection();
			AddChildNode(AcceptedBidsFormats);
			CategoryMetaModelUniqueName = new StringValueNode();
			AddChildNode(CategoryMetaModelUniqueName);
			EditAdvancedSettings = new BooleanValueNode();
			AddChildNode(EditAdvancedSettings);
			ProcedureRequestUID = new StringValueNode();
			AddChildNode(ProcedureRequestUID);
			DefaultPriceListScreenConfigurationName = new StringValueNode();
			AddChildNode(DefaultPriceListScreenConfigurationName);
			IsExportableToExcel = new BooleanValueNode();
			AddChildNode(IsExportableToExcel);
			// ProfileDocumentSate keeps that spelling as a property name. References must use it
			// exactly as written.
			ProfileDocumentSate = new StringValueNode();
			AddChildNode(ProfileDocumentSate);
			ProfileDocumentUniqueName = new StringValueNode();
			AddChildNode(ProfileDocumentUniqueName);
			ProcedureProfileUniqueName = new StringValueNode();
			AddChildNode(ProcedureProfileUniqueName);
			// The current request division is a single outline container node. Its identifier is a
			// separate string, and RequestDivisions holds key-value pairs of the same collection
			// type as LanguageOptions.
			CurrentRequestDivision = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.BusinessItemOutlineContainerModelValueNode();
			AddChildNode(CurrentRequestDivision);
			CurrentDivisionIdentifier = new StringValueNode();
			AddChildNode(CurrentDivisionIdentifier);
			RequestDivisions = new Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode();
			AddChildNode(RequestDivisions);
			TimeUnits = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.TimeUnitLovValueNodeCollection();
			AddChildNode(TimeUnits);
			DivisionInformations = new AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetDivisionInformationModelValueNodeCollectionValueNode();
			AddChildNode(DivisionInformations);
			UseDataSheetSummary = new BooleanValueNode();
			AddChildNode(UseDataSheetSummary);
			DataSheetType = new AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetTypeValueNode();
			AddChildNode(DataSheetType);
			// The data sheet is identified twice: DataSheetID holds an Int64 and
			// DataSheetIdentifier holds a string. They are independent nodes, so code must agree
			// on which one it reads.
			DataSheetID = new Int64ValueNode();
			AddChildNode(DataSheetID);
			DataSheetIdentifier = new StringValueNode();
			AddChildNode(DataSheetIdentifier);
			SummaryMode = new AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetSummaryModeValueNode();
			AddChildNode(SummaryMode);
			BusinessItemConfigurationName = new StringValueNode();
			AddChildNode(BusinessItemConfigurationName);
			DataSheetManagerStepName = new StringValueNode();
			AddChildNode(DataSheetManagerStepName);
			DataSheetIsInStepManager = new BooleanValueNode();
			AddChildNode(DataSheetIsInStepManager);
			UseDataSheetManagerItemBox = new BooleanValueNode();
			AddChildNode(UseDataSheetManagerItemBox);
			DataSheetSummaryDisplayed = new BooleanValueNode();
			AddChildNode(DataSheetSummaryDisplayed);
			RequestAttestationDocs = new AlneDex.Mvc.Marketplace.Tendering.Models.RequestAttestationModelValueNodeCollectionValueNode();
			AddChildNode(RequestAttestationDocs);
			// The attestation template list and its Aux counterpart share a type but are separate
			// instances. Filling one leaves the other with whatever its constructor gave it.
			AdministrativeDocumentAttestationTemplateList = new AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNodeCollectionValueNode();
			AddChildNode(AdministrativeDocumentAttestationTemplateList);
			AdministrativeDocumentAttestationTemplateListAux = new AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNodeCollectionValueNode();
			AddChildNode(AdministrativeDocumentAttestationTemplateListAux);
			AdministrativeDocumentAttestationTemplateFamilyList = new AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateFamilyModelValueNodeCollectionValueNode();
			AddChildNode(AdministrativeDocumentAttestationTemplateFamilyList);
			CurrentAmendment = new AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModelValueNode();
			AddChildNode(CurrentAmendment);
			// The current amendment is a model node, while AmendmentUniqueIdentifier keeps its
			// identifier as a separate string. The flags after them control whether amendments can
			// be applied or scheduled.
			AmendmentUniqueIdentifier = new StringValueNode();
			AddChildNode(AmendmentUniqueIdentifier);
			CanApplyAmendments = new BooleanValueNode();
			AddChildNode(CanApplyAmendments);
			ScheduleAmendmentAvailable = new BooleanValueNode();
			AddChildNode(ScheduleAmendmentAvailable);
			AmendmentInActiveRequest = new BooleanValueNode();
			AddChildNode(AmendmentInActiveRequest);
			PPIMarketCode = new StringValueNode();
			AddChildNode(PPIMarketCode);
			PPCUniqueName = new StringValueNode();
			AddChildNode(PPCUniqueName);
			LimitedAmendment = new BooleanValueNode();
			AddChildNode(LimitedAmendment);
			// Each area an amendment can change gets its own Show flag, from the schedule through
			// to the evaluation. Adding a new area means adding another BooleanValueNode with its
			// own AddChildNode call.
			ShowAmendmentChangeSchedule = new BooleanValueNode();
			AddChildNode(ShowAmendmentChangeSchedule);
			ShowAmendmentChangeRequestSettings = new BooleanValueNode();
			AddChildNode(ShowAmendmentChangeRequestSettings);
			ShowAmendmentChangeStartDate = new BooleanValueNode();
			AddChildNode(ShowAmendmentChangeStartDate);
			ShowAmendmentChangeDueDateForReceivingReplies = new BooleanValueNode();
			AddChildNode(ShowAmendmentChangeDueDateForReceivingReplies);
			ShowAmendmentChangeRepliesOpeningDate = new BooleanValueNode();
			AddChildNode(ShowAmendmentChangeRepliesOpeningDate);
			ShowAmendmentChangeReceivingClarificationsDate = new BooleanValueNode();
			AddChildNode(ShowAmendmentChangeReceivingClarificationsDate);
			ShowAmendmentChangeReceivingObjectionsDate = new BooleanValueNode();
			AddChildNode(ShowAmendmentChangeReceivingObjectionsDate);
			ShowAmendmentChangeJOUEDate = new BooleanValueNode();
			AddChildNode(ShowAmendmentChangeJOUEDate);
			ShowAmendmentChangeQuestionnaire = new BooleanValueNode();
			AddChildNode(ShowAmendmentChangeQuestionnaire);
			ShowAmendmentChangeContractDocuments = new BooleanValueNode();
			AddChildNode(ShowAmendmentChangeContractDocuments);
			ShowAmendmentChangeAttestationDocuments = new BooleanValueNode();
			AddChildNode(ShowAmendmentChangeAttestationDocuments);
			ShowAmendmentChangeEvaluation = new BooleanValueNode();
			AddChildNode(ShowAmendmentChangeEvaluation);
			// BudgetGroupUniqueIdentifiers is one string node, despite its plural name. Several
			// identifiers would have to share that single value.
			BudgetGroupUniqueIdentifiers = new StringValueNode();
			AddChildNode(BudgetGroupUniqueIdentifiers);
			SupportViewTitle = new StringValueNode();
			AddChildNode(SupportViewTitle);
			BasePriceTranslatorKey = new StringValueNode();
			AddChildNode(BasePriceTranslatorKey);
			// The Editable flags for evaluation, budget settings, questionnaire and schedule are
			// independent. Setting one does not lock or unlock the others.
			EvaluationEditable = new BooleanValueNode();
			AddChildNode(EvaluationEditable);
			BudgetSettingsEditable = new BooleanValueNode();
			AddChildNode(BudgetSettingsEditable);
			QuestionnaireEditable = new BooleanValueNode();
			AddChildNode(QuestionnaireEditable);
			ScheduleEditable = new BooleanValueNode();
			AddChildNode(ScheduleEditable);
			ContractNoticeUniqueIdentifier = new StringValueNode();
			AddChildNode(ContractNoticeUniqueIdentifier);
			// Each request action, such as copy, print, export, edit, create amendment, view as
			// supplier and register to reply, has its own availability flag. None is derived from
			// another here.
			IsCopyRequestActionAvailable = new BooleanValueNode();
			AddChildNode(IsCopyRequestActionAvailable);
			SuspensionReason = new StringValueNode();
			AddChildNode(SuspensionReason);
			IsPrintPdfActionAvailable = new BooleanValueNode();
			AddChildNode(IsPrintPdfActionAvailable);
			IsExportAllActionAvailable = new BooleanValueNode();
			AddChildNode(IsExportAllActionAvailable);
			IsEditActionAvailable = new BooleanValueNode();
			AddChildNode(IsEditActionAvailable);
			IsCreateAmendmentActionAvailable = new BooleanValueNode();
			AddChildNode(IsCreateAmendmentActionAvailable);
			IsViewAsSupplierActionAvailable = new BooleanValueNode();
			AddChildNode(IsViewAsSupplierActionAvailable);
			IsRegisterToReplyAvailable = new BooleanValueNode();
			AddChildNode(IsRegisterToReplyAvailable);
			CurrentManagingAuthority = new StringValueNode();
			AddChildNode(CurrentManagingAuthority);
			// ContractingAuthorityCompanyLogo is a BooleanValueNode, so it holds a true or false
			// value rather than any image data.
			ContractingAuthorityCompanyLogo = new BooleanValueNode();
			AddChildNode(ContractingAuthorityCompanyLogo);
			ContractingAuthorityCompanyCode = new StringValueNode();
			AddChildNode(ContractingAuthorityCompanyCode);
			HasPriceListQuestions = new BooleanValueNode();
			AddChildNode(HasPriceListQuestions);
			AllowEditionWithoutPriceList = new BooleanValueNode();
			AddChildNode(AllowEditionWithoutPriceList);
			ContractDocumentList = new AlneDex.Mvc.Marketplace.Tendering.Models.ContractDocListModelValueNode();
			AddChildNode(ContractDocumentList);
			// The chosen print template is kept only as an Int64 id. The available templates come
			// in a separate collection, and nothing here checks that the id matches one of them.
			SelectedPrintTemplateId = new Int64ValueNode();
			AddChildNode(SelectedPrintTemplateId);
			AvailablePrintTemplateForContractDocs = new AlneDex.Mvc.Marketplace.Office.Models.PDocPrintTemplateModelValueNodeCollectionValueNode();
			AddChildNode(AvailablePrintTemplateForContractDocs);
			InvitationsAllowed = new BooleanValueNode();
			AddChildNode(InvitationsAllowed);
			// The bidder list pages with its own start index, end index and page number, apart
			// from every other list. InvitedFilterText and LastInvitedFilterText, created later,
			// are two separate strings.
			InvitedFilterText = new StringValueNode();
			AddChildNode(InvitedFilterText);
			BiddersGridList = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.RelatedPPIModelValueNodeCollectionValueNode();
			AddChildNode(BiddersGridList);
			BiddersGridListStartIndex = new Int32ValueNode();
			AddChildNode(BiddersGridListStartIndex);
			BiddersGridListEndIndex = new Int32ValueNode();
			AddChildNode(BiddersGridListEndIndex);
			BiddersGridListPageNumber = new Int32ValueNode();
			AddChildNode(BiddersGridListPageNumber);
			IsOpened = new BooleanValueNode();
			AddChildNode(IsOpened);
			// The bidder counts are five separate Int32ValueNodes. None of them is computed from
			// BiddersGridList in this constructor.
			NumberOfBidders = new Int32ValueNode();
			AddChildNode(NumberOfBidders);
			NumberOfBiddersManuallyInvited = new Int32ValueNode();
			AddChildNode(NumberOfBiddersManuallyInvited);
			NumberOfBiddersInterested = new Int32ValueNode();
			AddChildNode(NumberOfBiddersInterested);
			NumberOfBiddersRegisterToReply = new Int32ValueNode();
			AddChildNode(NumberOfBiddersRegisterToReply);
			NumberOfBiddersReplied = new Int32ValueNode();
			AddChildNode(NumberOfBiddersReplied);
			// BiddersFilters holds the available filter values, and CurrentBiddersFilter holds a
			// single value of the matching node type. This is the same options-plus-choice pattern
			// used for the lot import modes.
			BiddersFilters = new Fenlalio.CommonLibrary.MvcBase.Common.Models.RequestViewBuyerSideBiddersValueNodeCollection();
			AddChildNode(BiddersFilters);
			CurrentBiddersFilter = new Fenlalio.CommonLibrary.MvcBase.Common.Models.RequestViewBuyerSideBiddersValueNode();
			AddChildNode(CurrentBiddersFilter);
			InterestedModalTitle = new StringValueNode();
			AddChildNode(InterestedModalTitle);
			NotInterestedModalTitle = new StringValueNode();
			AddChildNode(NotInterestedModalTitle);
			// The supplier-list ordering keeps a current order string and a last-ordered string in
			// separate nodes, so both can hold values at the same time.
			SuppliersListOrderBy = new StringValueNode();
			AddChildNode(SuppliersListOrderBy);
			SuppliersListLastOrdered = new StringValueNode();
			AddChildNode(SuppliersListLastOrdered);
			LastInvitedFilterText = new StringValueNode();
			AddChildNode(LastInvitedFilterText);
			SupplierFilterText = new StringValueNode();
			AddChildNode(SupplierFilterText);
			// The SIIF nodes hold expense types and budget origins as enum collections, and the
			// selected integration items as strings. The SPGR nodes further down use the same
			// string-collection form in separate nodes.
			SIIFExpenseTypes = new AlneDex.Mvc.Marketplace.ExternalIntegration.Models.ExpenseTypeEnumValueNodeCollection();
			AddChildNode(SIIFExpenseTypes);
			SIIFBudgetOrigins = new AlneDex.Mvc.Marketplace.ExternalIntegration.Models.BudgetOriginEnumValueNodeCollection();
			AddChildNode(SIIFBudgetOrigins);
			SelectedSIIFIntegrationItems = new StringValueNodeCollection();
			AddChildNode(SelectedSIIFIntegrationItems);
			BudgetSettingsVisible = new BooleanValueNode();
			AddChildNode(BudgetSettingsVisible);
			PCICode = new StringValueNode();
			AddChildNode(PCICode);
			CompanyRegisterInSIIF = new BooleanValueNode();
			AddChildNode(CompanyRegisterInSIIF);
			IsSIIFAccessRequestVisible = new BooleanValueNode();
			AddChildNode(IsSIIFAccessRequestVisible);
			SelectedSPGRIntegrationItems = new StringValueNodeCollection();
			AddChildNode(SelectedSPGRIntegrationItems);
			SPGRPCICode = new StringValueNode();
			AddChildNode(SPGRPCICode);
			SPGRInteroperabilityIsActive = new BooleanValueNode();
			AddChildNode(SPGRInteroperabilityIsActive);
			JustificationIsContractingServices = new BooleanValueNode();
			AddChildNode(JustificationIsContractingServices);
			// The steps metadata collection is followed by three lock flags, one each for request,
			// amendment and auction-detail steps. Each is a separate BooleanValueNode.
			StepsMetaDataModel = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModelValueNodeCollectionValueNode();
			AddChildNode(StepsMetaDataModel);
			RequestStepsLock = new BooleanValueNode();
			AddChildNode(RequestStepsLock);
			AmendmentStepsLock = new BooleanValueNode();
			AddChildNode(AmendmentStepsLock);
			AuctionDetailsStepsLock = new BooleanValueNode();
			AddChildNode(AuctionDetailsStepsLock);
			OpeningPhases = new AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNodeCollectionValueNode();
			AddChildNode(OpeningPhases);
			ActiveRequest = new AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModelValueNode();
			AddChildNode(ActiveRequest);
			// CompaniesSearchResults and DummyLookupCompanyGroups share a type but are distinct
			// collections. Results placed in one are not visible in the other.
			CompaniesSearchResults = new AlneDex.Mvc.Community.Companies.Models.GetAllGroupCompaniesQueryResultSetModelValueNodeCollectionValueNode();
			AddChildNode(CompaniesSearchResults);
			DummyLookupCompanyGroups = new AlneDex.Mvc.Community.Companies.Models.GetAllGroupCompaniesQueryResultSetModelValueNodeCollectionValueNode();
			AddChildNode(DummyLookupCompanyGroups);
			CurrentCategory = new AlneDex.CommonBusiness.Mvc.Categories.Models.CategorizationModelValueNode();
			AddChildNode(CurrentCategory);
			// The framework-agreement search has its own results collection and its own start
			// index, end index and page number, separate from every other paged list.
			FoundFrameworkAgreements = new AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogCategoryMappingQueryResultSetModelValueNodeCollectionValueNode();
			AddChildNode(FoundFrameworkAgreements);
			FoundFrameworkAgreementStartIndex = new Int32ValueNode();
			AddChildNode(FoundFrameworkAgreementStartIndex);
			FoundFrameworkAgreementEndIndex = new Int32ValueNode();
			AddChildNode(FoundFrameworkAgreementEndIndex);
			FoundFrameworkAgreementPageNumber = new Int32ValueNode();
			AddChildNode(FoundFrameworkAgreementPageNumber);
			HasDormeroIntegration = new BooleanValueNode();
			AddChildNode(HasDormeroIntegration);
			CancelUserName = new StringValueNode();
			AddChildNode(CancelUserName);
			// CancelDate and CountDownDate are DateTimeValueNodes. The flag recording whether the
			// countdown date is defined in the PPI is a separate boolean, and this constructor
			// does not derive it from the date.
			CancelDate = new DateTimeValueNode();
			AddChildNode(CancelDate);
			ExtraValidations = new BooleanValueNode();
			AddChildNode(ExtraValidations);
			CountDownDate = new DateTimeValueNode();
			AddChildNode(CountDownDate);
			CountDownDateDefinedInPPI = new BooleanValueNode();
			AddChildNode(CountDownDateDefinedInPPI);
			// View and write access for the dossier and for the request are four independent
			// flags. Write access is not implied from view access in this constructor.
			HasAccessToViewDossier = new BooleanValueNode();
			AddChildNode(HasAccessToViewDossier);
			HasAccessToViewRequest = new BooleanValueNode();
			AddChildNode(HasAccessToViewRequest);
			HasAccessToWriteDossier = new BooleanValueNode();
			AddChildNode(HasAccessToWriteDossier);
			HasAccessToWriteRequest = new BooleanValueNode();
			AddChildNode(HasAccessToWriteRequest);
			EvaluationProperty = new BooleanValueNode();
			AddChildNode(EvaluationProperty);
			BudgetItemTemp = new StringValueNode();
			AddChildNode(BudgetItemTemp);
			PerformerComment = new StringValueNode();
			AddChildNode(PerformerComment);
			PerformerCommentId = new Int64ValueNode();
			AddChildNode(PerformerCommentId);
			// The auction type, version and best-bid options are collections of options. The
			// single current e-auction request model and its own currency node come right after.
			AuctionTypeMethod = new AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestTypeValueNodeCollection();
			AddChildNode(AuctionTypeMethod);
			AuctionVersionMethod = new AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestVersionValueNodeCollection();
			AddChildNode(AuctionVersionMethod);
			AuctionBestBidMethod = new AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestBestBidValueNodeCollection();
			AddChildNode(AuctionBestBidMethod);
			CurrentEAuctionRequest = new AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestModelValueNode();
			AddChildNode(CurrentEAuctionRequest);
			CurrentUser = new AlneDex.Mvc.Marketplace.References.Models.UserRefModelValueNode();
			AddChildNode(CurrentUser);
			CurrentEAuctionCurrency = new Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModelValueNode();
			AddChildNode(CurrentEAuctionCurrency);
			HasEAuctions = new BooleanValueNode();
			AddChildNode(HasEAuctions);
			DismissWorkflow = new BooleanValueNode();
			AddChildNode(DismissWorkflow);
			FinancialSettingsDoc = new Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode();
			AddChildNode(FinancialSettingsDoc);
			FinancialSettingsVisible = new BooleanValueNode();
			AddChildNode(FinancialSettingsVisible);
			FinancialSettingsEditable = new BooleanValueNode();
			AddChildNode(FinancialSettingsEditable);
			// The SIIF message, the completion flag, the async request identifier and the waiting
			// flag are separate nodes, each at its node type's default. This constructor does not
			// set them to agree with one another.
			SIIFMessage = new StringValueNode();
			AddChildNode(SIIFMessage);
			RequestSiifAuthCodeCompleted = new BooleanValueNode();
			AddChildNode(RequestSiifAuthCodeCompleted);
			SiifAuthCodeAsyncRequestUniqueIdentifier = new StringValueNode();
			AddChildNode(SiifAuthCodeAsyncRequestUniqueIdentifier);
			WaitingForSiifResponse = new BooleanValueNode();
			AddChildNode(WaitingForSiifResponse);
			SuggestDatesAvailable = new BooleanValueNode();
			AddChildNode(SuggestDatesAvailable);
			OnPostItEdition = new BooleanValueNode();
			AddChildNode(OnPostItEdition);
			CountryRootCode = new StringValueNode();
			AddChildNode(CountryRootCode);
			// The annual purchasing plan for the current year is one model node. The flags and
			// reasons that follow for linking acquisitions are each a separate node.
			CurrentYearAnnualPurchasingPlan = new AlneDex.Mvc.Marketplace.App.Models.AnnualPurchasingPlanModelValueNode();
			AddChildNode(CurrentYearAnnualPurchasingPlan);
			AssociateAquisitionsWithProcedure = new BooleanValueNode();
			AddChildNode(AssociateAquisitionsWithProcedure);
			AssociateAquisitionsWithProcedureLastReason = new StringValueNode();
			AddChildNode(AssociateAquisitionsWithProcedureLastReason);
			// Three separate reason collections of the same type record the acquisition cases: no
			// acquisitions, no defined acquisitions, and a higher base price. Each case has its
			// own list.
			AssociateBuyerDossierPAAReasonNoAquisitions = new AlneDex.Mvc.Marketplace.Tendering.Models.AssociatedBuyerDossierPAAReasonModelValueNodeCollectionValueNode();
			AddChildNode(AssociateBuyerDossierPAAReasonNoAquisitions);
			AssociateBuyerDossierPAAReasonNoDefinedAquisitions = new AlneDex.Mvc.Marketplace.Tendering.Models.AssociatedBuyerDossierPAAReasonModelValueNodeCollectionValueNode();
			AddChildNode(AssociateBuyerDossierPAAReasonNoDefinedAquisitions);
			AssociateBuyerDossierPAAReasonHigherBasePrice = new AlneDex.Mvc.Marketplace.Tendering.Models.AssociatedBuyerDossierPAAReasonModelValueNodeCollectionValueNode();
			AddChildNode(AssociateBuyerDossierPAAReasonHigherBasePrice);
			NoAcquisitionsProceedProcedureCreation = new BooleanValueNode();
			AddChildNode(NoAcquisitionsProceedProcedureCreation);
			NoAcquisitionsProceedProcedureCreationReason = new StringValueNode();
			AddChildNode(NoAcquisitionsProceedProcedureCreationReason);
			BasePriceHigherThanContactLimitProcedurePublishing = new BooleanValueNode();
			AddChildNode(BasePriceHigherThanContactLimitProcedurePublishing);
			BasePriceHigherThanContactLimitReason = new StringValueNode();
			AddChildNode(BasePriceHigherThanContactLimitReason);
			BasePriceHigherThanAquisitionsValue = new BooleanValueNode();
			AddChildNode(BasePriceHigherThanAquisitionsValue);
			// AcquisitionsEstimatedTotalValue is a DecimalValueNode, unlike the FloatValueNode
			// procedure bounds.
			AcquisitionsEstimatedTotalValue = new DecimalValueNode();
			AddChildNode(AcquisitionsEstimatedTotalValue);
			// The planned-acquisition group is created in a different order from the other paged
			// lists: the count comes first, then the page number, then the start and end indexes.
			// The order of the AddChildNode calls follows that sequence.
			PlanedAcquisitionCount = new Int32ValueNode();
			AddChildNode(PlanedAcquisitionCount);
			PlanedAcquisitionPageNumber = new Int32ValueNode();
			AddChildNode(PlanedAcquisitionPageNumber);
			PlanedAcquisitionStartIndex = new Int32ValueNode();
			AddChildNode(PlanedAcquisitionStartIndex);
			PlanedAcquisitionEndIndex = new Int32ValueNode();
			AddChildNode(PlanedAcquisitionEndIndex);
			PlanedAcquisitionResult = new AlneDex.Mvc.Marketplace.Tendering.Models.PlanedAcquisitionsQueryResultSetModelValueNodeCollectionValueNode();
			AddChildNode(PlanedAcquisitionResult);
			AcquisitionsSearchCount = new Int32ValueNode();
			AddChildNode(AcquisitionsSearchCount);
			AcquisitionsSearchResult = new AlneDex.Mvc.Marketplace.App.Models.AcquisitionsSearchQueryResultSetModelValueNodeCollectionValueNode();
			AddChildNode(AcquisitionsSearchResult);
			PAAIdsAndYear = new AlneDex.Mvc.Marketplace.App.Models.GetPublishedPAAInCurrentYearAndNextQueryResultSetModelValueNodeCollectionValueNode();
			AddChildNode(PAAIdsAndYear);
			// YearsList holds Int32 values, while BPINYearsList further down holds strings. Code
			// comparing years across the two must convert between them.
			YearsList = new Int32ValueNodeCollection();
			AddChildNode(YearsList);
			ShowAppEstimatedTotalValue = new BooleanValueNode();
			AddChildNode(ShowAppEstimatedTotalValue);
			ShowAppMenorCuantia = new BooleanValueNode();
			AddChildNode(ShowAppMenorCuantia);
			ShowAppMinimaCuantia = new BooleanValueNode();
			AddChildNode(ShowAppMinimaCuantia);
			// The loaded acquisition page and the loaded acquisition support page are two
			// independent Int32 nodes, separate from PlanedAcquisitionPageNumber.
			LoadedAcquisitionPage = new Int32ValueNode();
			AddChildNode(LoadedAcquisitionPage);
			LoadedAcquisitionSupportPage = new Int32ValueNode();
			AddChildNode(LoadedAcquisitionSupportPage);
			CategorizationCode = new StringValueNode();
			AddChildNode(CategorizationCode);
			// The category chosen for deletion and its category list come in two parallel pairs,
			// one general and one prefixed BuyerDossier. Each node is its own instance.
			SelectedCategoryDelete = new Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode();
			AddChildNode(SelectedCategoryDelete);
			AcquisitionCategoryList = new Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNodeCollectionValueNode();
			AddChildNode(AcquisitionCategoryList);
			BuyerDossierSelectedCategoryDelete = new Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode();
			AddChildNode(BuyerDossierSelectedCategoryDelete);
			BuyerDossierAcquisitionCategoryList = new Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNodeCollectionValueNode();
			AddChildNode(BuyerDossierAcquisitionCategoryList);
			// The SV-prefixed nodes repeat the operation and acquisition nodes in separate
			// instances. Their paging, selection and search state does not affect the unprefixed
			// versions.
			SVFoundBusinessOperations = new AlneDex.Mvc.Marketplace.Operations.Models.OperationModelValueNodeCollectionValueNode();
			AddChildNode(SVFoundBusinessOperations);
			SVBusinessOperationName = new StringValueNode();
			AddChildNode(SVBusinessOperationName);
			SVCurrentOperationId = new Int64ValueNode();
			AddChildNode(SVCurrentOperationId);
			SVAllowedOperationTypeFilters = new StringValueNodeCollection();
			AddChildNode(SVAllowedOperationTypeFilters);
			SVOperationId = new Int64ValueNode();
			AddChildNode(SVOperationId);
			SVPlanedAcquisitionCount = new Int32ValueNode();
			AddChildNode(SVPlanedAcquisitionCount);
			SVPlanedAcquisitionPageNumber = new Int32ValueNode();
			AddChildNode(SVPlanedAcquisitionPageNumber);
			SVPlanedAcquisitionStartIndex = new Int32ValueNode();
			AddChildNode(SVPlanedAcquisitionStartIndex);
			SVPlanedAcquisitionEndIndex = new Int32ValueNode();
			AddChildNode(SVPlanedAcquisitionEndIndex);
			// SVPlanedAcquisitionResult has a different result type from PlanedAcquisitionResult,
			// so the rows in the two collections are not interchangeable.
			SVPlanedAcquisitionResult = new AlneDex.Mvc.Marketplace.App.Models.AcquisitionsSearchForProceduresQueryResultSetModelValueNodeCollectionValueNode();
			AddChildNode(SVPlanedAcquisitionResult);
			SVSelectAllAcq = new BooleanValueNode();
			AddChildNode(SVSelectAllAcq);
			SVSelectAllAcqItems = new BooleanValueNode();
			AddChildNode(SVSelectAllAcqItems);
			SVExcludedAcquisitions = new Int64ValueNodeCollection();
			AddChildNode(SVExcludedAcquisitions);
			SVSelectedAcquisitions = new Int64ValueNodeCollection();
			AddChildNode(SVSelectedAcquisitions);
			SVAcquisitionsQuickSearchText = new StringValueNode();
			AddChildNode(SVAcquisitionsQuickSearchText);
			// SVType is a BooleanValueNode, so it holds true or false despite its name.
			SVType = new BooleanValueNode();
			AddChildNode(SVType);
			CanChangeDefineLots = new BooleanValueNode();
			AddChildNode(CanChangeDefineLots);
			SVShowTipMessage = new BooleanValueNode();
			AddChildNode(SVShowTipMessage);
			SVTipPlannedAcquisitionsText = new StringValueNode();
			AddChildNode(SVTipPlannedAcquisitionsText);
			// The unprefixed select-all flags and the excluded and selected Int64 id collections
			// mirror the SV set but are separate nodes.
			SelectAllAcq = new BooleanValueNode();
			AddChildNode(SelectAllAcq);
			SelectAllAcqItems = new BooleanValueNode();
			AddChildNode(SelectAllAcqItems);
			ExcludedAcquisitions = new Int64ValueNodeCollection();
			AddChildNode(ExcludedAcquisitions);
			SelectedAcquisitions = new Int64ValueNodeCollection();
			AddChildNode(SelectedAcquisitions);
			APPSubProcedureTypeList = new AlneDex.Mvc.Community.SupportData.Models.SubProcedureTypeItemModelValueNodeCollectionValueNode();
			AddChildNode(APPSubProcedureTypeList);
			PublishAction = new BooleanValueNode();
			AddChildNode(PublishAction);
			CategorizationMainIdentifier = new StringValueNode();
			AddChildNode(CategorizationMainIdentifier);
			// Amortization plans are selected by Int64 id and paged with their own start index,
			// end index and page number.
			SelectedAmortizationPlans = new Int64ValueNodeCollection();
			AddChildNode(SelectedAmortizationPlans);
			AmortizationPlanStartIndex = new Int32ValueNode();
			AddChildNode(AmortizationPlanStartIndex);
			AmortizationPlanEndIndex = new Int32ValueNode();
			AddChildNode(AmortizationPlanEndIndex);
			AmortizationPlanPageNumber = new Int32ValueNode();
			AddChildNode(AmortizationPlanPageNumber);
			IntegrationErrors = new StringValueNodeCollection();
			AddChildNode(IntegrationErrors);
			EnforceCityOnPlaceOfDeliveryValidation = new BooleanValueNode();
			AddChildNode(EnforceCityOnPlaceOfDeliveryValidation);
			SpecialProceduralInstrumentTypes = new AlneDex.Mvc.Marketplace.Tendering.Models.SpecialProceduralInstrumentTypeLovValueNodeCollection();
			AddChildNode(SpecialProceduralInstrumentTypes);
			CategoryTypeCode = new StringValueNode();
			AddChildNode(CategoryTypeCode);
			NumberOfRequests = new Int32ValueNode();
			AddChildNode(NumberOfRequests);
			AppId = new Int64ValueNode();
			AddChildNode(AppId);
			EnforceContractingAuthorityContactValidation = new BooleanValueNode();
			AddChildNode(EnforceContractingAuthorityContactValidation);
			ComplianceWagesPercentagePropertyIgnoreAutoNumericMinAndMaxValue = new BooleanValueNode();
			AddChildNode(ComplianceWagesPercentagePropertyIgnoreAutoNumericMinAndMaxValue);
			IsImportMultipleLotsAvailable = new BooleanValueNode();
			AddChildNode(IsImportMultipleLotsAvailable);
			// ImportMultipleLotsModes holds the available modes, and
			// SelectedImportMultipleLotsMode holds one value of the matching type. This
			// constructor does not check that the selected mode is one of the listed ones.
			ImportMultipleLotsModes = new AlneDex.Mvc.Marketplace.Tendering.Models.ImportMultipleLotsModeValueNodeCollection();
			AddChildNode(ImportMultipleLotsModes);
			SelectedImportMultipleLotsMode = new AlneDex.Mvc.Marketplace.Tendering.Models.ImportMultipleLotsModeValueNode();
			AddChildNode(SelectedImportMultipleLotsMode);
			IsImportLotsSupportModal = new BooleanValueNode();
			AddChildNode(IsImportLotsSupportModal);
			IntegrationPortalName = new StringValueNode();
			AddChildNode(IntegrationPortalName);
			IntegrationNationalName = new StringValueNode();
			AddChildNode(IntegrationNationalName);
			IntegrationInternationalName = new StringValueNode();
			AddChildNode(IntegrationInternationalName);
			AdvancedContractManagementExpired = new BooleanValueNode();
			AddChildNode(AdvancedContractManagementExpired);
			WithoutAdvancedContractManagement = new BooleanValueNode();
			AddChildNode(WithoutAdvancedContractManagement);
			// All evaluation data shares a single string node. Its format is not checked here.
			JSONEvaluationData = new StringValueNode();
			AddChildNode(JSONEvaluationData);
			AuctionDetailsVisible = new BooleanValueNode();
			AddChildNode(AuctionDetailsVisible);
			ShowFlatTreeHeaderOptionForAuctions = new BooleanValueNode();
			AddChildNode(ShowFlatTreeHeaderOptionForAuctions);
			PPCDefaultLanguage = new StringValueNode();
			AddChildNode(PPCDefaultLanguage);
			ContractNoticeCreate = new BooleanValueNode();
			AddChildNode(ContractNoticeCreate);
			LockPastDates = new BooleanValueNode();
			AddChildNode(LockPastDates);
			// Editable past dates for amendments are stored as strings in a collection.
			// IsAmendmentLimitType is an Int32ValueNode, so despite its Is prefix it holds a
			// number, not a boolean.
			AmendmentEditablePastDates = new StringValueNodeCollection();
			AddChildNode(AmendmentEditablePastDates);
			IsAmendmentLimitType = new Int32ValueNode();
			AddChildNode(IsAmendmentLimitType);
			MiniAditamento = new BooleanValueNode();
			AddChildNode(MiniAditamento);
			ChangeRequestSettingsIsEnabled = new BooleanValueNode();
			AddChildNode(ChangeRequestSettingsIsEnabled);
			OnLotImport = new BooleanValueNode();
			AddChildNode(OnLotImport);
			WithProposalsPresentationPhaseDefaultValue = new BooleanValueNode();
			AddChildNode(WithProposalsPresentationPhaseDefaultValue);
			FrameworkAgreementPoints = new AlneDex.Mvc.Community.SupportData.Models.FrameworkAgreementPointItemModelValueNodeCollectionValueNode();
			AddChildNode(FrameworkAgreementPoints);
			FrameworkAgreementPillars = new AlneDex.Mvc.Community.SupportData.Models.FrameworkAgreementPillarItemModelValueNodeCollectionValueNode();
			AddChildNode(FrameworkAgreementPillars);
			// SumOfBugetOrigin and the later SumOfBugetOriginAmendment are separate
			// DecimalValueNodes. Neither is computed here, so both start at the node type's
			// default.
			SumOfBugetOrigin = new DecimalValueNode();
			AddChildNode(SumOfBugetOrigin);
			BugetOriginStepName = new StringValueNode();
			AddChildNode(BugetOriginStepName);
			LauchBudgetSettingsInformationMessage = new BooleanValueNode();
			AddChildNode(LauchBudgetSettingsInformationMessage);
			DefaultProcedureRequestTimeZoneCode = new StringValueNode();
			AddChildNode(DefaultProcedureRequestTimeZoneCode);
			// Warranty documents for the request and for the amendment share a type but are
			// separate collections. SelectedWarrantyDocs keeps only Int64 ids.
			WarrantyDocuments = new AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNodeCollectionValueNode();
			AddChildNode(WarrantyDocuments);
			AmendmentWarrantyDocuments = new AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNodeCollectionValueNode();
			AddChildNode(AmendmentWarrantyDocuments);
			SelectedWarrantyDocs = new Int64ValueNodeCollection();
			AddChildNode(SelectedWarrantyDocs);
			AmendmentRequestSettingsEditable = new BooleanValueNode();
			AddChildNode(AmendmentRequestSettingsEditable);
			RequestSettingsEditable = new BooleanValueNode();
			AddChildNode(RequestSettingsEditable);
			// The BPIN nodes hold selected items as Int64 ids, years as strings, and a single
			// consulted item model, alongside the flags that control validation, visibility and
			// the web-service call.
			SelectedBPINItems = new Int64ValueNodeCollection();
			AddChildNode(SelectedBPINItems);
			BPINYearsList = new StringValueNodeCollection();
			AddChildNode(BPINYearsList);
			HasOnGoingRequestModification = new BooleanValueNode();
			AddChildNode(HasOnGoingRequestModification);
			BPINShouldBeValidatedInCurrentPhase = new BooleanValueNode();
			AddChildNode(BPINShouldBeValidatedInCurrentPhase);
			BPINTableIsVisible = new BooleanValueNode();
			AddChildNode(BPINTableIsVisible);
			BPINCode = new StringValueNode();
			AddChildNode(BPINCode);
			BPINYear = new StringValueNode();
			AddChildNode(BPINYear);
			BPINItemConsulted = new AlneDex.Mvc.Marketplace.ExternalIntegration.Models.BPINItemModelValueNode();
			AddChildNode(BPINItemConsulted);
			CallBPINWebService = new BooleanValueNode();
			AddChildNode(CallBPINWebService);
			SumOfBugetOriginAmendment = new DecimalValueNode();
			AddChildNode(SumOfBugetOriginAmendment);
			IsInScheduleModal = new BooleanValueNode();
			AddChildNode(IsInScheduleModal);
			IsOnPrintMode = new BooleanValueNode();
			AddChildNode(IsOnPrintMode);
			HasBudgetSettingsDetails = new BooleanValueNode();
			AddChildNode(HasBudgetSettingsDetails);
			AwardedCompanySearchResults = new AlneDex.Mvc.Community.Companies.Models.CompanyGetCompaniesWithExclusionListQueryResultSetModelValueNodeCollectionValueNode();
			AddChildNode(AwardedCompanySearchResults);
			IsLastPhase = new BooleanValueNode();
			AddChildNode(IsLastPhase);
			IsPublicityAmendment = new BooleanValueNode();
			AddChildNode(IsPublicityAmendment);
			// The nodes ending in ModelKey each hold one string key, all in separate nodes.
			DataSheetManagerItemsBoxModelKey = new StringValueNode();
			AddChildNode(DataSheetManagerItemsBoxModelKey);
			DossierCategorizationModelKey = new StringValueNode();
			AddChildNode(DossierCategorizationModelKey);
			DossierLocationDetailsModelKey = new StringValueNode();
			AddChildNode(DossierLocationDetailsModelKey);
			ProcedureWorkflowDossierViewModelKey = new StringValueNode();
			AddChildNode(ProcedureWorkflowDossierViewModelKey);
			GridDocumentListSortOrder = new StringValueNode();
			AddChildNode(GridDocumentListSortOrder);
			IdentifiersSummaryWidgetModelKey = new StringValueNode();
			AddChildNode(IdentifiersSummaryWidgetModelKey);
			QuestionnaireModelKey = new StringValueNode();
			AddChildNode(QuestionnaireModelKey);
			EvaluationModelKey = new StringValueNode();
			AddChildNode(EvaluationModelKey);
			ContractDocumentsModelKey = new StringValueNode();
			AddChildNode(ContractDocumentsModelKey);
			AttestationDocumentsModelKey = new StringValueNode();
			AddChildNode(AttestationDocumentsModelKey);
			EnvelopesModelKey = new StringValueNode();
			AddChildNode(EnvelopesModelKey);
			OpeningPhasesModelKey = new StringValueNode();
			AddChildNode(OpeningPhasesModelKey);
			InvitationsModelKey = new StringValueNode();
			AddChildNode(InvitationsModelKey);
			ProceduresToChooseModelKey = new StringValueNode();
			AddChildNode(ProceduresToChooseModelKey);
			// SupplierBusinessCard2ModelKey and SupplierContactsIncludeModelKey are
			// StringValueNodeCollections, unlike the single-string keys around them, so each can
			// hold several keys.
			SupplierBusinessCard2ModelKey = new StringValueNodeCollection();
			AddChildNode(SupplierBusinessCard2ModelKey);
			SupplierContactsIncludeModelKey = new StringValueNodeCollection();
			AddChildNode(SupplierContactsIncludeModelKey);
			BiddersInterestedInvitedGridSortOrder = new StringValueNode();
			AddChildNode(BiddersInterestedInvitedGridSortOrder);
			CreateEditLotModelKey = new StringValueNode();
			AddChildNode(CreateEditLotModelKey);
			CancelProcedureRequestAfterPublishModelKey = new StringValueNode();
			AddChildNode(CancelProcedureRequestAfterPublishModelKey);
			TreeViewModelKey = new StringValueNode();
			AddChildNode(TreeViewModelKey);
			CancelProcedureRequestBeforePublishModelKey = new StringValueNode();
			AddChildNode(CancelProcedureRequestBeforePublishModelKey);
			// The validator is installed last, after every child node has been created and
			// registered, and it is assigned through the base class's Validator member.
			base.Validator = new ProcedureEditModelValidator();
        }
    }
}
