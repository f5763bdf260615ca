#pragma warning disable CS1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	
	/// <summary>
	/// Edit Model: Models.AwardEditModel
	/// </summary>
	public abstract partial class AwardEditModelGenerated : MVCInstanceModelBase
	{
		/// <summary>
		/// Nullable main perspective. The constructor copies initPerspective into it, so it stays
		/// null when the caller passes null.
		/// </summary>
		private AwardEditPerspectiveEnum? _enumCurrentPerspective = null;
		/// <summary>
		/// Perspective for the bill of quantities, typed by its own enum so it can differ from the
		/// main perspective. No code here assigns it, so it keeps its null initial value.
		/// </summary>
		private AwardEditBillOfQuantitiesPerspectiveEnum? _enumCurrentPerspective_BillOfQuantities = null;
		/// <summary>
		/// Map view perspective, held separately from the main perspective in its own nullable enum
		/// and left null by the constructor.
		/// </summary>
		private AwardEditMapViewPerspectiveEnum? _enumCurrentPerspective_MapView = null;
		/// <summary>
		/// Perspective for adding a note and non-compliance to a qualification item. Like the other
		/// sub-view fields, it starts and stays null in this constructor.
		/// </summary>
		private AwardEditAddNoteAndNonComplianceToQualificationItemPerspectiveEnum? _enumCurrentPerspective_AddNoteAndNonComplianceToQualificationItem = null;
		/// <summary>
		/// Perspective for the award objection reply, a nullable field that nothing in the
		/// constructor sets.
		/// </summary>
		private AwardEditAwardObjectionReplyPerspectiveEnum? _enumCurrentPerspective_AwardObjectionReply = null;
	
		/// <summary>
		/// Initializes a new instance of the <see cref="AwardEditModelGenerated"/> class.
		/// </summary>
		public AwardEditModelGenerated(
			AwardEditInitActionEnum? initAction,
			AwardEditPerspectiveEnum? initPerspective
		)
		{
			// Both arguments are stored exactly as passed, null included. The constructor makes no
			// decision based on either value and supplies no default when one is missing.
			_initAction = initAction;
			// Only the main perspective is seeded from the arguments. The bill of quantities, map
			// view, note and non-compliance, and objection reply perspectives keep their null
			// initial values.
			_enumCurrentPerspective = initPerspective;
					
			// The identifier names this model "AwardEditModel" and points Owner back at this
			// instance. It is assigned before the first AddChildNode call, so the parent already
			// carries its identity whenever a child is attached.
			this.NodeId = new NodeIdentifier
			{
				Name = "AwardEditModel",
				Owner = this
			};
			// Each child below follows the same two steps: create a new node, store it in its
			// property, then pass that property to AddChildNode. The order within each pair
			// matters, because reading the property before the assignment would pass its previous
			// value instead of the new node. The order of the pairs is the order in which the
			// children are added.
			this.ItemsToAwardExists = new BooleanValueNode();
			this.AddChildNode(ItemsToAwardExists);
			// No node in this constructor is given a value. Flags, strings and numbers all start
			// in whatever state their own node constructor produces, and their contents are
			// written later through the properties.
			this.AvoidRankingValidation4PreliminaryReport = new BooleanValueNode();
			this.AddChildNode(AvoidRankingValidation4PreliminaryReport);
			// CurrentStep is a step metadata node from the procedure profile models.
			// CurrentInboxStep further down uses the same type but gets its own instance, so
			// changing one step node does not change the other.
			this.CurrentStep = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModelValueNode();
			this.AddChildNode(CurrentStep);
			this.DocUniqueIdentifier = new StringValueNode();
			this.AddChildNode(DocUniqueIdentifier);
			this.AwardCreationFinished = new BooleanValueNode();
			this.AddChildNode(AwardCreationFinished);
			this.AwardConfirmFinished = new BooleanValueNode();
			this.AddChildNode(AwardConfirmFinished);
			this.DueDateForReceivingObjectionsReached = new BooleanValueNode();
			this.AddChildNode(DueDateForReceivingObjectionsReached);
			this.AllowDefaultTypeOverride = new BooleanValueNode();
			this.AddChildNode(AllowDefaultTypeOverride);
			this.CheckAwardReportsSequence = new BooleanValueNode();
			this.AddChildNode(CheckAwardReportsSequence);
			this.CheckReports = new BooleanValueNode();
			this.AddChildNode(CheckReports);
			this.CheckRepliesClassificationSection = new BooleanValueNode();
			this.AddChildNode(CheckRepliesClassificationSection);
			this.AllowOneContractPerLotOnly = new BooleanValueNode();
			this.AddChildNode(AllowOneContractPerLotOnly);
			this.AllowMultipleAwardInstances = new BooleanValueNode();
			this.AddChildNode(AllowMultipleAwardInstances);
			this.DisplayPreliminaryReportRegion = new BooleanValueNode();
			this.AddChildNode(DisplayPreliminaryReportRegion);
			this.DisplayFinalReportRegion = new BooleanValueNode();
			this.AddChildNode(DisplayFinalReportRegion);
			// The current award, request, lots, buyer dossier, opening details and analysis are
			// nested model or collection nodes. The model tree therefore grows beneath this parent
			// instead of holding only flat values.
			this.CurrentAward = new AlneDex.Mvc.Marketplace.Tendering.Models.AwardModelValueNode();
			this.AddChildNode(CurrentAward);
			this.CurrentRequest = new AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModelValueNode();
			this.AddChildNode(CurrentRequest);
			// CurrentLots and AvailableRequestLots share the lot collection node type but are
			// separate objects, so filling one list leaves the other untouched.
			this.CurrentLots = new AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNodeCollectionValueNode();
			this.AddChildNode(CurrentLots);
			this.CurrentBuyerDossier = new AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModelValueNode();
			this.AddChildNode(CurrentBuyerDossier);
			this.CurrentOpeningDetails = new AlneDex.Mvc.Marketplace.Tendering.Models.OpeningDetailModelValueNodeCollectionValueNode();
			this.AddChildNode(CurrentOpeningDetails);
			this.CurrentAnalysis = new AlneDex.Mvc.Marketplace.Tendering.Models.ComparativeAnalysisModelValueNode();
			this.AddChildNode(CurrentAnalysis);
			// Id lists use Int64ValueNodeCollection. CurrentBasketItems, the selected document id
			// lists and AwardAttachmentsSelector each get a collection instance of their own.
			this.CurrentBasketItems = new Int64ValueNodeCollection();
			this.AddChildNode(CurrentBasketItems);
			this.AvailableRequestLots = new AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNodeCollectionValueNode();
			this.AddChildNode(AvailableRequestLots);
			// Lot identifiers are kept as string collections. SelectedLotIdentifier below is a
			// single string node and SelectedLotIdentifiers is a separate collection, so a single
			// selection and a multiple selection are stored apart.
			this.AwardLotIdentifiers = new StringValueNodeCollection();
			this.AddChildNode(AwardLotIdentifiers);
			// Current and canceled awarded suppliers are two instances of the same supplier report
			// collection type, which keeps the two lists apart.
			this.CurrentAwardedSuppliers = new AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierReportModelValueNodeCollectionValueNode();
			this.AddChildNode(CurrentAwardedSuppliers);
			this.CanceledAwardedSuppliers = new AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierReportModelValueNodeCollectionValueNode();
			this.AddChildNode(CanceledAwardedSuppliers);
			this.BuyerCatalogDetails = new AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogIndexedSearchQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(BuyerCatalogDetails);
			this.SelectedLotIdentifier = new StringValueNode();
			this.AddChildNode(SelectedLotIdentifier);
			this.SelectedLotIdentifiers = new StringValueNodeCollection();
			this.AddChildNode(SelectedLotIdentifiers);
			this.SelectedReplyUniqueIdentifier = new StringValueNode();
			this.AddChildNode(SelectedReplyUniqueIdentifier);
			// AvailableReplies and FilteredReplies are distinct key-value pair collections from
			// the common library models, so a filtered list can be held without altering the full
			// one.
			this.AvailableReplies = new Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode();
			this.AddChildNode(AvailableReplies);
			this.FilteredReplies = new Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode();
			this.AddChildNode(FilteredReplies);
			this.AvailablePartiesForQualification = new AlneDex.Mvc.Marketplace.Tendering.Models.GetPartiesForQualificationByRequestUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(AvailablePartiesForQualification);
			this.AvailableSupplierItemsBySupplier = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.BusinessItemLineByOwnerModelValueNodeCollectionValueNode();
			this.AddChildNode(AvailableSupplierItemsBySupplier);
			this.SuppliersFullSelection = new AlneDex.Mvc.Marketplace.Tendering.Models.ComparativeAnalysisItemModelValueNodeCollectionValueNode();
			this.AddChildNode(SuppliersFullSelection);
			this.LegalFrameworkName = new StringValueNode();
			this.AddChildNode(LegalFrameworkName);
			this.TypeOfContractDescription = new StringValueNode();
			this.AddChildNode(TypeOfContractDescription);
			this.BusinessOperationName = new StringValueNode();
			this.AddChildNode(BusinessOperationName);
			this.CategoryTypeName = new StringValueNode();
			this.AddChildNode(CategoryTypeName);
			this.CategoryName = new StringValueNode();
			this.AddChildNode(CategoryName);
			this.CategoryCode = new StringValueNode();
			this.AddChildNode(CategoryCode);
			// CurrentPPI holds the procedure profile instance as a nested model node, while PPIId
			// further below is a separate Int64 node. Nothing here links the two, so keeping them
			// consistent depends on the code that fills them.
			this.CurrentPPI = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileInstanceModelValueNode();
			this.AddChildNode(CurrentPPI);
			this.EProcurementProfileName = new StringValueNode();
			this.AddChildNode(EProcurementProfileName);
			this.EProcurementProfileNameLabel = new StringValueNode();
			this.AddChildNode(EProcurementProfileNameLabel);
			this.BuyerDossierUniqueIdentifier = new StringValueNode();
			this.AddChildNode(BuyerDossierUniqueIdentifier);
			this.CurrentManagingAuthority = new AlneDex.Mvc.Marketplace.Tendering.Models.PartyModelValueNode();
			this.AddChildNode(CurrentManagingAuthority);
			// ContactManagingAuthority and MainSiteOrLocationOfWorksPlaceOfDeliveryOrOfPerformance
			// are both contact model nodes, created as independent instances.
			this.ContactManagingAuthority = new AlneDex.Mvc.Marketplace.Common.Models.ContactModelValueNode();
			this.AddChildNode(ContactManagingAuthority);
			this.CreatedFromComparativeAnalysis = new BooleanValueNode();
			this.AddChildNode(CreatedFromComparativeAnalysis);
			this.CurrentContractCompanies = new AlneDex.Mvc.Marketplace.References.Models.CompanyRefModelValueNodeCollectionValueNode();
			this.AddChildNode(CurrentContractCompanies);
			this.SignatureType = new StringValueNode();
			this.AddChildNode(SignatureType);
			this.SaveToCompanyDocs = new BooleanValueNode();
			this.AddChildNode(SaveToCompanyDocs);
			this.CustomOwnerCodes = new StringValueNode();
			this.AddChildNode(CustomOwnerCodes);
			this.CustomOwnerTypes = new StringValueNode();
			this.AddChildNode(CustomOwnerTypes);
			// The preliminary report callback is described by five nodes: area, controller and
			// action names, a flag for calling in the parent, and the parent model key. Because
			// they are separate nodes, each can be set or left empty on its own.
			this.PreliminaryReportCallbackAreaName = new StringValueNode();
			this.AddChildNode(PreliminaryReportCallbackAreaName);
			this.PreliminaryReportCallbackControllerName = new StringValueNode();
			this.AddChildNode(PreliminaryReportCallbackControllerName);
			this.PreliminaryReportCallbackActionName = new StringValueNode();
			this.AddChildNode(PreliminaryReportCallbackActionName);
			this.PreliminaryReportCallbackCallInParent = new BooleanValueNode();
			this.AddChildNode(PreliminaryReportCallbackCallInParent);
			this.PreliminaryReportCallbackParentModelKey = new StringValueNode();
			this.AddChildNode(PreliminaryReportCallbackParentModelKey);
			this.PreliminaryReportAvailable = new BooleanValueNode();
			this.AddChildNode(PreliminaryReportAvailable);
			// The preliminary report catalogs and template are print template model nodes. By
			// contrast, FinalReportTemplate further below is an Int64 node, so the two report
			// templates are stored in different shapes.
			this.PreliminaryReportCatalogs = new AlneDex.Mvc.Marketplace.Office.Models.PDocPrintTemplateModelValueNodeCollectionValueNode();
			this.AddChildNode(PreliminaryReportCatalogs);
			this.PreliminaryReportTemplate = new AlneDex.Mvc.Marketplace.Office.Models.PDocPrintTemplateModelValueNode();
			this.AddChildNode(PreliminaryReportTemplate);
			// PreliminaryReportDocument is a document collection despite its singular name.
			// PreliminaryReportFinalDocuments is another collection of the same type.
			this.PreliminaryReportDocument = new Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNodeCollectionValueNode();
			this.AddChildNode(PreliminaryReportDocument);
			this.PreliminaryReportDocumentURI = new StringValueNode();
			this.AddChildNode(PreliminaryReportDocumentURI);
			this.PreliminaryReportFinalDocuments = new Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNodeCollectionValueNode();
			this.AddChildNode(PreliminaryReportFinalDocuments);
			// The objection decision, its documents and the ids selected among those documents are
			// three separate nodes. The selected ids are Int64 values, not document nodes.
			this.CurrentObjectionDecision = new AlneDex.Mvc.Marketplace.Tendering.Models.ObjectionDecisionModelValueNode();
			this.AddChildNode(CurrentObjectionDecision);
			this.CurrentObjectionDecisionDocuments = new Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNodeCollectionValueNode();
			this.AddChildNode(CurrentObjectionDecisionDocuments);
			this.CurrentObjectionDecisionDocumentsSelectedIds = new Int64ValueNodeCollection();
			this.AddChildNode(CurrentObjectionDecisionDocumentsSelectedIds);
			this.ReceivedObjections = new AlneDex.Mvc.Marketplace.Tendering.Models.GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(ReceivedObjections);
			this.FinalReportCatalogs = new AlneDex.Mvc.Marketplace.Office.Models.PDocPrintTemplateModelValueNodeCollectionValueNode();
			this.AddChildNode(FinalReportCatalogs);
			this.FinalReportTemplate = new Int64ValueNode();
			this.AddChildNode(FinalReportTemplate);
			this.FinalReportDocumentURI = new StringValueNode();
			this.AddChildNode(FinalReportDocumentURI);
			this.FinalReportCreated = new BooleanValueNode();
			this.AddChildNode(FinalReportCreated);
			this.CurrentSupplierItemsBySupplier = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.BusinessItemLineByOwnerModelValueNode();
			this.AddChildNode(CurrentSupplierItemsBySupplier);
			// MapCurrency and CurrentCurrency further down are both currency reference data nodes,
			// built as two instances that can hold different currencies.
			this.MapCurrency = new Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModelValueNode();
			this.AddChildNode(MapCurrency);
			this.NumberOfItemsPerPage = new Int32ValueNode();
			this.AddChildNode(NumberOfItemsPerPage);
			this.AcceptComposedResult = new BooleanValueNode();
			this.AddChildNode(AcceptComposedResult);
			this.BusinessItemConfigName = new StringValueNode();
			this.AddChildNode(BusinessItemConfigName);
			// The decimal place settings use 16-bit integer nodes, so they can hold values from
			// -32768 to 32767.
			this.IntermediumDecimalPlaces = new Int16ValueNode();
			this.AddChildNode(IntermediumDecimalPlaces);
			this.TotalsDecimalPlaces = new Int16ValueNode();
			this.AddChildNode(TotalsDecimalPlaces);
			this.SaveBusinessItemLineValues = new BooleanValueNode();
			this.AddChildNode(SaveBusinessItemLineValues);
			this.SavePriceListBusinessItemLineValues = new BooleanValueNode();
			this.AddChildNode(SavePriceListBusinessItemLineValues);
			this.UnitsOfMeasurementListCode = new StringValueNode();
			this.AddChildNode(UnitsOfMeasurementListCode);
			this.CategoryRefDataCode = new StringValueNode();
			this.AddChildNode(CategoryRefDataCode);
			// The award, contract, objection decision and decision target type lists are typed
			// collections from the tendering models. Each one is kept as a child node of this
			// model.
			this.AwardTypes = new AlneDex.Mvc.Marketplace.Tendering.Models.AwardTypeValueNodeCollection();
			this.AddChildNode(AwardTypes);
			// Final results, pre-qualification results and QualificationOptions further down all
			// use AwardItemResultValueNodeCollection, but they are three separate instances.
			this.FinalQualificationItemResults = new AlneDex.Mvc.Marketplace.Tendering.Models.AwardItemResultValueNodeCollection();
			this.AddChildNode(FinalQualificationItemResults);
			this.PreQualificationItemResults = new AlneDex.Mvc.Marketplace.Tendering.Models.AwardItemResultValueNodeCollection();
			this.AddChildNode(PreQualificationItemResults);
			this.ObjectionDecisions = new AlneDex.Mvc.Marketplace.Tendering.Models.ObjectionDecisionStateValueNodeCollection();
			this.AddChildNode(ObjectionDecisions);
			this.DecisionTargets = new AlneDex.Mvc.Marketplace.Tendering.Models.ObjectionDecisionTargetValueNodeCollection();
			this.AddChildNode(DecisionTargets);
			this.ContractTypes = new AlneDex.Mvc.Marketplace.Tendering.Models.ProcurementContractTypeValueNodeCollection();
			this.AddChildNode(ContractTypes);
			this.RankPositions = new Int32ValueNodeCollection();
			this.AddChildNode(RankPositions);
			this.TaskApprovalModelKey = new StringValueNode();
			this.AddChildNode(TaskApprovalModelKey);
			this.HasContractsManagementModel = new BooleanValueNode();
			this.AddChildNode(HasContractsManagementModel);
			this.CompanyDocuments = new Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNodeCollectionValueNode();
			this.AddChildNode(CompanyDocuments);
			this.AddDocumentsFileSelection = new Int64ValueNodeCollection();
			this.AddChildNode(AddDocumentsFileSelection);
			// Company document paging uses three Int32 nodes for the start index, end index and
			// page number, plus a string node for the input text. This constructor enforces no
			// relation between the start and end values.
			this.CompanyDocumentsStartIndex = new Int32ValueNode();
			this.AddChildNode(CompanyDocumentsStartIndex);
			this.CompanyDocumentsEndIndex = new Int32ValueNode();
			this.AddChildNode(CompanyDocumentsEndIndex);
			this.CompanyDocumentsPageNumber = new Int32ValueNode();
			this.AddChildNode(CompanyDocumentsPageNumber);
			this.CompanyDocumentsInputText = new StringValueNode();
			this.AddChildNode(CompanyDocumentsInputText);
			this.HasEvaluationWithSingleWinner = new BooleanValueNode();
			this.AddChildNode(HasEvaluationWithSingleWinner);
			this.DossierLocationStreetAddress = new StringValueNode();
			this.AddChildNode(DossierLocationStreetAddress);
			this.MainSiteOrLocationOfWorksPlaceOfDeliveryOrOfPerformance = new AlneDex.Mvc.Marketplace.Common.Models.ContactModelValueNode();
			this.AddChildNode(MainSiteOrLocationOfWorksPlaceOfDeliveryOrOfPerformance);
			this.IsFromAwardView = new BooleanValueNode();
			this.AddChildNode(IsFromAwardView);
			this.TaskOwnersValidation = new BooleanValueNode();
			this.AddChildNode(TaskOwnersValidation);
			this.ApprovalWorkflowUniqueIdentifier = new StringValueNode();
			this.AddChildNode(ApprovalWorkflowUniqueIdentifier);
			this.ProcedureHookName = new StringValueNode();
			this.AddChildNode(ProcedureHookName);
			this.DocumentType = new StringValueNode();
			this.AddChildNode(DocumentType);
			this.PPIId = new Int64ValueNode();
			this.AddChildNode(PPIId);
			this.Team = new AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNode();
			this.AddChildNode(Team);
			this.ChangeDocStatePostbackArguments = new StringValueNode();
			this.AddChildNode(ChangeDocStatePostbackArguments);
			this.AwardTaskAlertsCallbackAction = new StringValueNode();
			this.AddChildNode(AwardTaskAlertsCallbackAction);
			this.HasAssessmentInProcedureInbox = new BooleanValueNode();
			this.AddChildNode(HasAssessmentInProcedureInbox);
			this.HasLots = new BooleanValueNode();
			this.AddChildNode(HasLots);
			this.AllowToAddCommentsAndAttachmentsInProcurementContractThrowAward = new BooleanValueNode();
			this.AddChildNode(AllowToAddCommentsAndAttachmentsInProcurementContractThrowAward);
			this.ProfileDocumentSate = new StringValueNode();
			this.AddChildNode(ProfileDocumentSate);
			this.ProfileDocumentUniqueName = new StringValueNode();
			this.AddChildNode(ProfileDocumentUniqueName);
			this.ProcedureProfileUniqueName = new StringValueNode();
			this.AddChildNode(ProcedureProfileUniqueName);
			this.CustomerCategoryCode = new StringValueNode();
			this.AddChildNode(CustomerCategoryCode);
			this.ConnectSettings = new AlneDex.Mvc.Community.Companies.Models.FenlalioConnectCompanySettingsModelValueNode();
			this.AddChildNode(ConnectSettings);
			this.AwardAttachmentsSelector = new Int64ValueNodeCollection();
			this.AddChildNode(AwardAttachmentsSelector);
			this.Attachments = new Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNodeCollectionValueNode();
			this.AddChildNode(Attachments);
			this.AwardCreationTimeWindowExpired = new BooleanValueNode();
			this.AddChildNode(AwardCreationTimeWindowExpired);
			// The SIIF expense types and budget origins are enum collections from the external
			// integration models. Together with the registration flag, PCI code and selected
			// integration items, they form one run of consecutive children.
			this.SIIFExpenseTypes = new AlneDex.Mvc.Marketplace.ExternalIntegration.Models.ExpenseTypeEnumValueNodeCollection();
			this.AddChildNode(SIIFExpenseTypes);
			this.SIIFBudgetOrigins = new AlneDex.Mvc.Marketplace.ExternalIntegration.Models.BudgetOriginEnumValueNodeCollection();
			this.AddChildNode(SIIFBudgetOrigins);
			this.CompanyRegisterInSIIF = new BooleanValueNode();
			this.AddChildNode(CompanyRegisterInSIIF);
			this.PCICode = new StringValueNode();
			this.AddChildNode(PCICode);
			this.SelectedSIIFIntegrationItems = new StringValueNodeCollection();
			this.AddChildNode(SelectedSIIFIntegrationItems);
			this.BudgetSettingsVisible = new BooleanValueNode();
			this.AddChildNode(BudgetSettingsVisible);
			// Parties available for lottery disqualification are held as qualification item
			// models. The selected parties for qualification and for lottery disqualification are
			// plain Int64 id collections.
			this.AvailablePartiesForLotteryDesqualification = new AlneDex.Mvc.Marketplace.Tendering.Models.AwardQualificationItemModelValueNodeCollectionValueNode();
			this.AddChildNode(AvailablePartiesForLotteryDesqualification);
			this.SelectedPartiesForQualification = new Int64ValueNodeCollection();
			this.AddChildNode(SelectedPartiesForQualification);
			this.SelectedPartiesForLotteryDesqualification = new Int64ValueNodeCollection();
			this.AddChildNode(SelectedPartiesForLotteryDesqualification);
			this.AllNonCompliances = new AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeNonComplianceModelValueNodeCollectionValueNode();
			this.AddChildNode(AllNonCompliances);
			this.QualificationOptions = new AlneDex.Mvc.Marketplace.Tendering.Models.AwardItemResultValueNodeCollection();
			this.AddChildNode(QualificationOptions);
			this.AssessmentState = new AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseAssessmentStateValueNode();
			this.AddChildNode(AssessmentState);
			this.HasLeadTime = new BooleanValueNode();
			this.AddChildNode(HasLeadTime);
			this.ReplyPriceEdit = new BooleanValueNode();
			this.AddChildNode(ReplyPriceEdit);
			this.HasEvaluations = new BooleanValueNode();
			this.AddChildNode(HasEvaluations);
			this.IsAutomaticallyOpen = new BooleanValueNode();
			this.AddChildNode(IsAutomaticallyOpen);
			this.ShowDisqualifyButton = new BooleanValueNode();
			this.AddChildNode(ShowDisqualifyButton);
			this.PriceListTitle = new StringValueNode();
			this.AddChildNode(PriceListTitle);
			this.HasMultipleOpeningPhases = new BooleanValueNode();
			this.AddChildNode(HasMultipleOpeningPhases);
			// The current procedure inbox is tracked both by an Int64 id and by a string unique
			// identifier, in two unrelated nodes. The selected phase id is a further Int64 node.
			this.CurrentProcedureInboxId = new Int64ValueNode();
			this.AddChildNode(CurrentProcedureInboxId);
			this.CurrentProcedureInboxUniqueIdentifier = new StringValueNode();
			this.AddChildNode(CurrentProcedureInboxUniqueIdentifier);
			this.CurrentRequestSelectedPhaseId = new Int64ValueNode();
			this.AddChildNode(CurrentRequestSelectedPhaseId);
			this.CurrentInboxStep = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModelValueNode();
			this.AddChildNode(CurrentInboxStep);
			this.SinglePhaseRequest = new BooleanValueNode();
			this.AddChildNode(SinglePhaseRequest);
			this.AwardQualificationItems = new AlneDex.Mvc.Marketplace.Tendering.Models.GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(AwardQualificationItems);
			this.ProposalsOpened = new BooleanValueNode();
			this.AddChildNode(ProposalsOpened);
			this.MarketCode = new StringValueNode();
			this.AddChildNode(MarketCode);
			// ProceedAwardNoEAuction, HasEAuctions and MandatoryFinishAssessment are independent
			// flags, and nothing in this constructor ties one to another.
			this.ProceedAwardNoEAuction = new BooleanValueNode();
			this.AddChildNode(ProceedAwardNoEAuction);
			this.HasEAuctions = new BooleanValueNode();
			this.AddChildNode(HasEAuctions);
			this.MandatoryFinishAssessment = new BooleanValueNode();
			this.AddChildNode(MandatoryFinishAssessment);
			// The selected qualification item appears both as an Int64 id and as a full model
			// node. The note and the non-compliance being edited sit in their own model nodes,
			// separate from the collections of all notes and non-compliances added right after.
			this.SelectedAwardQualificationItemId = new Int64ValueNode();
			this.AddChildNode(SelectedAwardQualificationItemId);
			this.SelectedAwardQualificationItem = new AlneDex.Mvc.Marketplace.Tendering.Models.AwardQualificationItemModelValueNode();
			this.AddChildNode(SelectedAwardQualificationItem);
			this.NonComplianceInEdition = new AlneDex.Mvc.Marketplace.Tendering.Models.AwardQualificationItemNonComplianceModelValueNode();
			this.AddChildNode(NonComplianceInEdition);
			this.NoteInEdition = new AlneDex.Mvc.Marketplace.Tendering.Models.AwardQualificationItemNoteModelValueNode();
			this.AddChildNode(NoteInEdition);
			this.NonComplianceTypes = new AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeNonComplianceTypeValueNodeCollection();
			this.AddChildNode(NonComplianceTypes);
			this.AllAwardQualificationItemNotes = new AlneDex.Mvc.Marketplace.Tendering.Models.AwardQualificationItemNoteModelValueNodeCollectionValueNode();
			this.AddChildNode(AllAwardQualificationItemNotes);
			this.AllAwardQualificationItemNonCompliances = new AlneDex.Mvc.Marketplace.Tendering.Models.AwardQualificationItemNonComplianceModelValueNodeCollectionValueNode();
			this.AddChildNode(AllAwardQualificationItemNonCompliances);
			// Inbox notes and non-compliances are kept apart from the qualification item notes and
			// non-compliances above. AllInboxNonCompliances and AllNonCompliances share a type but
			// are different instances.
			this.AllInboxNotes = new AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeNoteModelValueNodeCollectionValueNode();
			this.AddChildNode(AllInboxNotes);
			this.AllInboxNonCompliances = new AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeNonComplianceModelValueNodeCollectionValueNode();
			this.AddChildNode(AllInboxNonCompliances);
			this.AwardObjectionReplyModalTitle = new StringValueNode();
			this.AddChildNode(AwardObjectionReplyModalTitle);
			// CurrentPreliminaryReportAux is a second preliminary report node of the same type as
			// CurrentPreliminaryReport, so it can hold a report independently of the current one.
			this.CurrentPreliminaryReport = new AlneDex.Mvc.Marketplace.Tendering.Models.PreliminaryReportModelValueNode();
			this.AddChildNode(CurrentPreliminaryReport);
			this.PreliminaryReports = new AlneDex.Mvc.Marketplace.Tendering.Models.PreliminaryReportModelValueNodeCollectionValueNode();
			this.AddChildNode(PreliminaryReports);
			this.CurrentPreliminaryReportAux = new AlneDex.Mvc.Marketplace.Tendering.Models.PreliminaryReportModelValueNode();
			this.AddChildNode(CurrentPreliminaryReportAux);
			this.SelectedPRDocumentsIds = new Int64ValueNodeCollection();
			this.AddChildNode(SelectedPRDocumentsIds);
			this.IsSelectedAllLots = new BooleanValueNode();
			this.AddChildNode(IsSelectedAllLots);
			this.ComparativeEvaluationUniqueIdentifier = new StringValueNode();
			this.AddChildNode(ComparativeEvaluationUniqueIdentifier);
			this.EvaluationMethod = new AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigMethodValueNode();
			this.AddChildNode(EvaluationMethod);
			this.IsEvaluationAreaVisible = new BooleanValueNode();
			this.AddChildNode(IsEvaluationAreaVisible);
			this.CurrentAwardedSuppliersContracts = new AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierContractReportModelValueNodeCollectionValueNode();
			this.AddChildNode(CurrentAwardedSuppliersContracts);
			this.HasAwardSupplierReports = new BooleanValueNode();
			this.AddChildNode(HasAwardSupplierReports);
			this.IsParticipantsViewSelected = new BooleanValueNode();
			this.AddChildNode(IsParticipantsViewSelected);
			// The final report nodes mirror the preliminary report group: a current report, a list
			// of reports, their documents and the selected document ids.
			this.CurrentFinalReport = new AlneDex.Mvc.Marketplace.Tendering.Models.FinalReportModelValueNode();
			this.AddChildNode(CurrentFinalReport);
			this.FinalReports = new AlneDex.Mvc.Marketplace.Tendering.Models.FinalReportModelValueNodeCollectionValueNode();
			this.AddChildNode(FinalReports);
			this.FinalReportDocuments = new Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNodeCollectionValueNode();
			this.AddChildNode(FinalReportDocuments);
			this.SelectedFRDocumentsIds = new Int64ValueNodeCollection();
			this.AddChildNode(SelectedFRDocumentsIds);
			this.IsSendPreliminaryReportActionAvailable = new BooleanValueNode();
			this.AddChildNode(IsSendPreliminaryReportActionAvailable);
			this.IsCreateNewPreliminaryReportActionEnabled = new BooleanValueNode();
			this.AddChildNode(IsCreateNewPreliminaryReportActionEnabled);
			this.IsCreateNewFinalReportActionEnabled = new BooleanValueNode();
			this.AddChildNode(IsCreateNewFinalReportActionEnabled);
			this.HasReports = new BooleanValueNode();
			this.AddChildNode(HasReports);
			this.CurrentContractUniqueIdentifier = new StringValueNode();
			this.AddChildNode(CurrentContractUniqueIdentifier);
			// CurrentAwardTotalValue is a decimal node, while CurrentAwardTotalValueExtended is a
			// separate string node. Nothing here derives one from the other.
			this.CurrentAwardTotalValue = new DecimalValueNode();
			this.AddChildNode(CurrentAwardTotalValue);
			this.CurrentAwardTotalValueExtended = new StringValueNode();
			this.AddChildNode(CurrentAwardTotalValueExtended);
			this.SelectedLotUniqueIdentifier = new StringValueNode();
			this.AddChildNode(SelectedLotUniqueIdentifier);
			this.PartyQualificationListSearchCriteria = new StringValueNode();
			this.AddChildNode(PartyQualificationListSearchCriteria);
			this.PartyQualificationItemListSearchCriteria = new StringValueNode();
			this.AddChildNode(PartyQualificationItemListSearchCriteria);
			// Cost, sales and ceiling price visibility are three independent flags, so any
			// combination of the three can be stored.
			this.ShowCostPrice = new BooleanValueNode();
			this.AddChildNode(ShowCostPrice);
			this.ShowSalesPrice = new BooleanValueNode();
			this.AddChildNode(ShowSalesPrice);
			this.ShowCeilingPrice = new BooleanValueNode();
			this.AddChildNode(ShowCeilingPrice);
			this.ScreenConfigurationName = new StringValueNode();
			this.AddChildNode(ScreenConfigurationName);
			this.MandatoryToReplyAllObjections = new BooleanValueNode();
			this.AddChildNode(MandatoryToReplyAllObjections);
			this.StepReportsIsVisible = new BooleanValueNode();
			this.AddChildNode(StepReportsIsVisible);
			// Award attachment paging keeps the loaded page and a start and end index as Int32
			// nodes. These sit alongside the attachment selector and attachment list created
			// earlier.
			this.LoadedAwardAttachmentsPage = new Int32ValueNode();
			this.AddChildNode(LoadedAwardAttachmentsPage);
			this.AwardAttachmentsStartIndex = new Int32ValueNode();
			this.AddChildNode(AwardAttachmentsStartIndex);
			this.AwardAttachmentsEndIndex = new Int32ValueNode();
			this.AddChildNode(AwardAttachmentsEndIndex);
			// The nodes with the Aux suffix, for report documents, the announcement message and
			// the report type, are additional holders next to the main report nodes.
			this.ReportDocumentsAux = new Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNodeCollectionValueNode();
			this.AddChildNode(ReportDocumentsAux);
			this.AnnouncementMessageAux = new StringValueNode();
			this.AddChildNode(AnnouncementMessageAux);
			this.ReportTypeAux = new StringValueNode();
			this.AddChildNode(ReportTypeAux);
			this.ReportDetailsSupportTitle = new StringValueNode();
			this.AddChildNode(ReportDetailsSupportTitle);
			this.PreliminaryReportsSentOnSpanLabel = new StringValueNode();
			this.AddChildNode(PreliminaryReportsSentOnSpanLabel);
			this.PreliminaryReportObjectionsDueDateExpired = new BooleanValueNode();
			this.AddChildNode(PreliminaryReportObjectionsDueDateExpired);
			this.ForceReadOnlyMode = new BooleanValueNode();
			this.AddChildNode(ForceReadOnlyMode);
			this.NewState = new StringValueNode();
			this.AddChildNode(NewState);
			// QuestionnaireNumberOfItems is a collection of key-value pairs with integer values,
			// taken from the common library models.
			this.QuestionnaireNumberOfItems = new Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValueIntPairModelValueNodeCollectionValueNode();
			this.AddChildNode(QuestionnaireNumberOfItems);
			this.MultipleWinnerPerLot = new BooleanValueNode();
			this.AddChildNode(MultipleWinnerPerLot);
			this.DisclaimerAgreement = new BooleanValueNode();
			this.AddChildNode(DisclaimerAgreement);
			this.CurrentCurrency = new Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModelValueNode();
			this.AddChildNode(CurrentCurrency);
			this.ListLotIdentifierCanBeAwarded = new StringValueNodeCollection();
			this.AddChildNode(ListLotIdentifierCanBeAwarded);
			// From here to the end, most string nodes hold model keys for related views, such as
			// the identifiers summary, the comparative evaluation trees, the map resume, the award
			// tree view, the reply assessment change and the map view. The two qualification list
			// sort orders sit among them.
			this.IdentifiersSummaryWidgetModelKey = new StringValueNode();
			this.AddChildNode(IdentifiersSummaryWidgetModelKey);
			this.ComparativeEvaluationTreeModelKey = new StringValueNode();
			this.AddChildNode(ComparativeEvaluationTreeModelKey);
			this.PartyQualificationListSortOrder = new StringValueNode();
			this.AddChildNode(PartyQualificationListSortOrder);
			this.PartyAndItemsQualificationListSortOrder = new StringValueNode();
			this.AddChildNode(PartyAndItemsQualificationListSortOrder);
			this.MapResumeModelKey = new StringValueNode();
			this.AddChildNode(MapResumeModelKey);
			this.AwardTreeViewModelKey = new StringValueNode();
			this.AddChildNode(AwardTreeViewModelKey);
			this.ChangeReplyAssessmentModelKey = new StringValueNode();
			this.AddChildNode(ChangeReplyAssessmentModelKey);
			this.MapViewModelKey = new StringValueNode();
			this.AddChildNode(MapViewModelKey);
			this.ComparativeEvaluationTreeSVModelKey = new StringValueNode();
			this.AddChildNode(ComparativeEvaluationTreeSVModelKey);
			// The validator is assigned only after every child node exists and is attached. When
			// the constructor returns, the model therefore has its full tree and an
			// AwardEditModelValidator on base.Validator, created new for each model instance.
			base.Validator = new AwardEditModelValidator();
		}
	}
}

#pragma warning restore CS1591
