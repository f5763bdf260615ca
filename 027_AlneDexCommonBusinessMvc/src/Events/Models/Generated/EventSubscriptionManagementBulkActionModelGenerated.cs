/*
 * Builds the state tree for event subscription bulk actions. The constructor stores the optional
 * initial action and perspective, names the node, then creates twenty-four child value nodes,
 * passes each to AddChildNode and finally attaches the validator. Each child is exposed through a
 * virtual property whose protected setter writes the backing field. InitAction and
 * CurrentPerspective fall back to Activate and Default when no value was supplied. IsDirty
 * combines the base flag with the flags of all twenty-four child fields, so each field must be
 * non-null whenever IsDirty is read.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
	[System.Serializable()]
	public abstract class EventSubscriptionManagementBulkActionModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
	{
	
		/// <summary>
		/// Null means no action was supplied to the constructor; the InitAction getter fills it in
		/// on first read.
		/// </summary>
		private System.Nullable<EventSubscriptionManagementBulkActionInitActionEnum> _initAction;
		
		/// <summary>
		/// Used to initialize the controller/model with the specified action (since model has not been initialized already).
		/// </summary>
		public EventSubscriptionManagementBulkActionInitActionEnum InitAction
		{
			// The getter writes as well as reads: a null field is replaced with Activate, so after
			// the first read the field keeps Activate even though the model was built with a null
			// action.
			get
			{
				// Compares HasValue with false rather than negating it; the effect is the same,
				// and Value below is safe because the field is non-null from here on.
				if (_initAction.HasValue == false) {
					_initAction = EventSubscriptionManagementBulkActionInitActionEnum.Activate;
				}
				return _initAction.Value;
			}
			// Setting a value makes the getter's fallback unreachable until the field is cleared
			// again, which only the constructor can do.
			set
			{
				_initAction = value;
			}
		}
		
		/// <summary>
		/// Unlike InitAction, this getter never stores its fallback: a null field yields Default on
		/// every read and stays null, so a later setter call is the only way to persist a
		/// perspective.
		/// </summary>
		public EventSubscriptionManagementBulkActionPerspectiveEnum CurrentPerspective {
			get {
				if (_enumCurrentPerspective.HasValue)
				{
					return _enumCurrentPerspective.Value;
				}
				else
				{
					return EventSubscriptionManagementBulkActionPerspectiveEnum.Default;
				}
			}
			set {
				_enumCurrentPerspective = value;
			}
		}
		
		/// <summary>
		/// The initializer runs before the constructor body, which then overwrites the field with
		/// initPerspective, so the null set here is never observed after construction.
		/// </summary>
		private System.Nullable<EventSubscriptionManagementBulkActionPerspectiveEnum> _enumCurrentPerspective = default (System.Nullable<EventSubscriptionManagementBulkActionPerspectiveEnum>);

        /// <summary>
        /// Both arguments are optional; null leaves the matching getter to supply its default. Each
        /// child is assigned to its property before it is passed to AddChildNode, so every backing
        /// field read by IsDirty is non-null once the constructor finishes.
        /// </summary>
        public EventSubscriptionManagementBulkActionModelGenerated(System.Nullable<EventSubscriptionManagementBulkActionInitActionEnum> initAction, System.Nullable<EventSubscriptionManagementBulkActionPerspectiveEnum> initPerspective)
        {
			// Stored as given, including null, so the InitAction getter decides the default
			// lazily.
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
			// The node's identity carries a fixed name string and a back reference to this model
			// as its owner.
			this.NodeId = new NodeIdentifier {
				Name = "EventSubscriptionManagementBulkActionModel",
				Owner = this
            };
            // Result set and search criteria come first; the children are added in the same order
            // as the fields IsDirty checks.
            this.MatchingResult = new EventSubscriptionIndexedSearchQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(this.MatchingResult);
            this.SearchCriteria = new EventSubscriptionIndexedSearchQueryParametersModelValueNode();
			this.AddChildNode(this.SearchCriteria);
            // Boolean, Int32 and String children use the generic value node types, while folders,
            // job types, base states and query rows use model-specific node collections.
            this.DisplayAdvancedParams = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(this.DisplayAdvancedParams);
            this.SearchExecuted = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(this.SearchExecuted);
            // PageNumber, StartIndex, EndIndex and CurrentPagingStyle are each a separate
            // Int32ValueNode, so each is tracked for dirtiness on its own.
            this.PageNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			this.AddChildNode(this.PageNumber);
            this.StartIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			this.AddChildNode(this.StartIndex);
            this.EndIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			this.AddChildNode(this.EndIndex);
            this.CurrentPagingStyle = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			this.AddChildNode(this.CurrentPagingStyle);
            this.CustomSearchMode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(this.CustomSearchMode);
            // SelectedFolder holds a single folder node, while ExtraFolders, created below, holds
            // a collection of folder nodes.
            this.SelectedFolder = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode();
			this.AddChildNode(this.SelectedFolder);
            this.EventSubscriptionJobTypes = new EventSubscriptionJobTypeValueNodeCollection();
			this.AddChildNode(this.EventSubscriptionJobTypes);
            this.BaseStates = new Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNodeCollection();
			this.AddChildNode(this.BaseStates);
            this.ExtraFolders = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode();
			this.AddChildNode(this.ExtraFolders);
            this.CustomQueryResult = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode();
			this.AddChildNode(this.CustomQueryResult);
            this.CustomQueryColumns = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode();
			this.AddChildNode(this.CustomQueryColumns);
            this.AdministrativeModeSelectUserAlso = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(this.AdministrativeModeSelectUserAlso);
            this.AdministrativeModeParametersFilled = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(this.AdministrativeModeParametersFilled);
            this.AdministrativeModeSelectedCompanyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.AdministrativeModeSelectedCompanyCode);
            this.AdministrativeModeSelectedUserCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.AdministrativeModeSelectedUserCode);
            this.AdministrativeModeSubmitActionScreenCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.AdministrativeModeSubmitActionScreenCode);
            this.AdministrativeModeSubmitActionName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.AdministrativeModeSubmitActionName);
            this.EventNameTranslationDictionary = new Fenlalio.CommonLibrary.MvcBase.Common.Models.StringValuePairModelValueNodeCollectionValueNode();
			this.AddChildNode(this.EventNameTranslationDictionary);
            // EventSubscriptionsSelected is an Int64 node collection, kept apart from the result
            // set nodes above.
            this.EventSubscriptionsSelected = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection();
			this.AddChildNode(this.EventSubscriptionsSelected);
            this.ResultListSortOrder = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.ResultListSortOrder);
			// The validator is attached after every child exists, so a validation run made through
			// it can reach the full tree.
			this.Validator = new EventSubscriptionManagementBulkActionModelValidator();
        }
		
		private System.Collections.Generic.List<string> availableScreenCodes;
		
		
		
		/// <summary>
		/// Each child follows the same pattern: a private backing field, a virtual getter, and a
		/// protected setter that lets a derived class replace the node.
		/// </summary>
		private EventSubscriptionIndexedSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
		
		/// <summary>
		/// A replacement set here is what IsDirty reads, because IsDirty reads the field rather
		/// than the property; the new node is not passed to AddChildNode by this setter.
		/// </summary>
		public virtual EventSubscriptionIndexedSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult {
			get {
				return this._matchingResult;
			}
			protected set {
				this._matchingResult = value;
			}
		}
		
		private EventSubscriptionIndexedSearchQueryParametersModelValueNode _searchCriteria;
		
		/// <summary>
		/// Search parameters node; the constructor creates it right after MatchingResult, and it is
		/// the second child added.
		/// </summary>
		public virtual EventSubscriptionIndexedSearchQueryParametersModelValueNode SearchCriteria {
			get {
				return this._searchCriteria;
			}
			protected set {
				this._searchCriteria = value;
			}
		}
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _displayAdvancedParams;
		
		/// <summary>
		/// BooleanValueNode whose value is kept separately from SearchExecuted and
		/// CustomSearchMode, which are distinct Boolean nodes.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode DisplayAdvancedParams {
			get {
				return this._displayAdvancedParams;
			}
			protected set {
				this._displayAdvancedParams = value;
			}
		}
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _searchExecuted;
		
		/// <summary>
		/// Boolean node; IsDirty checks its dirty flag just as it checks the others.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode SearchExecuted {
			get {
				return this._searchExecuted;
			}
			protected set {
				this._searchExecuted = value;
			}
		}
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _pageNumber;
		
		/// <summary>
		/// Int32 node; if a derived class replaces it with null, the next IsDirty read throws
		/// NullReferenceException.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode PageNumber {
			get {
				return this._pageNumber;
			}
			protected set {
				this._pageNumber = value;
			}
		}
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _startIndex;
		
		/// <summary>
		/// Int32 node read and written independently of PageNumber and EndIndex; nothing in this
		/// class keeps the three consistent.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode StartIndex {
			get {
				return this._startIndex;
			}
			protected set {
				this._startIndex = value;
			}
		}
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _endIndex;
		
		/// <summary>
		/// Int32 node with no range check here; any range rule belongs to the node type or the
		/// validator.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode EndIndex {
			get {
				return this._endIndex;
			}
			protected set {
				this._endIndex = value;
			}
		}
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _currentPagingStyle;
		
		/// <summary>
		/// Int32 node, although its name suggests a style; the value stays numeric and is not
		/// mapped to an enum in this class.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode CurrentPagingStyle {
			get {
				return this._currentPagingStyle;
			}
			protected set {
				this._currentPagingStyle = value;
			}
		}
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _customSearchMode;
		
		/// <summary>
		/// Boolean node; this class never reads its value, only its dirty flag.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode CustomSearchMode {
			get {
				return this._customSearchMode;
			}
			protected set {
				this._customSearchMode = value;
			}
		}
		
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode _selectedFolder;
		
		/// <summary>
		/// Single folder model node, distinct from the ExtraFolders collection.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode SelectedFolder {
			get {
				return this._selectedFolder;
			}
			protected set {
				this._selectedFolder = value;
			}
		}
		
		private EventSubscriptionJobTypeValueNodeCollection _eventSubscriptionJobTypes;
		
		/// <summary>
		/// Job type node collection; the constructor creates it empty of any values set by this
		/// class.
		/// </summary>
		public virtual EventSubscriptionJobTypeValueNodeCollection EventSubscriptionJobTypes {
			get {
				return this._eventSubscriptionJobTypes;
			}
			protected set {
				this._eventSubscriptionJobTypes = value;
			}
		}
		
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNodeCollection _baseStates;
		
		/// <summary>
		/// Base state node collection, created alongside the job types.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNodeCollection BaseStates {
			get {
				return this._baseStates;
			}
			protected set {
				this._baseStates = value;
			}
		}
		
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode _extraFolders;
		
		/// <summary>
		/// Collection of folder model value nodes.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode ExtraFolders {
			get {
				return this._extraFolders;
			}
			protected set {
				this._extraFolders = value;
			}
		}
		
		private Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
		
		/// <summary>
		/// Query result rows node collection; it sits beside CustomQueryColumns and is created just
		/// before it.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult {
			get {
				return this._customQueryResult;
			}
			protected set {
				this._customQueryResult = value;
			}
		}
		
		private Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
		
		/// <summary>
		/// Query result column node collection; nothing in this class checks it against
		/// CustomQueryResult.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns {
			get {
				return this._customQueryColumns;
			}
			protected set {
				this._customQueryColumns = value;
			}
		}
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _administrativeModeSelectUserAlso;
		
		/// <summary>
		/// Boolean node, the first of the six administrative mode children.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode AdministrativeModeSelectUserAlso {
			get {
				return this._administrativeModeSelectUserAlso;
			}
			protected set {
				this._administrativeModeSelectUserAlso = value;
			}
		}
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _administrativeModeParametersFilled;
		
		/// <summary>
		/// Boolean node, separate from AdministrativeModeSelectUserAlso.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode AdministrativeModeParametersFilled {
			get {
				return this._administrativeModeParametersFilled;
			}
			protected set {
				this._administrativeModeParametersFilled = value;
			}
		}
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _administrativeModeSelectedCompanyCode;
		
		/// <summary>
		/// String node; empty or null contents are not checked in this class.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AdministrativeModeSelectedCompanyCode {
			get {
				return this._administrativeModeSelectedCompanyCode;
			}
			protected set {
				this._administrativeModeSelectedCompanyCode = value;
			}
		}
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _administrativeModeSelectedUserCode;
		
		/// <summary>
		/// String node; this class does not relate it to AdministrativeModeSelectedCompanyCode.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AdministrativeModeSelectedUserCode {
			get {
				return this._administrativeModeSelectedUserCode;
			}
			protected set {
				this._administrativeModeSelectedUserCode = value;
			}
		}
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _administrativeModeSubmitActionScreenCode;
		
		/// <summary>
		/// String node for the screen code of the submit action, paired with
		/// AdministrativeModeSubmitActionName.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AdministrativeModeSubmitActionScreenCode {
			get {
				return this._administrativeModeSubmitActionScreenCode;
			}
			protected set {
				this._administrativeModeSubmitActionScreenCode = value;
			}
		}
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _administrativeModeSubmitActionName;
		
		/// <summary>
		/// String node for the submit action name.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AdministrativeModeSubmitActionName {
			get {
				return this._administrativeModeSubmitActionName;
			}
			protected set {
				this._administrativeModeSubmitActionName = value;
			}
		}
		
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.StringValuePairModelValueNodeCollectionValueNode _eventNameTranslationDictionary;
		
		/// <summary>
		/// Collection of string value pair nodes; duplicate keys are neither rejected nor merged
		/// here.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.StringValuePairModelValueNodeCollectionValueNode EventNameTranslationDictionary {
			get {
				return this._eventNameTranslationDictionary;
			}
			protected set {
				this._eventNameTranslationDictionary = value;
			}
		}
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection _eventSubscriptionsSelected;
		
		/// <summary>
		/// Int64 node collection; duplicates or ordering are not enforced by this class.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection EventSubscriptionsSelected {
			get {
				return this._eventSubscriptionsSelected;
			}
			protected set {
				this._eventSubscriptionsSelected = value;
			}
		}
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _resultListSortOrder;
		
		/// <summary>
		/// String node, the last child the constructor adds and the last flag IsDirty checks.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ResultListSortOrder {
			get {
				return this._resultListSortOrder;
			}
			protected set {
				this._resultListSortOrder = value;
			}
		}
		
		/// <summary>
		/// True when the base or any child node reports dirty; the nested || stops at the first
		/// true, so if the base is dirty no child flag is read.
		/// </summary>
		public override bool IsDirty {
			get {
				// Every child field is dereferenced, so a null child throws NullReferenceException
				// unless an earlier flag is already true; a child added here must also be added to
				// this chain or its changes will not mark the model dirty.
				return base.IsDirty || (this._matchingResult.IsDirty || (this._searchCriteria.IsDirty || (this._displayAdvancedParams.IsDirty || (this._searchExecuted.IsDirty || (this._pageNumber.IsDirty || (this._startIndex.IsDirty || (this._endIndex.IsDirty || (this._currentPagingStyle.IsDirty || (this._customSearchMode.IsDirty || (this._selectedFolder.IsDirty || (this._eventSubscriptionJobTypes.IsDirty || (this._baseStates.IsDirty || (this._extraFolders.IsDirty || (this._customQueryResult.IsDirty || (this._customQueryColumns.IsDirty || (this._administrativeModeSelectUserAlso.IsDirty || (this._administrativeModeParametersFilled.IsDirty || (this._administrativeModeSelectedCompanyCode.IsDirty || (this._administrativeModeSelectedUserCode.IsDirty || (this._administrativeModeSubmitActionScreenCode.IsDirty || (this._administrativeModeSubmitActionName.IsDirty || (this._eventNameTranslationDictionary.IsDirty || (this._eventSubscriptionsSelected.IsDirty || this._resultListSortOrder.IsDirty)))))))))))))))))))))));
			}
		}
	}
}
