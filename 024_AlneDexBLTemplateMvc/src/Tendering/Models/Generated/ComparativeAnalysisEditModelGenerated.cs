/*
 * Defines the abstract generated base of an edit model that keeps its state as a tree of typed
 * value nodes: booleans, strings, dates, integers, collections and nested model nodes. The
 * constructor creates each node, attaches it as a child of this model and then installs a
 * ComparativeAnalysisEditModelValidator, so any concrete subclass starts with a fully populated
 * tree. IsDirty combines the dirty flag of the base with that of every node field into one answer,
 * so it has to stay in step with the field list whenever a node is added or removed. InitAction
 * and CurrentPerspective hold the nullable values passed to the constructor and fall back to
 * defaults when read. FillRequiredModelAttributes marks the current analysis's Reference node as
 * required when an analysis is present.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.Fenlalioconnect.Models;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Marketplace.OpportunityBudget.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.ReferenceData.Mvc.Core.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    [System.Serializable()]
    public abstract partial class ComparativeAnalysisEditModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// Reports whether this model or any of its value nodes has changed, by OR-ing the base
        /// class's flag with the IsDirty flag of each node field in turn. The result is true as
        /// soon as one source is dirty, and false only when the base and every listed node report
        /// clean. A node that is created and registered in the constructor but left out of this
        /// expression never makes the model dirty, so this list must grow together with the field
        /// list.
        /// </summary>
        public override bool IsDirty {
            get
            {
                // The || chain short-circuits: base.IsDirty is read first, and once any operand is
                // true the remaining node flags are not read. For example, if only
                // _currentAnalysis is dirty, the base and the first two node flags are read as
                // false, _currentAnalysis returns true, and the rest are skipped. Each field is
                // dereferenced directly, so this getter relies on every node field being non-null.
                // The constructor assigns each one, but a derived class that sets one to null
                // through its protected setter makes this getter throw NullReferenceException.
                return base.IsDirty
                    || _displayFenlalioTrust.IsDirty
                    || _currentStep.IsDirty
                    || _currentAnalysis.IsDirty
                    || _analysisCreationFinished.IsDirty
                    || _selectedLotName.IsDirty
                    || _showExportableOnConnect.IsDirty
                    || _supplierBusinessCardName.IsDirty
                    || _displayRankIcons.IsDirty
                    || _selectedAnalysis.IsDirty
                    || _requestDescription.IsDirty
                    || _requestReference.IsDirty
                    || _requestName.IsDirty
                    || _requestPublishingDate.IsDirty
                    || _requestDeadlineDate.IsDirty
                    || _requestExpectedAwardDate.IsDirty
                    || _requestAllowAwardByItem.IsDirty
                    || _options.IsDirty
                    || _optionsToShow.IsDirty
                    || _lotsToCompare.IsDirty
                    || _selectedLot.IsDirty
                    || _procedureProfileLabel.IsDirty
                    || _buyerDossierUniqueIdentifier.IsDirty
                    || _businessOperationName.IsDirty
                    || _comparativeAnalysisDecisionLevels.IsDirty
                    || _supplierItemsBySupplier.IsDirty
                    || _suppliersFullSelection.IsDirty
                    || _buyerCode.IsDirty
                    || _customerCategoryCode.IsDirty
                    || _evaluationsConnect.IsDirty
                    || _awardsByArticle.IsDirty
                    || _showComparativeMap.IsDirty
                    || _comparisonMapCallbackParentModelKey.IsDirty
                    || _numberOfItemsPerPage.IsDirty
                    || _currency.IsDirty
                    || _acceptComposedResult.IsDirty
                    || _businessItemConfigName.IsDirty
                    || _intermediumDecimalPlaces.IsDirty
                    || _totalsDecimalPlaces.IsDirty
                    || _showAnalysisInformation.IsDirty
                    || _showOtherCriteriaInformation.IsDirty
                    || _comparativeAnalysisState.IsDirty
                    || _requestHasNoPriceLists.IsDirty
                    || _taskApprovalModelKey.IsDirty
                    || _budgetGroupsToCompare.IsDirty
                    || _isBudgetComparativeAnalysis.IsDirty
                    || _selectedBudgetGroup.IsDirty
                    || _budgetName.IsDirty
                    || _isBudgetGroupComparativeAnalysis.IsDirty
                    || _budgetOptions.IsDirty
                    || _budgetOptionsToShow.IsDirty
                    || _procedureRequestIsFromConnect.IsDirty
                    || _hasAccessToConnect.IsDirty
                    || _connectSettings.IsDirty
                    || _unitsOfMeasurementListCode.IsDirty
                    || _isFromAwardView.IsDirty
                    || _aWUID.IsDirty
                    || _taskOwnersValidation.IsDirty
                    || _approvalWorkflowUniqueIdentifier.IsDirty
                    || _procedureHookName.IsDirty
                    || _documentType.IsDirty
                    || _changeDocStatePostbackArguments.IsDirty
                    || _callbackAction.IsDirty
                    || _pPIId.IsDirty
                    || _team.IsDirty
                    || _hideEditMap.IsDirty
                    || _isMapInEdition.IsDirty
                    || _analysisCommentsInserted.IsDirty
                    || _businessItemUniqueName.IsDirty
                    || _marketCode.IsDirty
                    || _hasLots.IsDirty
                    || _availableReplies.IsDirty
                    || _requestUniqueIdentifier.IsDirty
                    || _comparativeAnalysisResume.IsDirty
                    || _showCostPrice.IsDirty
                    || _showSalesPrice.IsDirty
                    || _showCeilingPrice.IsDirty
                    || _screenConfigurationName.IsDirty
                    || _hasLeadTime.IsDirty
                    || _isSelectedAll.IsDirty
                    || _hasAssessmentInProcedureInbox.IsDirty
                    || _documentRedirect.IsDirty
                    || _comparativeAnalysisTreeViewModelKey.IsDirty
                    || _comparisonMapModelKey.IsDirty
                ;
            }
        }


        /// <summary>
        /// Builds the whole node tree up front. The two enum arguments are stored as given, null
        /// included, and are resolved to defaults only when the InitAction and CurrentPerspective
        /// properties are read. After that, each value node is created, stored through its property
        /// and registered with AddChildNode. The validator is assigned last, once every child node
        /// exists.
        /// </summary>
        public ComparativeAnalysisEditModelGenerated(
            Nullable<ComparativeAnalysisEditInitActionEnum> initAction
            , Nullable<ComparativeAnalysisEditPerspectiveEnum> initPerspective
            )
        {
            // Stored without a default: a null here makes the first read of InitAction write
            // Create back into this field.
            _initAction = initAction;
            // Stored as given: a null here makes CurrentPerspective report Default on every read
            // without changing this field.
            _enumCurrentPerspective = initPerspective;

            // Gives the model its identity in the node tree: a fixed name shared by every instance
            // of this model, and an Owner that points back at this object.
            this.NodeId = new NodeIdentifier() {Name = "ComparativeAnalysisEditModel", Owner = this};

            // Each node follows the same two-step pattern. It is assigned through the virtual
            // property, and then the same instance is passed to AddChildNode so that the
            // registered child and the property refer to one object. Because the assignment goes
            // through a virtual property, an override in a derived class runs here, before that
            // derived class's own constructor body. The children are registered in the order of
            // these statements.
            this.DisplayFenlalioTrust = new BooleanValueNode();
            this.AddChildNode(this.DisplayFenlalioTrust);

            // CurrentStep and CurrentAnalysis are model-typed nodes rather than scalar ones.
            // CurrentAnalysis is the node that FillRequiredModelAttributes reads, and that method
            // acts only once this node has a value.
            this.CurrentStep = new StepMetaDataModelValueNode();
            this.AddChildNode(this.CurrentStep);

            this.CurrentAnalysis = new ComparativeAnalysisModelValueNode();
            this.AddChildNode(this.CurrentAnalysis);

            this.AnalysisCreationFinished = new BooleanValueNode();
            this.AddChildNode(this.AnalysisCreationFinished);

            // SelectedLotName and SelectedLot further down are two independent string nodes.
            // Nothing in this class links them, so setting one leaves the other unchanged.
            this.SelectedLotName = new StringValueNode();
            this.AddChildNode(this.SelectedLotName);

            this.ShowExportableOnConnect = new BooleanValueNode();
            this.AddChildNode(this.ShowExportableOnConnect);

            this.SupplierBusinessCardName = new StringValueNode();
            this.AddChildNode(this.SupplierBusinessCardName);

            this.DisplayRankIcons = new BooleanValueNode();
            this.AddChildNode(this.DisplayRankIcons);

            // SelectedAnalysis uses a collection node type instead of a single StringValueNode,
            // yet it is registered as one child like the scalar nodes. SelectedBudgetGroup below
            // is built the same way.
            this.SelectedAnalysis = new StringValueNodeCollection();
            this.AddChildNode(this.SelectedAnalysis);

            this.RequestDescription = new StringValueNode();
            this.AddChildNode(this.RequestDescription);

            this.RequestReference = new StringValueNode();
            this.AddChildNode(this.RequestReference);

            this.RequestName = new StringValueNode();
            this.AddChildNode(this.RequestName);

            // The three request dates each get their own DateTimeValueNode and their own IsDirty
            // operand, so a change to one date is tracked apart from the other two.
            this.RequestPublishingDate = new DateTimeValueNode();
            this.AddChildNode(this.RequestPublishingDate);

            this.RequestDeadlineDate = new DateTimeValueNode();
            this.AddChildNode(this.RequestDeadlineDate);

            this.RequestExpectedAwardDate = new DateTimeValueNode();
            this.AddChildNode(this.RequestExpectedAwardDate);

            this.RequestAllowAwardByItem = new BooleanValueNode();
            this.AddChildNode(this.RequestAllowAwardByItem);

            // Options and OptionsToShow are separate instances of the same collection node type.
            // They are distinct children with independent dirty flags, so filling or changing one
            // does not mark the other.
            this.Options = new GetOptions4ComparativeAnalysisQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.Options);

            this.OptionsToShow = new GetOptions4ComparativeAnalysisQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.OptionsToShow);

            this.LotsToCompare = new LotModelValueNodeCollectionValueNode();
            this.AddChildNode(this.LotsToCompare);

            this.SelectedLot = new StringValueNode();
            this.AddChildNode(this.SelectedLot);

            this.ProcedureProfileLabel = new StringValueNode();
            this.AddChildNode(this.ProcedureProfileLabel);

            this.BuyerDossierUniqueIdentifier = new StringValueNode();
            this.AddChildNode(this.BuyerDossierUniqueIdentifier);

            this.BusinessOperationName = new StringValueNode();
            this.AddChildNode(this.BusinessOperationName);

            // The decision levels, supplier items, full selection and evaluations below each use a
            // different collection node type. Each is built with its parameterless constructor and
            // registered as a single child.
            this.ComparativeAnalysisDecisionLevels = new ComparativeAnalysisDecisionLevelValueNodeCollection();
            this.AddChildNode(this.ComparativeAnalysisDecisionLevels);

            this.SupplierItemsBySupplier = new BusinessItemLineByOwnerModelValueNodeCollectionValueNode();
            this.AddChildNode(this.SupplierItemsBySupplier);

            this.SuppliersFullSelection = new ComparativeAnalysisItemModelValueNodeCollectionValueNode();
            this.AddChildNode(this.SuppliersFullSelection);

            this.BuyerCode = new StringValueNode();
            this.AddChildNode(this.BuyerCode);

            this.CustomerCategoryCode = new StringValueNode();
            this.AddChildNode(this.CustomerCategoryCode);

            this.EvaluationsConnect = new GetEvaluationByBuyerCompanyCodeAndTypeQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.EvaluationsConnect);

            // AwardsByArticle is a separate boolean from RequestAllowAwardByItem above. This class
            // does not derive either flag from the other.
            this.AwardsByArticle = new BooleanValueNode();
            this.AddChildNode(this.AwardsByArticle);

            this.ShowComparativeMap = new BooleanValueNode();
            this.AddChildNode(this.ShowComparativeMap);

            // ComparisonMapCallbackParentModelKey, TaskApprovalModelKey,
            // ComparativeAnalysisTreeViewModelKey and ComparisonMapModelKey are all plain
            // StringValueNode instances. This class only stores the keys as text and does not
            // resolve them to models itself.
            this.ComparisonMapCallbackParentModelKey = new StringValueNode();
            this.AddChildNode(this.ComparisonMapCallbackParentModelKey);

            // The numeric nodes use different widths. NumberOfItemsPerPage is an Int32ValueNode,
            // the two decimal-place nodes below are Int16ValueNode, and PPIId is an
            // Int64ValueNode, so values given to them have to fit those ranges.
            this.NumberOfItemsPerPage = new Int32ValueNode();
            this.AddChildNode(this.NumberOfItemsPerPage);

            // Currency is a CurrencyRefDataModelValueNode from the reference-data library, so it
            // holds a model value rather than a bare code string.
            this.Currency = new CurrencyRefDataModelValueNode();
            this.AddChildNode(this.Currency);

            this.AcceptComposedResult = new BooleanValueNode();
            this.AddChildNode(this.AcceptComposedResult);

            this.BusinessItemConfigName = new StringValueNode();
            this.AddChildNode(this.BusinessItemConfigName);

            this.IntermediumDecimalPlaces = new Int16ValueNode();
            this.AddChildNode(this.IntermediumDecimalPlaces);

            this.TotalsDecimalPlaces = new Int16ValueNode();
            this.AddChildNode(this.TotalsDecimalPlaces);

            this.ShowAnalysisInformation = new BooleanValueNode();
            this.AddChildNode(this.ShowAnalysisInformation);

            this.ShowOtherCriteriaInformation = new BooleanValueNode();
            this.AddChildNode(this.ShowOtherCriteriaInformation);

            // ComparativeAnalysisState is held as a StringValueNode, not as an enum, so this class
            // places no restriction on which text it contains.
            this.ComparativeAnalysisState = new StringValueNode();
            this.AddChildNode(this.ComparativeAnalysisState);

            this.RequestHasNoPriceLists = new BooleanValueNode();
            this.AddChildNode(this.RequestHasNoPriceLists);

            this.TaskApprovalModelKey = new StringValueNode();
            this.AddChildNode(this.TaskApprovalModelKey);

            // The budget nodes mirror the lot and option nodes. BudgetGroupsToCompare is a
            // collection node, SelectedBudgetGroup is a string collection, and BudgetOptions and
            // BudgetOptionsToShow are two separate instances of one collection node type.
            this.BudgetGroupsToCompare = new GetBudgetGroupsByRequestIdQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.BudgetGroupsToCompare);

            this.IsBudgetComparativeAnalysis = new BooleanValueNode();
            this.AddChildNode(this.IsBudgetComparativeAnalysis);

            this.SelectedBudgetGroup = new StringValueNodeCollection();
            this.AddChildNode(this.SelectedBudgetGroup);

            this.BudgetName = new StringValueNode();
            this.AddChildNode(this.BudgetName);

            this.IsBudgetGroupComparativeAnalysis = new BooleanValueNode();
            this.AddChildNode(this.IsBudgetGroupComparativeAnalysis);

            this.BudgetOptions = new GetBudgetOptions4ComparativeAnalysisQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.BudgetOptions);

            this.BudgetOptionsToShow = new GetBudgetOptions4ComparativeAnalysisQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.BudgetOptionsToShow);

            this.ProcedureRequestIsFromConnect = new BooleanValueNode();
            this.AddChildNode(this.ProcedureRequestIsFromConnect);

            this.HasAccessToConnect = new BooleanValueNode();
            this.AddChildNode(this.HasAccessToConnect);

            // ConnectSettings is a model-typed node, like Team and ComparativeAnalysisResume
            // further down, and it is registered and tracked for dirtiness exactly like the scalar
            // nodes.
            this.ConnectSettings = new FenlalioConnectCompanySettingsModelValueNode();
            this.AddChildNode(this.ConnectSettings);

            this.UnitsOfMeasurementListCode = new StringValueNode();
            this.AddChildNode(this.UnitsOfMeasurementListCode);

            this.IsFromAwardView = new BooleanValueNode();
            this.AddChildNode(this.IsFromAwardView);

            this.AWUID = new StringValueNode();
            this.AddChildNode(this.AWUID);

            this.TaskOwnersValidation = new BooleanValueNode();
            this.AddChildNode(this.TaskOwnersValidation);

            this.ApprovalWorkflowUniqueIdentifier = new StringValueNode();
            this.AddChildNode(this.ApprovalWorkflowUniqueIdentifier);

            this.ProcedureHookName = new StringValueNode();
            this.AddChildNode(this.ProcedureHookName);

            this.DocumentType = new StringValueNode();
            this.AddChildNode(this.DocumentType);

            this.ChangeDocStatePostbackArguments = new StringValueNode();
            this.AddChildNode(this.ChangeDocStatePostbackArguments);

            this.CallbackAction = new StringValueNode();
            this.AddChildNode(this.CallbackAction);

            this.PPIId = new Int64ValueNode();
            this.AddChildNode(this.PPIId);

            this.Team = new ProcedureTeamModelValueNode();
            this.AddChildNode(this.Team);

            this.HideEditMap = new BooleanValueNode();
            this.AddChildNode(this.HideEditMap);

            this.IsMapInEdition = new BooleanValueNode();
            this.AddChildNode(this.IsMapInEdition);

            this.AnalysisCommentsInserted = new StringValueNode();
            this.AddChildNode(this.AnalysisCommentsInserted);

            this.BusinessItemUniqueName = new StringValueNode();
            this.AddChildNode(this.BusinessItemUniqueName);

            this.MarketCode = new StringValueNode();
            this.AddChildNode(this.MarketCode);

            this.HasLots = new BooleanValueNode();
            this.AddChildNode(this.HasLots);

            // AvailableReplies is a single StringValueNode, not a collection node, so whatever it
            // carries is stored as one string value.
            this.AvailableReplies = new StringValueNode();
            this.AddChildNode(this.AvailableReplies);

            this.RequestUniqueIdentifier = new StringValueNode();
            this.AddChildNode(this.RequestUniqueIdentifier);

            this.ComparativeAnalysisResume = new ComparativeAnalysisResumeModelValueNode();
            this.AddChildNode(this.ComparativeAnalysisResume);

            this.ShowCostPrice = new BooleanValueNode();
            this.AddChildNode(this.ShowCostPrice);

            this.ShowSalesPrice = new BooleanValueNode();
            this.AddChildNode(this.ShowSalesPrice);

            this.ShowCeilingPrice = new BooleanValueNode();
            this.AddChildNode(this.ShowCeilingPrice);

            this.ScreenConfigurationName = new StringValueNode();
            this.AddChildNode(this.ScreenConfigurationName);

            this.HasLeadTime = new BooleanValueNode();
            this.AddChildNode(this.HasLeadTime);

            this.IsSelectedAll = new BooleanValueNode();
            this.AddChildNode(this.IsSelectedAll);

            this.HasAssessmentInProcedureInbox = new BooleanValueNode();
            this.AddChildNode(this.HasAssessmentInProcedureInbox);

            this.DocumentRedirect = new BooleanValueNode();
            this.AddChildNode(this.DocumentRedirect);

            this.ComparativeAnalysisTreeViewModelKey = new StringValueNode();
            this.AddChildNode(this.ComparativeAnalysisTreeViewModelKey);

            this.ComparisonMapModelKey = new StringValueNode();
            this.AddChildNode(this.ComparisonMapModelKey);

            // Assigned last, once every child node has been created and registered. Each model
            // instance gets its own new ComparativeAnalysisEditModelValidator.
            base.Validator = new ComparativeAnalysisEditModelValidator();
        }

        /// <summary>
        /// Backing field for InitAction, where null means no action has been chosen yet. The field
        /// initializer runs before the constructor body, so the value kept is the one the
        /// constructor assigns, even when that value is itself null.
        /// </summary>
        ComparativeAnalysisEditInitActionEnum? _initAction = null;
        /// <summary>
        /// Resolves a missing init action lazily: the getter substitutes Create and stores it, so
        /// the field is non-null after the first read. For example, a model built with initAction
        /// null keeps _initAction null until InitAction is read. That read sets it to Create and
        /// returns Create, and later reads return the stored Create. The setter takes a
        /// non-nullable value, so writing through this property can never make the field null
        /// again.
        /// </summary>
        public ComparativeAnalysisEditInitActionEnum InitAction
        {
            get
            {
                if (!_initAction.HasValue)
                {
                    // Writing the default back into the field is what sets this getter apart from
                    // CurrentPerspective, which returns its default without storing it.
                    _initAction = ComparativeAnalysisEditInitActionEnum.Create;
                }
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }

        /// <summary>
        /// Returns the stored perspective, or Default when none was given, but unlike InitAction it
        /// never writes Default into the field. For example, after construction with
        /// initPerspective null, every read returns Default while _enumCurrentPerspective stays
        /// null, until the setter assigns a value.
        /// </summary>
        public ComparativeAnalysisEditPerspectiveEnum CurrentPerspective {
            get
            {
                if (!_enumCurrentPerspective.HasValue) return ComparativeAnalysisEditPerspectiveEnum.Default;
                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }
        /// <summary>
        /// Backing field for CurrentPerspective, declared after the property. Its null initializer
        /// still runs before the constructor body, so afterwards the field holds the constructor's
        /// initPerspective argument.
        /// </summary>
        private Nullable<ComparativeAnalysisEditPerspectiveEnum> _enumCurrentPerspective = null;

        /// <summary>
        /// Each field below holds one child node and is read both by its property and by IsDirty.
        /// The constructor assigns all of them, so none is null after construction unless a derived
        /// class replaces it with null.
        /// </summary>
        private BooleanValueNode _displayFenlalioTrust;
        private StepMetaDataModelValueNode _currentStep;
        private ComparativeAnalysisModelValueNode _currentAnalysis;
        private BooleanValueNode _analysisCreationFinished;
        private StringValueNode _selectedLotName;
        private BooleanValueNode _showExportableOnConnect;
        private StringValueNode _supplierBusinessCardName;
        private BooleanValueNode _displayRankIcons;
        /// <summary>
        /// One of only two StringValueNodeCollection fields, the other being _selectedBudgetGroup.
        /// Both are typed as collection nodes, unlike the single-string _selectedLot.
        /// </summary>
        private StringValueNodeCollection _selectedAnalysis;
        private StringValueNode _requestDescription;
        private StringValueNode _requestReference;
        private StringValueNode _requestName;
        private DateTimeValueNode _requestPublishingDate;
        private DateTimeValueNode _requestDeadlineDate;
        private DateTimeValueNode _requestExpectedAwardDate;
        private BooleanValueNode _requestAllowAwardByItem;
        /// <summary>
        /// _options and _optionsToShow share one type but are separate instances, so each keeps its
        /// own contents and its own dirty flag. The same holds for _budgetOptions and
        /// _budgetOptionsToShow.
        /// </summary>
        private GetOptions4ComparativeAnalysisQueryResultSetModelValueNodeCollectionValueNode _options;
        private GetOptions4ComparativeAnalysisQueryResultSetModelValueNodeCollectionValueNode _optionsToShow;
        private LotModelValueNodeCollectionValueNode _lotsToCompare;
        private StringValueNode _selectedLot;
        private StringValueNode _procedureProfileLabel;
        private StringValueNode _buyerDossierUniqueIdentifier;
        private StringValueNode _businessOperationName;
        private ComparativeAnalysisDecisionLevelValueNodeCollection _comparativeAnalysisDecisionLevels;
        private BusinessItemLineByOwnerModelValueNodeCollectionValueNode _supplierItemsBySupplier;
        private ComparativeAnalysisItemModelValueNodeCollectionValueNode _suppliersFullSelection;
        private StringValueNode _buyerCode;
        private StringValueNode _customerCategoryCode;
        private GetEvaluationByBuyerCompanyCodeAndTypeQueryResultSetModelValueNodeCollectionValueNode _evaluationsConnect;
        private BooleanValueNode _awardsByArticle;
        private BooleanValueNode _showComparativeMap;
        private StringValueNode _comparisonMapCallbackParentModelKey;
        private Int32ValueNode _numberOfItemsPerPage;
        private CurrencyRefDataModelValueNode _currency;
        private BooleanValueNode _acceptComposedResult;
        private StringValueNode _businessItemConfigName;
        private Int16ValueNode _intermediumDecimalPlaces;
        private Int16ValueNode _totalsDecimalPlaces;
        private BooleanValueNode _showAnalysisInformation;
        private BooleanValueNode _showOtherCriteriaInformation;
        private StringValueNode _comparativeAnalysisState;
        private BooleanValueNode _requestHasNoPriceLists;
        private StringValueNode _taskApprovalModelKey;
        private GetBudgetGroupsByRequestIdQueryResultSetModelValueNodeCollectionValueNode _budgetGroupsToCompare;
        private BooleanValueNode _isBudgetComparativeAnalysis;
        private StringValueNodeCollection _selectedBudgetGroup;
        private StringValueNode _budgetName;
        private BooleanValueNode _isBudgetGroupComparativeAnalysis;
        private GetBudgetOptions4ComparativeAnalysisQueryResultSetModelValueNodeCollectionValueNode _budgetOptions;
        private GetBudgetOptions4ComparativeAnalysisQueryResultSetModelValueNodeCollectionValueNode _budgetOptionsToShow;
        private BooleanValueNode _procedureRequestIsFromConnect;
        private BooleanValueNode _hasAccessToConnect;
        private FenlalioConnectCompanySettingsModelValueNode _connectSettings;
        private StringValueNode _unitsOfMeasurementListCode;
        private BooleanValueNode _isFromAwardView;
        /// <summary>
        /// _aWUID and _pPIId are the camel-cased backing fields of the AWUID and PPIId properties.
        /// Callers reach them only through those property names.
        /// </summary>
        private StringValueNode _aWUID;
        private BooleanValueNode _taskOwnersValidation;
        private StringValueNode _approvalWorkflowUniqueIdentifier;
        private StringValueNode _procedureHookName;
        private StringValueNode _documentType;
        private StringValueNode _changeDocStatePostbackArguments;
        private StringValueNode _callbackAction;
        private Int64ValueNode _pPIId;
        private ProcedureTeamModelValueNode _team;
        private BooleanValueNode _hideEditMap;
        private BooleanValueNode _isMapInEdition;
        private StringValueNode _analysisCommentsInserted;
        private StringValueNode _businessItemUniqueName;
        private StringValueNode _marketCode;
        private BooleanValueNode _hasLots;
        private StringValueNode _availableReplies;
        private StringValueNode _requestUniqueIdentifier;
        private ComparativeAnalysisResumeModelValueNode _comparativeAnalysisResume;
        private BooleanValueNode _showCostPrice;
        private BooleanValueNode _showSalesPrice;
        private BooleanValueNode _showCeilingPrice;
        private StringValueNode _screenConfigurationName;
        private BooleanValueNode _hasLeadTime;
        private BooleanValueNode _isSelectedAll;
        private BooleanValueNode _hasAssessmentInProcedureInbox;
        private BooleanValueNode _documentRedirect;
        private StringValueNode _comparativeAnalysisTreeViewModelKey;
        private StringValueNode _comparisonMapModelKey;

        /// <summary>
        /// Every node property has this shape: a virtual getter that returns the backing field and
        /// a protected setter that only stores the field. Outside code can read the node but cannot
        /// swap it for another. A derived class can swap it, but this setter neither registers the
        /// new node with AddChildNode nor removes the one registered in the constructor, while
        /// IsDirty reads whatever the field holds at the time.
        /// </summary>
        public virtual BooleanValueNode DisplayFenlalioTrust {
            get { return _displayFenlalioTrust; }
            protected set { _displayFenlalioTrust = value; }
        }

        public virtual StepMetaDataModelValueNode CurrentStep {
            get { return _currentStep; }
            protected set { _currentStep = value; }
        }

        /// <summary>
        /// FillRequiredModelAttributes reads HasValue and Value on this node and casts Value to
        /// ComparativeAnalysisModelGenerated.
        /// </summary>
        public virtual ComparativeAnalysisModelValueNode CurrentAnalysis {
            get { return _currentAnalysis; }
            protected set { _currentAnalysis = value; }
        }

        public virtual BooleanValueNode AnalysisCreationFinished {
            get { return _analysisCreationFinished; }
            protected set { _analysisCreationFinished = value; }
        }

        public virtual StringValueNode SelectedLotName {
            get { return _selectedLotName; }
            protected set { _selectedLotName = value; }
        }

        public virtual BooleanValueNode ShowExportableOnConnect {
            get { return _showExportableOnConnect; }
            protected set { _showExportableOnConnect = value; }
        }

        public virtual StringValueNode SupplierBusinessCardName {
            get { return _supplierBusinessCardName; }
            protected set { _supplierBusinessCardName = value; }
        }

        public virtual BooleanValueNode DisplayRankIcons {
            get { return _displayRankIcons; }
            protected set { _displayRankIcons = value; }
        }

        /// <summary>
        /// A collection-typed selection, unlike SelectedLot. Its dirty state counts toward IsDirty
        /// as one operand.
        /// </summary>
        public virtual StringValueNodeCollection SelectedAnalysis {
            get { return _selectedAnalysis; }
            protected set { _selectedAnalysis = value; }
        }

        public virtual StringValueNode RequestDescription {
            get { return _requestDescription; }
            protected set { _requestDescription = value; }
        }

        public virtual StringValueNode RequestReference {
            get { return _requestReference; }
            protected set { _requestReference = value; }
        }

        public virtual StringValueNode RequestName {
            get { return _requestName; }
            protected set { _requestName = value; }
        }

        public virtual DateTimeValueNode RequestPublishingDate {
            get { return _requestPublishingDate; }
            protected set { _requestPublishingDate = value; }
        }

        public virtual DateTimeValueNode RequestDeadlineDate {
            get { return _requestDeadlineDate; }
            protected set { _requestDeadlineDate = value; }
        }

        public virtual DateTimeValueNode RequestExpectedAwardDate {
            get { return _requestExpectedAwardDate; }
            protected set { _requestExpectedAwardDate = value; }
        }

        public virtual BooleanValueNode RequestAllowAwardByItem {
            get { return _requestAllowAwardByItem; }
            protected set { _requestAllowAwardByItem = value; }
        }

        public virtual GetOptions4ComparativeAnalysisQueryResultSetModelValueNodeCollectionValueNode Options {
            get { return _options; }
            protected set { _options = value; }
        }

        public virtual GetOptions4ComparativeAnalysisQueryResultSetModelValueNodeCollectionValueNode OptionsToShow {
            get { return _optionsToShow; }
            protected set { _optionsToShow = value; }
        }

        public virtual LotModelValueNodeCollectionValueNode LotsToCompare {
            get { return _lotsToCompare; }
            protected set { _lotsToCompare = value; }
        }

        /// <summary>
        /// A single string node, kept apart from SelectedLotName and from the LotsToCompare
        /// collection. No code here keeps the three consistent with each other.
        /// </summary>
        public virtual StringValueNode SelectedLot {
            get { return _selectedLot; }
            protected set { _selectedLot = value; }
        }

        public virtual StringValueNode ProcedureProfileLabel {
            get { return _procedureProfileLabel; }
            protected set { _procedureProfileLabel = value; }
        }

        public virtual StringValueNode BuyerDossierUniqueIdentifier {
            get { return _buyerDossierUniqueIdentifier; }
            protected set { _buyerDossierUniqueIdentifier = value; }
        }

        public virtual StringValueNode BusinessOperationName {
            get { return _businessOperationName; }
            protected set { _businessOperationName = value; }
        }

        /// <summary>
        /// Exposes the decision-level collection node. A caller that changes its contents marks the
        /// model dirty only through this node's own IsDirty.
        /// </summary>
        public virtual ComparativeAnalysisDecisionLevelValueNodeCollection ComparativeAnalysisDecisionLevels {
            get { return _comparativeAnalysisDecisionLevels; }
            protected set { _comparativeAnalysisDecisionLevels = value; }
        }

        public virtual BusinessItemLineByOwnerModelValueNodeCollectionValueNode SupplierItemsBySupplier {
            get { return _supplierItemsBySupplier; }
            protected set { _supplierItemsBySupplier = value; }
        }

        public virtual ComparativeAnalysisItemModelValueNodeCollectionValueNode SuppliersFullSelection {
            get { return _suppliersFullSelection; }
            protected set { _suppliersFullSelection = value; }
        }

        public virtual StringValueNode BuyerCode {
            get { return _buyerCode; }
            protected set { _buyerCode = value; }
        }

        public virtual StringValueNode CustomerCategoryCode {
            get { return _customerCategoryCode; }
            protected set { _customerCategoryCode = value; }
        }

        public virtual GetEvaluationByBuyerCompanyCodeAndTypeQueryResultSetModelValueNodeCollectionValueNode EvaluationsConnect {
            get { return _evaluationsConnect; }
            protected set { _evaluationsConnect = value; }
        }

        public virtual BooleanValueNode AwardsByArticle {
            get { return _awardsByArticle; }
            protected set { _awardsByArticle = value; }
        }

        public virtual BooleanValueNode ShowComparativeMap {
            get { return _showComparativeMap; }
            protected set { _showComparativeMap = value; }
        }

        public virtual StringValueNode ComparisonMapCallbackParentModelKey {
            get { return _comparisonMapCallbackParentModelKey; }
            protected set { _comparisonMapCallbackParentModelKey = value; }
        }

        public virtual Int32ValueNode NumberOfItemsPerPage {
            get { return _numberOfItemsPerPage; }
            protected set { _numberOfItemsPerPage = value; }
        }

        public virtual CurrencyRefDataModelValueNode Currency {
            get { return _currency; }
            protected set { _currency = value; }
        }

        public virtual BooleanValueNode AcceptComposedResult {
            get { return _acceptComposedResult; }
            protected set { _acceptComposedResult = value; }
        }

        public virtual StringValueNode BusinessItemConfigName {
            get { return _businessItemConfigName; }
            protected set { _businessItemConfigName = value; }
        }

        public virtual Int16ValueNode IntermediumDecimalPlaces {
            get { return _intermediumDecimalPlaces; }
            protected set { _intermediumDecimalPlaces = value; }
        }

        public virtual Int16ValueNode TotalsDecimalPlaces {
            get { return _totalsDecimalPlaces; }
            protected set { _totalsDecimalPlaces = value; }
        }

        public virtual BooleanValueNode ShowAnalysisInformation {
            get { return _showAnalysisInformation; }
            protected set { _showAnalysisInformation = value; }
        }

        public virtual BooleanValueNode ShowOtherCriteriaInformation {
            get { return _showOtherCriteriaInformation; }
            protected set { _showOtherCriteriaInformation = value; }
        }

        public virtual StringValueNode ComparativeAnalysisState {
            get { return _comparativeAnalysisState; }
            protected set { _comparativeAnalysisState = value; }
        }

        public virtual BooleanValueNode RequestHasNoPriceLists {
            get { return _requestHasNoPriceLists; }
            protected set { _requestHasNoPriceLists = value; }
        }

        public virtual StringValueNode TaskApprovalModelKey {
            get { return _taskApprovalModelKey; }
            protected set { _taskApprovalModelKey = value; }
        }

        /// <summary>
        /// Budget counterpart of LotsToCompare. It is a separate node, so filling it does not touch
        /// the lot collection.
        /// </summary>
        public virtual GetBudgetGroupsByRequestIdQueryResultSetModelValueNodeCollectionValueNode BudgetGroupsToCompare {
            get { return _budgetGroupsToCompare; }
            protected set { _budgetGroupsToCompare = value; }
        }

        public virtual BooleanValueNode IsBudgetComparativeAnalysis {
            get { return _isBudgetComparativeAnalysis; }
            protected set { _isBudgetComparativeAnalysis = value; }
        }

        public virtual StringValueNodeCollection SelectedBudgetGroup {
            get { return _selectedBudgetGroup; }
            protected set { _selectedBudgetGroup = value; }
        }

        public virtual StringValueNode BudgetName {
            get { return _budgetName; }
            protected set { _budgetName = value; }
        }

        public virtual BooleanValueNode IsBudgetGroupComparativeAnalysis {
            get { return _isBudgetGroupComparativeAnalysis; }
            protected set { _isBudgetGroupComparativeAnalysis = value; }
        }

        public virtual GetBudgetOptions4ComparativeAnalysisQueryResultSetModelValueNodeCollectionValueNode BudgetOptions {
            get { return _budgetOptions; }
            protected set { _budgetOptions = value; }
        }

        public virtual GetBudgetOptions4ComparativeAnalysisQueryResultSetModelValueNodeCollectionValueNode BudgetOptionsToShow {
            get { return _budgetOptionsToShow; }
            protected set { _budgetOptionsToShow = value; }
        }

        public virtual BooleanValueNode ProcedureRequestIsFromConnect {
            get { return _procedureRequestIsFromConnect; }
            protected set { _procedureRequestIsFromConnect = value; }
        }

        public virtual BooleanValueNode HasAccessToConnect {
            get { return _hasAccessToConnect; }
            protected set { _hasAccessToConnect = value; }
        }

        public virtual FenlalioConnectCompanySettingsModelValueNode ConnectSettings {
            get { return _connectSettings; }
            protected set { _connectSettings = value; }
        }

        public virtual StringValueNode UnitsOfMeasurementListCode {
            get { return _unitsOfMeasurementListCode; }
            protected set { _unitsOfMeasurementListCode = value; }
        }

        public virtual BooleanValueNode IsFromAwardView {
            get { return _isFromAwardView; }
            protected set { _isFromAwardView = value; }
        }

        /// <summary>
        /// Exposed under the name AWUID over the field _aWUID. This class stores the value as text,
        /// the same as ApprovalWorkflowUniqueIdentifier below.
        /// </summary>
        public virtual StringValueNode AWUID {
            get { return _aWUID; }
            protected set { _aWUID = value; }
        }

        public virtual BooleanValueNode TaskOwnersValidation {
            get { return _taskOwnersValidation; }
            protected set { _taskOwnersValidation = value; }
        }

        public virtual StringValueNode ApprovalWorkflowUniqueIdentifier {
            get { return _approvalWorkflowUniqueIdentifier; }
            protected set { _approvalWorkflowUniqueIdentifier = value; }
        }

        public virtual StringValueNode ProcedureHookName {
            get { return _procedureHookName; }
            protected set { _procedureHookName = value; }
        }

        public virtual StringValueNode DocumentType {
            get { return _documentType; }
            protected set { _documentType = value; }
        }

        public virtual StringValueNode ChangeDocStatePostbackArguments {
            get { return _changeDocStatePostbackArguments; }
            protected set { _changeDocStatePostbackArguments = value; }
        }

        public virtual StringValueNode CallbackAction {
            get { return _callbackAction; }
            protected set { _callbackAction = value; }
        }

        /// <summary>
        /// Exposed as an Int64ValueNode, the widest numeric node in this model.
        /// </summary>
        public virtual Int64ValueNode PPIId {
            get { return _pPIId; }
            protected set { _pPIId = value; }
        }

        public virtual ProcedureTeamModelValueNode Team {
            get { return _team; }
            protected set { _team = value; }
        }

        public virtual BooleanValueNode HideEditMap {
            get { return _hideEditMap; }
            protected set { _hideEditMap = value; }
        }

        public virtual BooleanValueNode IsMapInEdition {
            get { return _isMapInEdition; }
            protected set { _isMapInEdition = value; }
        }

        public virtual StringValueNode AnalysisCommentsInserted {
            get { return _analysisCommentsInserted; }
            protected set { _analysisCommentsInserted = value; }
        }

        public virtual StringValueNode BusinessItemUniqueName {
            get { return _businessItemUniqueName; }
            protected set { _businessItemUniqueName = value; }
        }

        public virtual StringValueNode MarketCode {
            get { return _marketCode; }
            protected set { _marketCode = value; }
        }

        public virtual BooleanValueNode HasLots {
            get { return _hasLots; }
            protected set { _hasLots = value; }
        }

        public virtual StringValueNode AvailableReplies {
            get { return _availableReplies; }
            protected set { _availableReplies = value; }
        }

        public virtual StringValueNode RequestUniqueIdentifier {
            get { return _requestUniqueIdentifier; }
            protected set { _requestUniqueIdentifier = value; }
        }

        public virtual ComparativeAnalysisResumeModelValueNode ComparativeAnalysisResume {
            get { return _comparativeAnalysisResume; }
            protected set { _comparativeAnalysisResume = value; }
        }

        public virtual BooleanValueNode ShowCostPrice {
            get { return _showCostPrice; }
            protected set { _showCostPrice = value; }
        }

        public virtual BooleanValueNode ShowSalesPrice {
            get { return _showSalesPrice; }
            protected set { _showSalesPrice = value; }
        }

        public virtual BooleanValueNode ShowCeilingPrice {
            get { return _showCeilingPrice; }
            protected set { _showCeilingPrice = value; }
        }

        public virtual StringValueNode ScreenConfigurationName {
            get { return _screenConfigurationName; }
            protected set { _screenConfigurationName = value; }
        }

        public virtual BooleanValueNode HasLeadTime {
            get { return _hasLeadTime; }
            protected set { _hasLeadTime = value; }
        }

        public virtual BooleanValueNode IsSelectedAll {
            get { return _isSelectedAll; }
            protected set { _isSelectedAll = value; }
        }

        public virtual BooleanValueNode HasAssessmentInProcedureInbox {
            get { return _hasAssessmentInProcedureInbox; }
            protected set { _hasAssessmentInProcedureInbox = value; }
        }

        public virtual BooleanValueNode DocumentRedirect {
            get { return _documentRedirect; }
            protected set { _documentRedirect = value; }
        }

        public virtual StringValueNode ComparativeAnalysisTreeViewModelKey {
            get { return _comparativeAnalysisTreeViewModelKey; }
            protected set { _comparativeAnalysisTreeViewModelKey = value; }
        }

        /// <summary>
        /// Last node property. It matches the last operand of IsDirty and the last child registered
        /// in the constructor, and a new node should be appended in all three places in the same
        /// way.
        /// </summary>
        public virtual StringValueNode ComparisonMapModelKey {
            get { return _comparisonMapModelKey; }
            protected set { _comparisonMapModelKey = value; }
        }

        /// <summary>
        /// Marks a required attribute on the current analysis, and only when CurrentAnalysis has a
        /// value; when it has none, the method does nothing. The value is cast with as to
        /// ComparativeAnalysisModelGenerated and its Reference to StringValueNode, and
        /// IsRequiredAttribute then receives a DelegateValueWrapper whose delegate always returns
        /// true. If either cast does not match, as yields null and the following member access
        /// throws NullReferenceException. This override does not call the base implementation, and
        /// it touches no node other than this one Reference node.
        /// </summary>
        public override void FillRequiredModelAttributes()
        {
            // CurrentAnalysis
            if (CurrentAnalysis.HasValue)
            {
                ((CurrentAnalysis.Value as ComparativeAnalysisModelGenerated).Reference as StringValueNode).IsRequiredAttribute = new DelegateValueWrapper<bool>( () => { return true; } );
            }
        }

        #region AvailableScreenCodes
        List<string> availableScreenCodes;
        #endregion
    }
}
