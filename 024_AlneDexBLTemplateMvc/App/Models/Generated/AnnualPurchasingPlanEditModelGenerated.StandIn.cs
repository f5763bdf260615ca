// Stand-in for the product's own generated code (not in the first commit): the generated base of the annual purchasing plan edit's
// model, with the members that the screen, its dialogs and the plan's workflow view read, each node made and added to the tree when
// the model is made (but the sub-procedure types, which the concrete model builds from the cache at each read), the init action
// (View while none is given) and the current perspectives of the screen and of its acquisition dialog (Default while none is set).
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.BLTemplate.Mvc.App.Models.Generated
{
    [Serializable]
    public abstract partial class AnnualPurchasingPlanEditModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// Null here means the constructor was given no init action. The InitAction getter writes
        /// View into this field on its first read, so unlike the three perspective fields below it
        /// does not stay null once anything has looked at it.
        /// </summary>
        private AnnualPurchasingPlanEditInitActionEnum? _initAction;
        /// <summary>
        /// Holds initPerspective exactly as passed, null included. The CurrentPerspective getter
        /// turns null into Default without writing it back, so "never set" and "set to Default" are
        /// stored differently here even though both read as Default.
        /// </summary>
        private AnnualPurchasingPlanEditPerspectiveEnum? _enumCurrentPerspective;
        /// <summary>
        /// The constructor does not touch this field, so every new model starts with it null and
        /// CurrentPerspective_AddAcquisition reads Default until its setter is called with
        /// CreateACQ or Default.
        /// </summary>
        private AnnualPurchasingPlanEditAddAcquisitionPerspectiveEnum? _enumCurrentPerspective_AddAcquisition;
        /// <summary>
        /// Follows the same rule as the acquisition dialog's field. It is null at construction,
        /// CurrentPerspective_AddNeed reads it as Default, and that property's setter is the only
        /// member here that writes it.
        /// </summary>
        private AnnualPurchasingPlanEditAddNeedPerspectiveEnum? _enumCurrentPerspective_AddNeed;

        /// <summary>
        /// Both arguments are nullable and are stored as given, so null leaves the choice to the
        /// getters' defaults. The class is abstract, so this runs only as the base step of a
        /// derived model's constructor, before that constructor's own body. Example: a derived
        /// model built with (null, ViewAPP) reads InitAction as View, CurrentPerspective as
        /// ViewAPP, and CurrentPerspective_AddAcquisition, CurrentPerspective_AddNeed and
        /// CurrentPerspective_RelateWithProcedure as Default.
        /// </summary>
        public AnnualPurchasingPlanEditModelGenerated(AnnualPurchasingPlanEditInitActionEnum? initAction, AnnualPurchasingPlanEditPerspectiveEnum? initPerspective)
        {
            // Neither this line nor the InitAction setter checks the range. Any value of the enum
            // type is kept and later returned, including one cast from an integer outside its
            // declared members.
            _initAction = initAction;
            // Only the main screen's perspective comes from the caller. The fields for the
            // acquisition, need and relate-with-procedure dialogs are left null here and read as
            // Default.
            _enumCurrentPerspective = initPerspective;
            // The model's own identifier is built and assigned before any child is attached. Every
            // AddChildNode call below therefore runs on a model whose NodeId already carries this
            // name and owner.
            NodeIdentifier nodeIdentifier = new NodeIdentifier();
            // The name is a fixed literal, so every instance of every derived model gets the same
            // NodeId name.
            nodeIdentifier.Name = "AnnualPurchasingPlanEditModel";
            // Owner is the only part of the identifier set here that differs from one model
            // instance to the next.
            nodeIdentifier.Owner = this;
            NodeId = nodeIdentifier;
            // Each node is created and then attached, one property at a time. The assignment must
            // come first, because AddChildNode is given the property's current value and would
            // receive null if the two lines were swapped. The list runs in ordinal order of the
            // property names, so uppercase names come before hasImportErrors, which starts in
            // lowercase and is attached last. In all, 135 nodes are built and attached between
            // here and hasImportErrors.
            APPCreateAuthorName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            // These properties are virtual, so this assignment and the read passed to AddChildNode
            // both go through any override a derived model declares. Both run before the derived
            // constructor's body, so such an override cannot rely on fields that body sets.
            this.AddChildNode(APPCreateAuthorName);
            AcqUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(AcqUniqueIdentifier);
            // This is one of four separate collections of this category type built here, with
            // CategoriesAcquisitionFilterList, CategoriesNeedFilterList and
            // RelateWithProcedureCategoryList. Each gets its own instance, so filling one leaves
            // the others as they were.
            AcquisitionCategoryList = new Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNodeCollectionValueNode();
            this.AddChildNode(AcquisitionCategoryList);
            // This collection has a single counterpart of its element type,
            // SelectedLocationDelete. The two are distinct nodes, and nothing here keeps the
            // single node tied to an entry of the list.
            AcquisitionLocationList = new Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNodeCollectionValueNode();
            this.AddChildNode(AcquisitionLocationList);
            AcquisitionRemoveContextMenuVisible = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(AcquisitionRemoveContextMenuVisible);
            // AcquisitionToRelateWithProcedure, CurrentAnnualPurchasingPlanA and
            // CurrentAnnualPurchasingPlanN share this node type, but each gets a fresh instance.
            // Changing one of the three therefore never shows up in the others.
            AcquisitionToRelateWithProcedure = new AlneDex.Mvc.Marketplace.App.Models.AnnualPurchasingPlanNAModelValueNode();
            this.AddChildNode(AcquisitionToRelateWithProcedure);
            // The six acquisition list nodes built here each have a need counterpart built
            // separately below: EndIndex, MaintainPreviousValues, PageNumber, QuickSearchText,
            // SearchResult and StartIndex. Nothing in this class derives one index or page value
            // from another. Any relation between start, end and page number has to be kept by
            // whoever writes them.
            AcquisitionsEndIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(AcquisitionsEndIndex);
            AcquisitionsMaintainPreviousValues = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(AcquisitionsMaintainPreviousValues);
            AcquisitionsPageNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(AcquisitionsPageNumber);
            AcquisitionsQuickSearchText = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(AcquisitionsQuickSearchText);
            // Its need counterpart, NeedsSearchResult, has a different collection type, so results
            // of one list cannot be moved into the other node as they are.
            AcquisitionsSearchResult = new AlneDex.Mvc.Marketplace.App.Models.AcquisitionsSearchQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(AcquisitionsSearchResult);
            AcquisitionsStartIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(AcquisitionsStartIndex);
            ActionTypeActive = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(ActionTypeActive);
            AdditionalNeedsCurrentCount = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(AdditionalNeedsCurrentCount);
            // Five nodes of this string collection type are built: AllowedOperationTypeFilters,
            // CompanyUserCodes, ImportingValidationListErrors, RelatedProceduresIncModelKey and
            // ValidationListErrors. Each is a separate instance.
            AllowedOperationTypeFilters = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection();
            this.AddChildNode(AllowedOperationTypeFilters);
            AnnualPurchasingPlanEditTreeViewModelKey = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(AnnualPurchasingPlanEditTreeViewModelKey);
            AnnualPurchasingPlanTaskAlertsCallbackAction = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(AnnualPurchasingPlanTaskAlertsCallbackAction);
            ApprovalWorkflowUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(ApprovalWorkflowUniqueIdentifier);
            // AsyncRequestId, BuyerDossierId, OriginalAppTeamId and PPIId are the Int64ValueNode
            // members built here. Each is independent, and nothing here sets their values.
            AsyncRequestId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(AsyncRequestId);
            // AvailableTeams is a collection of team models, while Team, built further down, is a
            // single node of the element type. Nothing here ties Team to one entry of
            // AvailableTeams.
            AvailableTeams = new AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNodeCollectionValueNode();
            this.AddChildNode(AvailableTeams);
            AvailableUsersGroups = new AlneDex.Mvc.Marketplace.ProcedureTeams.Models.UsersGroupModelValueNodeCollectionValueNode();
            this.AddChildNode(AvailableUsersGroups);
            BUs = new AlneDex.Mvc.Marketplace.Businessunits.Models.GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(BUs);
            // BudgetOrigin, ExpectedDurationUnit, FutureBudgetState and MonthsList are the four
            // list nodes taken from the MvcBase common models. They are typed differently from the
            // TreeModel value nodes, but they are attached to the tree in the same way.
            BudgetOrigin = new Fenlalio.CommonLibrary.MvcBase.Common.Models.BudgetOriginLOVValueNodeCollection();
            this.AddChildNode(BudgetOrigin);
            BusinessOperationName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(BusinessOperationName);
            BuyerDossierId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(BuyerDossierId);
            BuyerDossierReference = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(BuyerDossierReference);
            CanChangeTeam = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(CanChangeTeam);
            CategoriesAcquisitionFilterList = new Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNodeCollectionValueNode();
            this.AddChildNode(CategoriesAcquisitionFilterList);
            CategoriesNeedFilterList = new Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNodeCollectionValueNode();
            this.AddChildNode(CategoriesNeedFilterList);
            CategorizationCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(CategorizationCode);
            CategorizationMainIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(CategorizationMainIdentifier);
            ChangeDocStatePostbackArguments = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(ChangeDocStatePostbackArguments);
            Companies = new AlneDex.Mvc.Marketplace.References.Models.CompanyRefModelValueNodeCollectionValueNode();
            this.AddChildNode(Companies);
            CompanyUserCodes = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection();
            this.AddChildNode(CompanyUserCodes);
            CountryRootCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(CountryRootCode);
            // CurrentAnnualPurchasingPlan has its own model type. The A and N nodes built next
            // share a different type with AcquisitionToRelateWithProcedure.
            CurrentAnnualPurchasingPlan = new AlneDex.Mvc.Marketplace.App.Models.AnnualPurchasingPlanModelValueNode();
            this.AddChildNode(CurrentAnnualPurchasingPlan);
            CurrentAnnualPurchasingPlanA = new AlneDex.Mvc.Marketplace.App.Models.AnnualPurchasingPlanNAModelValueNode();
            this.AddChildNode(CurrentAnnualPurchasingPlanA);
            CurrentAnnualPurchasingPlanN = new AlneDex.Mvc.Marketplace.App.Models.AnnualPurchasingPlanNAModelValueNode();
            this.AddChildNode(CurrentAnnualPurchasingPlanN);
            CurrentRemoveItem = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(CurrentRemoveItem);
            CurrentRemoveItemDescription = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(CurrentRemoveItemDescription);
            // CurrentStep is a node in the tree, but StepManager is not built in this constructor.
            // Code that reads the step manager cannot count on this constructor having set it.
            CurrentStep = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModelValueNode();
            this.AddChildNode(CurrentStep);
            DocumentType = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(DocumentType);
            EnableProcedureType = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(EnableProcedureType);
            // Six Int64 collections are built as separate instances: ExcludedAcquisitions,
            // ExcludedNeeds, ProcedureSelection, SelectedAcquistions, SelectedNeeds and
            // SelectedRelatedProcedures. Nothing here keeps an id out of one collection when it
            // appears in another.
            ExcludedAcquisitions = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection();
            this.AddChildNode(ExcludedAcquisitions);
            ExcludedNeeds = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection();
            this.AddChildNode(ExcludedNeeds);
            ExecuteAcquisitionsSearch = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(ExecuteAcquisitionsSearch);
            ExecuteNeedsSearch = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(ExecuteNeedsSearch);
            ExpectedDurationUnit = new Fenlalio.CommonLibrary.MvcBase.Common.Models.ExpectedDurationUnitLOVValueNodeCollection();
            this.AddChildNode(ExpectedDurationUnit);
            FoundBusinessOperations = new AlneDex.Mvc.Marketplace.Operations.Models.OperationModelValueNodeCollectionValueNode();
            this.AddChildNode(FoundBusinessOperations);
            FutureBudgetState = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FutureBudgetStateLOVValueNodeCollection();
            this.AddChildNode(FutureBudgetState);
            // The four HasAccessTo nodes are plain Boolean nodes whose values are never set in
            // this class. Whatever they hold after construction comes from the node type itself
            // until other code writes them.
            HasAccessToCreateAPP = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(HasAccessToCreateAPP);
            HasAccessToManageTeam = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(HasAccessToManageTeam);
            HasAccessToViewAPP = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(HasAccessToViewAPP);
            HasAccessToWriteAPP = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(HasAccessToWriteAPP);
            HasAppCloningFinished = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(HasAppCloningFinished);
            HasAppImportingFinished = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(HasAppImportingFinished);
            HidePreviousVersions = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(HidePreviousVersions);
            ImportErrorMessages = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(ImportErrorMessages);
            ImportSuccessMessage = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(ImportSuccessMessage);
            ImportWarningMessage = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(ImportWarningMessage);
            ImportingValidationListErrors = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection();
            this.AddChildNode(ImportingValidationListErrors);
            IsPostBack = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(IsPostBack);
            IsTeamEditable = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(IsTeamEditable);
            LatestAPP = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(LatestAPP);
            // ListRelatedProcedures, SelectedRelatedProcedures and RelatedProceduresIncModelKey
            // have three different types. Nothing here keeps their entry counts in step.
            ListRelatedProcedures = new AlneDex.Mvc.Marketplace.App.Models.AcquisitionRelatedProceduresModelValueNodeCollectionValueNode();
            this.AddChildNode(ListRelatedProcedures);
            LoadedAcquisitionPage = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(LoadedAcquisitionPage);
            LoadedNeedPage = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(LoadedNeedPage);
            LockSteps = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(LockSteps);
            ManageAnnualPurchasingPlanWorkflowViewModelKey = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(ManageAnnualPurchasingPlanWorkflowViewModelKey);
            MessageInfoAcquisitions = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(MessageInfoAcquisitions);
            MessageInfoFooter = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(MessageInfoFooter);
            MessageInfoHeader = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(MessageInfoHeader);
            MessageInfoNeeds = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(MessageInfoNeeds);
            // MinimaCuantiaPercentage is the only DecimalValueNode built either by this
            // constructor or by InitializeRelateWithProcedureNodes.
            MinimaCuantiaPercentage = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode();
            this.AddChildNode(MinimaCuantiaPercentage);
            MonthsList = new Fenlalio.CommonLibrary.MvcBase.Common.Models.MonthLOVValueNodeCollection();
            this.AddChildNode(MonthsList);
            NeedRemoveContextMenuVisible = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(NeedRemoveContextMenuVisible);
            NeedsEndIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(NeedsEndIndex);
            NeedsMaintainPreviousValues = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(NeedsMaintainPreviousValues);
            NeedsPageNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(NeedsPageNumber);
            NeedsQuickSearchText = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(NeedsQuickSearchText);
            NeedsSearchResult = new AlneDex.Mvc.Marketplace.App.Models.NeedsSearchQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(NeedsSearchResult);
            NeedsStartIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(NeedsStartIndex);
            OperationErrorMessage = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(OperationErrorMessage);
            OriginalAppTeamId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(OriginalAppTeamId);
            // Nine PPCAction…Available Boolean nodes are built in a row here.
            // PPCActionRelateWithProcedures has a different name pattern and is built by
            // InitializeRelateWithProcedureNodes, not in this list.
            PPCActionAddAcquisitionAvailable = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(PPCActionAddAcquisitionAvailable);
            PPCActionAddNeedAvailable = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(PPCActionAddNeedAvailable);
            PPCActionExportAcquisitionsAvailable = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(PPCActionExportAcquisitionsAvailable);
            PPCActionExportNeedsAvailable = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(PPCActionExportNeedsAvailable);
            PPCActionImportAcquisitionsAvailable = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(PPCActionImportAcquisitionsAvailable);
            PPCActionImportNeedsAvailable = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(PPCActionImportNeedsAvailable);
            PPCActionRemoveAcquisitionAvailable = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(PPCActionRemoveAcquisitionAvailable);
            PPCActionRemoveNeedAvailable = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(PPCActionRemoveNeedAvailable);
            PPCActionSaveAcquisitionNeedAvailable = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(PPCActionSaveAcquisitionNeedAvailable);
            PPIId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(PPIId);
            PlanedAcquisitionCurrentCount = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(PlanedAcquisitionCurrentCount);
            PreviousVersionsList = new AlneDex.Mvc.Marketplace.App.Models.GetAPPPreviousVersionListQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(PreviousVersionsList);
            ProcedureHookName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(ProcedureHookName);
            // ProcedureProfileCatalogList, ProcedureProfileCatalogSearchResultList and
            // ProcedureSelectionEntities share this collection type, but each gets its own
            // instance. Copying entries between them has to be done explicitly.
            ProcedureProfileCatalogList = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModelValueNodeCollectionValueNode();
            this.AddChildNode(ProcedureProfileCatalogList);
            ProcedureProfileCatalogSearchResultList = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModelValueNodeCollectionValueNode();
            this.AddChildNode(ProcedureProfileCatalogSearchResultList);
            ProcedureSelection = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection();
            this.AddChildNode(ProcedureSelection);
            ProcedureSelectionEntities = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModelValueNodeCollectionValueNode();
            this.AddChildNode(ProcedureSelectionEntities);
            ProcedureSelectionText = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(ProcedureSelectionText);
            // ProcedureWithSubTypeListXML is a plain string node. Nothing in this class parses it
            // or keeps it in step with SubProcedureTypeListFiltered.
            ProcedureWithSubTypeListXML = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(ProcedureWithSubTypeListXML);
            ProfileName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(ProfileName);
            RelateWithProcedureCategoryList = new Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNodeCollectionValueNode();
            this.AddChildNode(RelateWithProcedureCategoryList);
            RelateWithProcedureQuickSearchText = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(RelateWithProcedureQuickSearchText);
            RelateWithProcedureTypeFromAcquisition = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(RelateWithProcedureTypeFromAcquisition);
            RelatedProceduresIncModelKey = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection();
            this.AddChildNode(RelatedProceduresIncModelKey);
            SelectAllAcq = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(SelectAllAcq);
            SelectAllAcqItems = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(SelectAllAcqItems);
            SelectAllNeed = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(SelectAllNeed);
            SelectAllNeedItems = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(SelectAllNeedItems);
            SelectedAcquistions = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection();
            this.AddChildNode(SelectedAcquistions);
            // Three single category nodes are built here: SelectedCategoriesAcquisitionDelete,
            // SelectedCategoriesNeedDelete and SelectedCategoryDelete. A fourth,
            // RelateWithProcedureSelectedCategoryDelete, comes from
            // InitializeRelateWithProcedureNodes. All four are distinct instances.
            SelectedCategoriesAcquisitionDelete = new Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode();
            this.AddChildNode(SelectedCategoriesAcquisitionDelete);
            SelectedCategoriesNeedDelete = new Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode();
            this.AddChildNode(SelectedCategoriesNeedDelete);
            SelectedCategoryDelete = new Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode();
            this.AddChildNode(SelectedCategoryDelete);
            SelectedCityName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(SelectedCityName);
            SelectedCountryName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(SelectedCountryName);
            SelectedLocationDelete = new Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNode();
            this.AddChildNode(SelectedLocationDelete);
            SelectedLocationName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(SelectedLocationName);
            SelectedNeeds = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection();
            this.AddChildNode(SelectedNeeds);
            // SelectedPPCToDelete is a single node of the element type that the three procedure
            // profile catalog collections hold. It is a separate instance, so setting it does not
            // remove anything from those collections.
            SelectedPPCToDelete = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModelValueNode();
            this.AddChildNode(SelectedPPCToDelete);
            SelectedProvinceName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(SelectedProvinceName);
            SelectedRelatedProcedures = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection();
            this.AddChildNode(SelectedRelatedProcedures);
            ShowSubProcedureType = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(ShowSubProcedureType);
            ShowTeamAlert = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(ShowTeamAlert);
            // Only the filtered list is created and attached here. SubProcedureTypeList has the
            // same type but is left unassigned by this constructor.
            SubProcedureTypeListFiltered = new AlneDex.Mvc.Community.SupportData.Models.SubProcedureTypeItemModelValueNodeCollectionValueNode();
            this.AddChildNode(SubProcedureTypeListFiltered);
            TaskApprovalModelKey = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(TaskApprovalModelKey);
            TaskOwnersValidation = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(TaskOwnersValidation);
            Team = new AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNode();
            this.AddChildNode(Team);
            Users = new AlneDex.Mvc.Marketplace.References.Models.UserRefModelValueNodeCollectionValueNode();
            this.AddChildNode(Users);
            UsingTeams = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(UsingTeams);
            ValidationListErrors = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection();
            this.AddChildNode(ValidationListErrors);
            // YearsList is a collection of Int32 values, while SelectYear, built by
            // InitializeRelateWithProcedureNodes, is a single Int32 node. Nothing here checks that
            // SelectYear holds one of the listed years.
            YearsList = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNodeCollection();
            this.AddChildNode(YearsList);
            // This is the last node in the ordinal-ordered list, because its name starts with a
            // lowercase letter.
            hasImportErrors = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(hasImportErrors);
            // Runs after the 135 nodes above, so its seven nodes come after hasImportErrors in the
            // tree's child order. It does not set the relate-with-procedure perspective field,
            // which stays null and reads as Default.
            InitializeRelateWithProcedureNodes();
            // The validator is assigned as the final step. When the constructor returns, every
            // node property exists except SubProcedureTypeList, and StepManager is still unset.
            this.Validator = new AnnualPurchasingPlanEditModelValidator();
        }

        /// <summary>
        /// Reading this property can change state. Example: a model constructed with a null init
        /// action returns View on the first read and stores it, so a later read returns the stored
        /// View. Assigning Update afterwards makes every later read return Update.
        /// </summary>
        public AnnualPurchasingPlanEditInitActionEnum InitAction
        {
            get
            {
                // Only a null field takes this branch. A field that already holds a value, whether
                // from the constructor or the setter, is returned untouched.
                if (!_initAction.HasValue)
                {
                    // The default is written back instead of only being returned, which is why
                    // _initAction stops being null after its first read.
                    _initAction = AnnualPurchasingPlanEditInitActionEnum.View;
                }
                // This access to Value cannot throw, because the branch above guarantees the field
                // has a value by this point.
                return _initAction.Value;
            }
            // The setter takes the non-nullable enum, so once a value is stored, this property
            // offers no way back to the "none given" state.
            set { _initAction = value; }
        }

        // The perspective of its acquisition dialog (Default while none is set).
        public AnnualPurchasingPlanEditAddAcquisitionPerspectiveEnum CurrentPerspective_AddAcquisition
        {
            // Returns Default for a null field without storing it, so reading leaves the field
            // null.
            get { return _enumCurrentPerspective_AddAcquisition ?? AnnualPurchasingPlanEditAddAcquisitionPerspectiveEnum.Default; }
            // After the first assignment, the field never holds null again through this setter.
            set { _enumCurrentPerspective_AddAcquisition = value; }
        }

        // The perspective of its need dialog (Default while none is set).
        public AnnualPurchasingPlanEditAddNeedPerspectiveEnum CurrentPerspective_AddNeed
        {
            // Reads behave like the acquisition dialog's: a null field gives Default and stays
            // null.
            get { return _enumCurrentPerspective_AddNeed ?? AnnualPurchasingPlanEditAddNeedPerspectiveEnum.Default; }
            // The setter takes the non-nullable enum, so after it runs, an explicit Default cannot
            // be told apart from the unset state through this property.
            set { _enumCurrentPerspective_AddNeed = value; }
        }

        /// <summary>
        /// The enum members take their values from declaration order: Default is 0, UpdateAPP 1,
        /// ViewAPP 2 and CreateAPP 3. Casting a perspective to an integer gives those numbers.
        /// </summary>
        public AnnualPurchasingPlanEditPerspectiveEnum CurrentPerspective
        {
            // Unlike InitAction, a null field here gives Default and is not written back.
            get { return _enumCurrentPerspective ?? AnnualPurchasingPlanEditPerspectiveEnum.Default; }
            // The setter accepts any value of the enum type, including one outside its declared
            // members, and nothing here checks the value against InitAction.
            set { _enumCurrentPerspective = value; }
        }

        /// <summary>
        /// Every node property here has a protected setter, so code outside the class and its
        /// derived classes can change a node's contents but cannot swap the node. If a derived
        /// class reassigns one through the setter, the new instance is not attached to the tree,
        /// because only the constructor calls AddChildNode, and the old instance stays attached.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode APPCreateAuthorName { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AcqUniqueIdentifier { get; protected set; }

        public virtual Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNodeCollectionValueNode AcquisitionCategoryList { get; protected set; }

        public virtual Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNodeCollectionValueNode AcquisitionLocationList { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode AcquisitionRemoveContextMenuVisible { get; protected set; }

        /// <summary>
        /// The node here is separate from CurrentAnnualPurchasingPlanA and
        /// CurrentAnnualPurchasingPlanN. Putting a plan entry here does not select it in either of
        /// those nodes.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.App.Models.AnnualPurchasingPlanNAModelValueNode AcquisitionToRelateWithProcedure { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode AcquisitionsEndIndex { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode AcquisitionsMaintainPreviousValues { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode AcquisitionsPageNumber { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AcquisitionsQuickSearchText { get; protected set; }

        /// <summary>
        /// The collection instance is fixed by the constructor. Code that refreshes the results has
        /// to change its contents, not replace the node, if the tree is to see the new rows.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.App.Models.AcquisitionsSearchQueryResultSetModelValueNodeCollectionValueNode AcquisitionsSearchResult { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode AcquisitionsStartIndex { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode ActionTypeActive { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode AdditionalNeedsCurrentCount { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection AllowedOperationTypeFilters { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AnnualPurchasingPlanEditTreeViewModelKey { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AnnualPurchasingPlanTaskAlertsCallbackAction { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ApprovalWorkflowUniqueIdentifier { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode AsyncRequestId { get; protected set; }

        /// <summary>
        /// This holds the list of team models. The single Team node further down is unrelated to it
        /// unless other code links them.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNodeCollectionValueNode AvailableTeams { get; protected set; }

        public virtual AlneDex.Mvc.Marketplace.ProcedureTeams.Models.UsersGroupModelValueNodeCollectionValueNode AvailableUsersGroups { get; protected set; }

        public virtual AlneDex.Mvc.Marketplace.Businessunits.Models.GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode BUs { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.BudgetOriginLOVValueNodeCollection BudgetOrigin { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode BusinessOperationName { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode BuyerDossierId { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode BuyerDossierReference { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode CanChangeTeam { get; protected set; }

        public virtual Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNodeCollectionValueNode CategoriesAcquisitionFilterList { get; protected set; }

        public virtual Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNodeCollectionValueNode CategoriesNeedFilterList { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CategorizationCode { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CategorizationMainIdentifier { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ChangeDocStatePostbackArguments { get; protected set; }

        public virtual AlneDex.Mvc.Marketplace.References.Models.CompanyRefModelValueNodeCollectionValueNode Companies { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection CompanyUserCodes { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CountryRootCode { get; protected set; }

        /// <summary>
        /// CurrentAnnualPurchasingPlan has a different type from the A and N nodes that follow, so
        /// values cannot be passed between them without conversion.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.App.Models.AnnualPurchasingPlanModelValueNode CurrentAnnualPurchasingPlan { get; protected set; }

        /// <summary>
        /// CurrentAnnualPurchasingPlanA and CurrentAnnualPurchasingPlanN are built as separate
        /// instances of one type. A change to one is not reflected in the other.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.App.Models.AnnualPurchasingPlanNAModelValueNode CurrentAnnualPurchasingPlanA { get; protected set; }

        public virtual AlneDex.Mvc.Marketplace.App.Models.AnnualPurchasingPlanNAModelValueNode CurrentAnnualPurchasingPlanN { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode CurrentRemoveItem { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CurrentRemoveItemDescription { get; protected set; }

        /// <summary>
        /// A node for a single step's metadata, attached to the tree by the constructor. Unlike
        /// StepManager, code can expect it to exist as soon as construction ends.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModelValueNode CurrentStep { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DocumentType { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode EnableProcedureType { get; protected set; }

        /// <summary>
        /// One of six independent Int64 collections. Keeping its ids disjoint from the selected
        /// ones is not enforced anywhere in this class.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection ExcludedAcquisitions { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection ExcludedNeeds { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ExecuteAcquisitionsSearch { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ExecuteNeedsSearch { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.ExpectedDurationUnitLOVValueNodeCollection ExpectedDurationUnit { get; protected set; }

        public virtual AlneDex.Mvc.Marketplace.Operations.Models.OperationModelValueNodeCollectionValueNode FoundBusinessOperations { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FutureBudgetStateLOVValueNodeCollection FutureBudgetState { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode HasAccessToCreateAPP { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode HasAccessToManageTeam { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode HasAccessToViewAPP { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode HasAccessToWriteAPP { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode HasAppCloningFinished { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode HasAppImportingFinished { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode HidePreviousVersions { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ImportErrorMessages { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ImportSuccessMessage { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ImportWarningMessage { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection ImportingValidationListErrors { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsPostBack { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsTeamEditable { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode LatestAPP { get; protected set; }

        /// <summary>
        /// The related-procedure collection, typed by its own model. Its entries and the ids in
        /// SelectedRelatedProcedures are kept by separate nodes.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.App.Models.AcquisitionRelatedProceduresModelValueNodeCollectionValueNode ListRelatedProcedures { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode LoadedAcquisitionPage { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode LoadedNeedPage { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode LockSteps { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ManageAnnualPurchasingPlanWorkflowViewModelKey { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode MessageInfoAcquisitions { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode MessageInfoFooter { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode MessageInfoHeader { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode MessageInfoNeeds { get; protected set; }

        /// <summary>
        /// The model's only decimal node. Its numeric range is whatever DecimalValueNode accepts,
        /// since nothing here limits it.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode MinimaCuantiaPercentage { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.MonthLOVValueNodeCollection MonthsList { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode NeedRemoveContextMenuVisible { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode NeedsEndIndex { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode NeedsMaintainPreviousValues { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode NeedsPageNumber { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode NeedsQuickSearchText { get; protected set; }

        public virtual AlneDex.Mvc.Marketplace.App.Models.NeedsSearchQueryResultSetModelValueNodeCollectionValueNode NeedsSearchResult { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode NeedsStartIndex { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode OperationErrorMessage { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode OriginalAppTeamId { get; protected set; }

        /// <summary>
        /// The PPCAction…Available flags are independent Boolean nodes. Nothing in this class
        /// derives them from each other or from the HasAccessTo flags.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode PPCActionAddAcquisitionAvailable { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode PPCActionAddNeedAvailable { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode PPCActionExportAcquisitionsAvailable { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode PPCActionExportNeedsAvailable { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode PPCActionImportAcquisitionsAvailable { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode PPCActionImportNeedsAvailable { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode PPCActionRemoveAcquisitionAvailable { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode PPCActionRemoveNeedAvailable { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode PPCActionSaveAcquisitionNeedAvailable { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode PPIId { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode PlanedAcquisitionCurrentCount { get; protected set; }

        public virtual AlneDex.Mvc.Marketplace.App.Models.GetAPPPreviousVersionListQueryResultSetModelValueNodeCollectionValueNode PreviousVersionsList { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ProcedureHookName { get; protected set; }

        /// <summary>
        /// One of three separate collections of procedure profile catalog models. The search result
        /// and selection collections do not share entries with it.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModelValueNodeCollectionValueNode ProcedureProfileCatalogList { get; protected set; }

        public virtual AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModelValueNodeCollectionValueNode ProcedureProfileCatalogSearchResultList { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection ProcedureSelection { get; protected set; }

        public virtual AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModelValueNodeCollectionValueNode ProcedureSelectionEntities { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ProcedureSelectionText { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ProcedureWithSubTypeListXML { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ProfileName { get; protected set; }

        public virtual Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNodeCollectionValueNode RelateWithProcedureCategoryList { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode RelateWithProcedureQuickSearchText { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode RelateWithProcedureTypeFromAcquisition { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection RelatedProceduresIncModelKey { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode SelectAllAcq { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode SelectAllAcqItems { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode SelectAllNeed { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode SelectAllNeedItems { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection SelectedAcquistions { get; protected set; }

        /// <summary>
        /// One of four distinct single category nodes. Clearing one leaves the other three as they
        /// were.
        /// </summary>
        public virtual Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode SelectedCategoriesAcquisitionDelete { get; protected set; }

        public virtual Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode SelectedCategoriesNeedDelete { get; protected set; }

        public virtual Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode SelectedCategoryDelete { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SelectedCityName { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SelectedCountryName { get; protected set; }

        /// <summary>
        /// A single location node, distinct from the entries of AcquisitionLocationList.
        /// </summary>
        public virtual Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNode SelectedLocationDelete { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SelectedLocationName { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection SelectedNeeds { get; protected set; }

        /// <summary>
        /// A single catalog model node that does not point into any of the three catalog
        /// collections.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModelValueNode SelectedPPCToDelete { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SelectedProvinceName { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection SelectedRelatedProcedures { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ShowSubProcedureType { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ShowTeamAlert { get; protected set; }

        /// <summary>
        /// The only member here with a public setter that the constructor never sets. No
        /// AddChildNode call is made for it, so it is not one of the model's tree children and
        /// reads null until something assigns it.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.Models.MVCStepManager StepManager { get; set; }

        /// <summary>
        /// The constructor neither creates this node nor attaches it. In this class it reads null
        /// until a derived class sets it through the protected setter or overrides the getter, so
        /// callers must not assume it exists just because SubProcedureTypeListFiltered does.
        /// </summary>
        public virtual AlneDex.Mvc.Community.SupportData.Models.SubProcedureTypeItemModelValueNodeCollectionValueNode SubProcedureTypeList { get; protected set; }

        /// <summary>
        /// Built and attached by the constructor, so unlike SubProcedureTypeList it exists as soon
        /// as construction ends.
        /// </summary>
        public virtual AlneDex.Mvc.Community.SupportData.Models.SubProcedureTypeItemModelValueNodeCollectionValueNode SubProcedureTypeListFiltered { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode TaskApprovalModelKey { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode TaskOwnersValidation { get; protected set; }

        /// <summary>
        /// A single team node, separate from the entries of AvailableTeams.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNode Team { get; protected set; }

        public virtual AlneDex.Mvc.Marketplace.References.Models.UserRefModelValueNodeCollectionValueNode Users { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode UsingTeams { get; protected set; }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection ValidationListErrors { get; protected set; }

        /// <summary>
        /// A collection of Int32 years, distinct from the single SelectYear node.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNodeCollection YearsList { get; protected set; }

        /// <summary>
        /// Declared with a lowercase first letter. C# names are case-sensitive, so references must
        /// use this exact spelling.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode hasImportErrors { get; protected set; }
    }
}
