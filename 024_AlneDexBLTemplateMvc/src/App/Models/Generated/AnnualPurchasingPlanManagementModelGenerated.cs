/*
 * Defines the generated base for a screen model that holds annual purchasing plan search state as
 * a tree of value nodes. The state covers criteria, matching rows, paging, folders, autocomplete
 * sources, custom query output and administrative-mode flags. The constructor records the initial
 * action and perspective, names the root node, then creates each child node and registers it with
 * AddChildNode before attaching a validator. IsDirty reports a change if the base or any
 * registered child is dirty. The file also declares abstract bases for the model's validator, its
 * value-node wrapper and two collection types, all tied to the concrete
 * AnnualPurchasingPlanManagementModel.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Marketplace.App.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;

namespace AlneDex.BLTemplate.Mvc.App.Models.Generated
{
    #region Virtual Model

    /// <summary>
    /// Abstract, so only a derived model is created. It passes its two optional initial enum values
    /// to the constructor and inherits the fully built child-node tree.
    /// </summary>
    [Serializable]
    public abstract class AnnualPurchasingPlanManagementModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// Null means no initial action was supplied. The InitAction getter replaces null with
        /// Index the first time it is read.
        /// </summary>
        private AnnualPurchasingPlanManagementInitActionEnum? _initAction;
        private System.Collections.Generic.List<String> availableScreenCodes;
        /// <summary>
        /// Each of these backing fields is filled once in the constructor with a new node, and
        /// afterwards changes only through the matching protected property setter.
        /// </summary>
        private AnnualPurchasingPlanSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
        private AnnualPurchasingPlanSearchQueryParametersModelValueNode _searchCriteria;
        private BooleanValueNode _displayAdvancedParams;
        private BooleanValueNode _searchExecuted;
        private Int32ValueNode _pageNumber;
        private Int32ValueNode _startIndex;
        private Int32ValueNode _endIndex;
        private Int32ValueNode _currentPagingStyle;
        private BooleanValueNode _customSearchMode;
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode _selectedFolder;
        private AnnualPurchasingPlanModelValueNodeCollectionValueNode _annualPurchasingPlans;
        private StringValueNode _locationCodeText;
        private KeyValuePairModelValueNodeCollectionValueNode _locationCodeAutoCompleteDatasource;
        private StringValueNode _businessOperationIdText;
        private KeyValuePairModelValueNodeCollectionValueNode _businessOperationIdAutoCompleteDatasource;
        private AlneDex.Mvc.Marketplace.App.Models.AppStateValueNodeCollection _appStates;
        private FolderModelValueNodeCollectionValueNode _extraFolders;
        private QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
        private QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
        private Int64ValueNode _publishVersionIdCompare;
        private StringValueNode _countryRootCode;
        private Int32ValueNodeCollection _yearsList;
        private BooleanValueNode _administrativeModeSelectUserAlso;
        private BooleanValueNode _administrativeModeParametersFilled;
        private StringValueNode _administrativeModeSelectedCompanyCode;
        private StringValueNode _administrativeModeSubmitActionScreenCode;
        private StringValueNode _administrativeModeSubmitActionName;
        private BooleanValueNode _administrativeModelFilterCompaniesByMarketCode;
        private BooleanValueNode _showDeleteButton;
        private LocationRefDataModelValueNodeCollectionValueNode _accessibleCountries;
        private StringValueNode _profileName;
        private StringValueNode _inAdminModeSelectorModelKey;

        /// <summary>
        /// The getter writes the Index default into the field before returning it. After the first
        /// read, the field is no longer null even if no caller ever set it.
        /// </summary>
        public AnnualPurchasingPlanManagementInitActionEnum InitAction
        {
            get
            {
                if (!_initAction.HasValue)
                {
                    _initAction = AnnualPurchasingPlanManagementInitActionEnum.Index;
                }
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }

        /// <summary>
        /// This initializer is always overwritten by the constructor, so the field's starting value
        /// is whatever initPerspective was passed, including null.
        /// </summary>
        private AnnualPurchasingPlanManagementPerspectiveEnum? _enumCurrentPerspective = null;
        /// <summary>
        /// Unlike InitAction, a null field here yields Default without storing it. The field stays
        /// null until a value is assigned, so each read repeats the fallback.
        /// </summary>
        public AnnualPurchasingPlanManagementPerspectiveEnum CurrentPerspective
        {
            get
            {
                if (!_enumCurrentPerspective.HasValue)
                {
                    return AnnualPurchasingPlanManagementPerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }
        /// <summary>
        /// Either argument may be null. A null initAction later reads as Index and a null
        /// initPerspective reads as Default, through the property getters.
        /// </summary>
        public AnnualPurchasingPlanManagementModelGenerated(AnnualPurchasingPlanManagementInitActionEnum? initAction, AnnualPurchasingPlanManagementPerspectiveEnum? initPerspective)
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            // The node is named by a fixed string and owned by this instance. This identity is set
            // before any child is created or added.
            this.NodeId = new NodeIdentifier
            {
                Name = "AnnualPurchasingPlanManagementModel",
                Owner = this
            };

            //Child Node
            MatchingResult = new AlneDex.Mvc.Marketplace.App.Models.AnnualPurchasingPlanSearchQueryResultSetModelValueNodeCollectionValueNode();
            // Each child follows the same two steps: assign a new node to the property, then
            // register that same instance with AddChildNode. A new child needs both steps, a
            // backing field and a term in IsDirty so its changes are reported.
            this.AddChildNode(MatchingResult);
            //End Child Node

            //Child Node
            SearchCriteria = new AlneDex.Mvc.Marketplace.App.Models.AnnualPurchasingPlanSearchQueryParametersModelValueNode();
            // SearchCriteria holds the query parameters and MatchingResult the rows they return,
            // as separate nodes.
            this.AddChildNode(SearchCriteria);
            //End Child Node

            //Child Node
            DisplayAdvancedParams = new BooleanValueNode();
            // Flags start as fresh BooleanValueNode instances. Nothing in this constructor gives
            // them a value, so their initial state is that node type's own default.
            this.AddChildNode(DisplayAdvancedParams);
            //End Child Node

            //Child Node
            SearchExecuted = new BooleanValueNode();
            this.AddChildNode(SearchExecuted);
            //End Child Node

            //Child Node
            PageNumber = new Int32ValueNode();
            // PageNumber, StartIndex, EndIndex and CurrentPagingStyle are independent Int32 nodes.
            // This code sets no value and keeps no relation between them; any link such as
            // EndIndex following StartIndex is left to other code.
            this.AddChildNode(PageNumber);
            //End Child Node

            //Child Node
            StartIndex = new Int32ValueNode();
            this.AddChildNode(StartIndex);
            //End Child Node

            //Child Node
            EndIndex = new Int32ValueNode();
            this.AddChildNode(EndIndex);
            //End Child Node

            //Child Node
            CurrentPagingStyle = new Int32ValueNode();
            this.AddChildNode(CurrentPagingStyle);
            //End Child Node

            //Child Node
            CustomSearchMode = new BooleanValueNode();
            this.AddChildNode(CustomSearchMode);
            //End Child Node

            //Child Node
            SelectedFolder = new FolderModelValueNode();
            // SelectedFolder is a single folder node, while ExtraFolders further down is a
            // collection of folder nodes.
            this.AddChildNode(SelectedFolder);
            //End Child Node

            //Child Node
            AnnualPurchasingPlans = new AlneDex.Mvc.Marketplace.App.Models.AnnualPurchasingPlanModelValueNodeCollectionValueNode();
            // AnnualPurchasingPlans is a collection value node separate from MatchingResult, so
            // the two lists are tracked and marked dirty separately.
            this.AddChildNode(AnnualPurchasingPlans);
            //End Child Node

            //Child Node
            LocationCodeText = new StringValueNode();
            // Location code and business operation id each use a pair of nodes: a StringValueNode
            // for the typed text and a key/value collection for the autocomplete entries.
            this.AddChildNode(LocationCodeText);
            //End Child Node

            //Child Node
            LocationCodeAutoCompleteDatasource = new KeyValuePairModelValueNodeCollectionValueNode();
            this.AddChildNode(LocationCodeAutoCompleteDatasource);
            //End Child Node

            //Child Node
            BusinessOperationIdText = new StringValueNode();
            this.AddChildNode(BusinessOperationIdText);
            //End Child Node

            //Child Node
            BusinessOperationIdAutoCompleteDatasource = new KeyValuePairModelValueNodeCollectionValueNode();
            this.AddChildNode(BusinessOperationIdAutoCompleteDatasource);
            //End Child Node

            //Child Node
            AppStates = new AlneDex.Mvc.Marketplace.App.Models.AppStateValueNodeCollection();
            // AppStates is created as an AppStateValueNodeCollection, not a CollectionValueNode
            // like most collections here. It is still registered and included in IsDirty the same
            // way.
            this.AddChildNode(AppStates);
            //End Child Node

            //Child Node
            ExtraFolders = new FolderModelValueNodeCollectionValueNode();
            this.AddChildNode(ExtraFolders);
            //End Child Node

            //Child Node
            CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode();
            // CustomQueryResult holds row nodes and CustomQueryColumns holds column nodes. The two
            // are filled independently, and no code here checks that rows match the columns.
            this.AddChildNode(CustomQueryResult);
            //End Child Node

            //Child Node
            CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode();
            this.AddChildNode(CustomQueryColumns);
            //End Child Node

            //Child Node
            PublishVersionIdCompare = new Int64ValueNode();
            // PublishVersionIdCompare is the only Int64 node in the model.
            this.AddChildNode(PublishVersionIdCompare);
            //End Child Node

            //Child Node
            CountryRootCode = new StringValueNode();
            this.AddChildNode(CountryRootCode);
            //End Child Node

            //Child Node
            YearsList = new Int32ValueNodeCollection();
            // YearsList is a collection of Int32 nodes, created empty here.
            this.AddChildNode(YearsList);
            //End Child Node

            //Child Node
            AdministrativeModeSelectUserAlso = new BooleanValueNode();
            // The administrative-mode nodes run from here through
            // AdministrativeModelFilterCompaniesByMarketCode. They are plain string and Boolean
            // nodes with no checks between them in this class.
            this.AddChildNode(AdministrativeModeSelectUserAlso);
            //End Child Node

            //Child Node
            AdministrativeModeParametersFilled = new BooleanValueNode();
            this.AddChildNode(AdministrativeModeParametersFilled);
            //End Child Node

            //Child Node
            AdministrativeModeSelectedCompanyCode = new StringValueNode();
            this.AddChildNode(AdministrativeModeSelectedCompanyCode);
            //End Child Node

            //Child Node
            AdministrativeModeSubmitActionScreenCode = new StringValueNode();
            this.AddChildNode(AdministrativeModeSubmitActionScreenCode);
            //End Child Node

            //Child Node
            AdministrativeModeSubmitActionName = new StringValueNode();
            this.AddChildNode(AdministrativeModeSubmitActionName);
            //End Child Node

            //Child Node
            AdministrativeModelFilterCompaniesByMarketCode = new BooleanValueNode();
            this.AddChildNode(AdministrativeModelFilterCompaniesByMarketCode);
            //End Child Node

            //Child Node
            ShowDeleteButton = new BooleanValueNode();
            this.AddChildNode(ShowDeleteButton);
            //End Child Node

            //Child Node
            AccessibleCountries = new LocationRefDataModelValueNodeCollectionValueNode();
            this.AddChildNode(AccessibleCountries);
            //End Child Node

            //Child Node
            ProfileName = new StringValueNode();
            this.AddChildNode(ProfileName);
            //End Child Node

            //Child Node
            InAdminModeSelectorModelKey = new StringValueNode();
            // This is the last child registered. The validator is assigned only after every child
            // exists, so any validator code that reads child nodes finds them set.
            this.AddChildNode(InAdminModeSelectorModelKey);
            //End Child Node
            
            //Validator creation
            this.Validator = new AnnualPurchasingPlanManagementModelValidator();
            //End of validator creation
        }

        /// <summary>
        /// All node properties are virtual with protected setters. The setter only swaps the
        /// backing field; AddChildNode is called only in the constructor, so a node replaced later
        /// is not registered by the setter. IsDirty reads the backing field, so it would check the
        /// replacement.
        /// </summary>
        public virtual AnnualPurchasingPlanSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult { get { return _matchingResult; } protected set { _matchingResult = value; } }

        public virtual AnnualPurchasingPlanSearchQueryParametersModelValueNode SearchCriteria { get { return _searchCriteria; } protected set { _searchCriteria = value; } }

        public virtual BooleanValueNode DisplayAdvancedParams { get { return _displayAdvancedParams; } protected set { _displayAdvancedParams = value; } }

        public virtual BooleanValueNode SearchExecuted { get { return _searchExecuted; } protected set { _searchExecuted = value; } }

        public virtual Int32ValueNode PageNumber { get { return _pageNumber; } protected set { _pageNumber = value; } }

        public virtual Int32ValueNode StartIndex { get { return _startIndex; } protected set { _startIndex = value; } }

        public virtual Int32ValueNode EndIndex { get { return _endIndex; } protected set { _endIndex = value; } }

        public virtual Int32ValueNode CurrentPagingStyle { get { return _currentPagingStyle; } protected set { _currentPagingStyle = value; } }

        public virtual BooleanValueNode CustomSearchMode { get { return _customSearchMode; } protected set { _customSearchMode = value; } }

        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode SelectedFolder { get { return _selectedFolder; } protected set { _selectedFolder = value; } }

        public virtual AnnualPurchasingPlanModelValueNodeCollectionValueNode AnnualPurchasingPlans { get { return _annualPurchasingPlans; } protected set { _annualPurchasingPlans = value; } }

        public virtual StringValueNode LocationCodeText { get { return _locationCodeText; } protected set { _locationCodeText = value; } }

        public virtual KeyValuePairModelValueNodeCollectionValueNode LocationCodeAutoCompleteDatasource { get { return _locationCodeAutoCompleteDatasource; } protected set { _locationCodeAutoCompleteDatasource = value; } }

        public virtual StringValueNode BusinessOperationIdText { get { return _businessOperationIdText; } protected set { _businessOperationIdText = value; } }

        public virtual KeyValuePairModelValueNodeCollectionValueNode BusinessOperationIdAutoCompleteDatasource { get { return _businessOperationIdAutoCompleteDatasource; } protected set { _businessOperationIdAutoCompleteDatasource = value; } }

        public virtual AlneDex.Mvc.Marketplace.App.Models.AppStateValueNodeCollection AppStates { get { return _appStates; } protected set { _appStates = value; } }

        public virtual FolderModelValueNodeCollectionValueNode ExtraFolders { get { return _extraFolders; } protected set { _extraFolders = value; } }

        public virtual QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult { get { return _customQueryResult; } protected set { _customQueryResult = value; } }

        public virtual QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns { get { return _customQueryColumns; } protected set { _customQueryColumns = value; } }

        public virtual Int64ValueNode PublishVersionIdCompare { get { return _publishVersionIdCompare; } protected set { _publishVersionIdCompare = value; } }

        public virtual StringValueNode CountryRootCode { get { return _countryRootCode; } protected set { _countryRootCode = value; } }

        public virtual Int32ValueNodeCollection YearsList { get { return _yearsList; } protected set { _yearsList = value; } }

        public virtual BooleanValueNode AdministrativeModeSelectUserAlso { get { return _administrativeModeSelectUserAlso; } protected set { _administrativeModeSelectUserAlso = value; } }

        public virtual BooleanValueNode AdministrativeModeParametersFilled { get { return _administrativeModeParametersFilled; } protected set { _administrativeModeParametersFilled = value; } }

        public virtual StringValueNode AdministrativeModeSelectedCompanyCode { get { return _administrativeModeSelectedCompanyCode; } protected set { _administrativeModeSelectedCompanyCode = value; } }

        public virtual StringValueNode AdministrativeModeSubmitActionScreenCode { get { return _administrativeModeSubmitActionScreenCode; } protected set { _administrativeModeSubmitActionScreenCode = value; } }

        public virtual StringValueNode AdministrativeModeSubmitActionName { get { return _administrativeModeSubmitActionName; } protected set { _administrativeModeSubmitActionName = value; } }

        public virtual BooleanValueNode AdministrativeModelFilterCompaniesByMarketCode { get { return _administrativeModelFilterCompaniesByMarketCode; } protected set { _administrativeModelFilterCompaniesByMarketCode = value; } }

        /// <summary>
        /// ShowDeleteButton is a stored Boolean node like the others. Nothing in this class sets or
        /// derives its value.
        /// </summary>
        public virtual BooleanValueNode ShowDeleteButton { get { return _showDeleteButton; } protected set { _showDeleteButton = value; } }

        public virtual LocationRefDataModelValueNodeCollectionValueNode AccessibleCountries { get { return _accessibleCountries; } protected set { _accessibleCountries = value; } }

        public virtual StringValueNode ProfileName { get { return _profileName; } protected set { _profileName = value; } }

        public virtual StringValueNode InAdminModeSelectorModelKey { get { return _inAdminModeSelectorModelKey; } protected set { _inAdminModeSelectorModelKey = value; } }

        /// <summary>
        /// The check covers the base plus every child created in the constructor. It leaves out
        /// InitAction, CurrentPerspective and availableScreenCodes, so changing those never makes
        /// the model dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // The || chain stops at the first dirty node, so later children are not read once
                // one reports true. It reads each backing field directly, so a field set to null
                // through a protected setter throws NullReferenceException here.
                return base.IsDirty
                || this._matchingResult.IsDirty
				|| this._searchCriteria.IsDirty
				|| this._displayAdvancedParams.IsDirty
				|| this._searchExecuted.IsDirty
				|| this._pageNumber.IsDirty
				|| this._startIndex.IsDirty
				|| this._endIndex.IsDirty
				|| this._currentPagingStyle.IsDirty
				|| this._customSearchMode.IsDirty
				|| this._selectedFolder.IsDirty
				|| this._annualPurchasingPlans.IsDirty
				|| this._locationCodeText.IsDirty
				|| this._locationCodeAutoCompleteDatasource.IsDirty
				|| this._businessOperationIdText.IsDirty
				|| this._businessOperationIdAutoCompleteDatasource.IsDirty
				|| this._appStates.IsDirty
				|| this._extraFolders.IsDirty
				|| this._customQueryResult.IsDirty
				|| this._customQueryColumns.IsDirty
				|| this._publishVersionIdCompare.IsDirty
				|| this._countryRootCode.IsDirty
				|| this._yearsList.IsDirty
				|| this._administrativeModeSelectUserAlso.IsDirty
				|| this._administrativeModeParametersFilled.IsDirty
				|| this._administrativeModeSelectedCompanyCode.IsDirty
				|| this._administrativeModeSubmitActionScreenCode.IsDirty
				|| this._administrativeModeSubmitActionName.IsDirty
				|| this._administrativeModelFilterCompaniesByMarketCode.IsDirty
				|| this._showDeleteButton.IsDirty
				|| this._accessibleCountries.IsDirty
				|| this._profileName.IsDirty
				|| this._inAdminModeSelectorModelKey.IsDirty;
            }
        }
    };

    /// <summary>
    /// Generic over the concrete AnnualPurchasingPlanManagementModel, so OnValidate receives the
    /// derived type rather than this abstract base.
    /// </summary>
    [Serializable]
    public abstract class AnnualPurchasingPlanManagementModelValidatorGenerated : NodeValidator<AnnualPurchasingPlanManagementModel>
    {
        /// <summary>
        ///  VALIDATOR GENERATED CODE - DO NOT MODIFY DIRECTLY
        ///  Use TFValidationRuleBuilder for rule creation
        ///  Use Validation rules methods for validation purposes
        /// </summary>
        /// <param name="node">validimi</param>
        /// <returns></returns>
        protected override bool OnValidate(AnnualPurchasingPlanManagementModel node)
        {
            // isValid starts true and no rule changes it, so OnValidate returns true for any node,
            // null included, since the node is never read.
            bool isValid = true;

            // DO NOT MODIFY BELOW THIS LINE
            return isValid;
        }
    }

    /// <summary>
    /// Wraps a whole AnnualPurchasingPlanManagementModel as a single value node so it can sit
    /// inside another model's tree.
    /// </summary>
    [Serializable]
    public abstract class AnnualPurchasingPlanManagementModelValueNodeGenerated : MVCModelValueNodeBase<AnnualPurchasingPlanManagementModel>
    {
        /// <summary>
        /// The parameterless constructor leaves the wrapped value to the base class's default, with
        /// no model passed in.
        /// </summary>
        public AnnualPurchasingPlanManagementModelValueNodeGenerated() : base() { }

        /// <summary>
        /// Passes the given model straight to the base constructor. This class adds no copying or
        /// null check of its own.
        /// </summary>
        public AnnualPurchasingPlanManagementModelValueNodeGenerated(AnnualPurchasingPlanManagementModel value) : base(value) { }
    };

    /// <summary>
    /// Empty abstract base over NodeBase for a collection type of this model. All behaviour comes
    /// from NodeBase.
    /// </summary>
    [Serializable]
    public abstract class AnnualPurchasingPlanManagementModelCollectionGenerated : NodeBase<AnnualPurchasingPlanManagementModel>
    {
    };

    /// <summary>
    /// Collection base keyed on both the value-node wrapper and the model type, so its items are
    /// AnnualPurchasingPlanManagementModelValueNode instances wrapping models.
    /// </summary>
    [Serializable]
    public abstract class AnnualPurchasingPlanManagementModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AnnualPurchasingPlanManagementModelValueNode, AnnualPurchasingPlanManagementModel>
    {
    };
    #endregion
}
