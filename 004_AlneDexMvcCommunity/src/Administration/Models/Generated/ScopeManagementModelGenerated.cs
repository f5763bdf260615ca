/*
 * Builds the model tree for the scope management screen. The model holds an initial action and a
 * perspective as nullable enums, plus thirteen child value nodes for search criteria, search
 * results, paging, folder selection and custom query output. The constructor stores the two enums
 * and names the node "ScopeManagementModel" with itself as owner. It then creates each child node
 * and attaches it with AddChildNode, and installs a ScopeManagementModelValidator last. IsDirty
 * combines the base flag with the flag of every child, so it relies on the constructor having
 * filled all thirteen child fields.
 */
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{

    /// <summary>
    /// Model representing ScopeManagementModel.
    /// 
    /// <br />
    /// <em>WARNING: THIS IS A GENERATED FILE</em>
    /// <br />
    /// <em>The use of partial classes is encouraged whenever additional functionality or customizations are needed. Directly editing generated classes is strongly discouraged as the code could be completely overwritten
    /// at next code generation run</em>. 
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class ScopeManagementModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
    {

        #region Declarations

		/// <summary>
		/// Null means no initial action was supplied; the InitAction getter turns that into Index
		/// the first time it is read.
		/// </summary>
		private System.Nullable<global::AlneDex.Mvc.Community.Administration.Models.ScopeManagementInitActionEnum> _initAction;
		private System.Collections.Generic.List<string> availableScreenCodes;

				/// <summary>
				/// The thirteen node fields from here on are each created once in the constructor
				/// and attached as children there; nothing else in this class assigns them.
				/// </summary>
				private global::Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
		private global::Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageSearchQueryParametersModelValueNode _searchCriteria;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _displayAdvancedParams;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _searchExecuted;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _pageNumber;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _startIndex;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _endIndex;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _currentPagingStyle;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _customSearchMode;
		private global::Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode _selectedFolder;
		private global::Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode _extraFolders;
		private global::Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
		private global::Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
		#endregion

        #region Properties

		/// <summary>
		/// Reading with no stored value writes Index into the field before returning it. For
		/// example, constructing with null and then reading gives Index, and the field keeps Index
		/// from then on. Setting the property overrides that.
		/// </summary>
		public global::AlneDex.Mvc.Community.Administration.Models.ScopeManagementInitActionEnum InitAction
		{
			get
			{
				if (!this._initAction.HasValue) {
					this._initAction = global::AlneDex.Mvc.Community.Administration.Models.ScopeManagementInitActionEnum.Index;
				}
				return this._initAction.Value;
			}
			set
			{
				this._initAction = value;
			}
		}

		/// <summary>
		/// Unlike InitAction, a null backing value returns Default without storing it, so the field
		/// stays null until a value is set.
		/// </summary>
		public global::AlneDex.Mvc.Community.Administration.Models.ScopeManagementPerspectiveEnum CurrentPerspective {
		  get {
            if ((this._enumCurrentPerspective == null)) {
                    return Models.ScopeManagementPerspectiveEnum.Default;
            }
		    else {
                    return this._enumCurrentPerspective.Value;
            }
		  }

	      set {
	            this._enumCurrentPerspective = value;
	      }
		}




		/// <summary>
		/// Result from the last search performed
		/// </summary>
		public virtual global::Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
		{
			get
			{
			    return this._matchingResult;
			}
			// The setter only stores the reference. Child attachment happens through the separate
			// AddChildNode call in the constructor, so a node assigned here later is not attached
			// by this setter.
			protected set
			{
			    this._matchingResult = value;
			}
		}

		public virtual global::Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageSearchQueryParametersModelValueNode SearchCriteria
		{
			get
			{
			    return this._searchCriteria;
			}
			protected set
			{
			    this._searchCriteria = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode DisplayAdvancedParams
		{
			get
			{
			    return this._displayAdvancedParams;
			}
			protected set
			{
			    this._displayAdvancedParams = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode SearchExecuted
		{
			get
			{
			    return this._searchExecuted;
			}
			protected set
			{
			    this._searchExecuted = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode PageNumber
		{
			get
			{
			    return this._pageNumber;
			}
			protected set
			{
			    this._pageNumber = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode StartIndex
		{
			get
			{
			    return this._startIndex;
			}
			protected set
			{
			    this._startIndex = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode EndIndex
		{
			get
			{
			    return this._endIndex;
			}
			protected set
			{
			    this._endIndex = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode CurrentPagingStyle
		{
			get
			{
			    return this._currentPagingStyle;
			}
			protected set
			{
			    this._currentPagingStyle = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode CustomSearchMode
		{
			get
			{
			    return this._customSearchMode;
			}
			protected set
			{
			    this._customSearchMode = value;
			}
		}

		public virtual global::Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode SelectedFolder
		{
			get
			{
			    return this._selectedFolder;
			}
			protected set
			{
			    this._selectedFolder = value;
			}
		}

		public virtual global::Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode ExtraFolders
		{
			get
			{
			    return this._extraFolders;
			}
			protected set
			{
			    this._extraFolders = value;
			}
		}

		public virtual global::Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult
		{
			get
			{
			    return this._customQueryResult;
			}
			protected set
			{
			    this._customQueryResult = value;
			}
		}

		public virtual global::Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns
		{
			get
			{
			    return this._customQueryColumns;
			}
			protected set
			{
			    this._customQueryColumns = value;
			}
		}





		#endregion

		#region Private/Public/Protected Methods

		/// <summary>
		/// Short-circuits on the first dirty flag, starting with the base flag and then each child
		/// in declaration order. Every child field must be non-null when this is read; the
		/// constructor assigns all of them, and a derived class that replaces one must not leave it
		/// null.
		/// </summary>
		public override bool IsDirty
        {
            get
            {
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
					 || this._extraFolders.IsDirty
					 || this._customQueryResult.IsDirty
					 || this._customQueryColumns.IsDirty

                    ;
            }
        }

        /// <summary>
        /// Starts as null, but the constructor always overwrites it with the initPerspective
        /// argument, which may itself be null.
        /// </summary>
        private System.Nullable<global::AlneDex.Mvc.Community.Administration.Models.ScopeManagementPerspectiveEnum> _enumCurrentPerspective = default(System.Nullable<global::AlneDex.Mvc.Community.Administration.Models.ScopeManagementPerspectiveEnum>);

	/// <summary>
	/// Both arguments may be null. The InitAction and CurrentPerspective getters resolve a null to
	/// Index and Default.
	/// </summary>
	public ScopeManagementModelGenerated(System.Nullable<global::AlneDex.Mvc.Community.Administration.Models.ScopeManagementInitActionEnum> initAction, System.Nullable<global::AlneDex.Mvc.Community.Administration.Models.ScopeManagementPerspectiveEnum> initPerspective) : 
			base()
	{
		this._initAction = initAction;
		this._enumCurrentPerspective = initPerspective;

		// The identifier name is a fixed string, and the owner points back at this instance.
		Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier();
		nodeId.Name = "ScopeManagementModel";
		nodeId.Owner = this;
		this.NodeId = nodeId;

		// Each child goes through its property setter before AddChildNode, so the property and the
		// attached child refer to the same node.
		this.MatchingResult = new global::Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageSearchQueryResultSetModelValueNodeCollectionValueNode();
		this.AddChildNode(this.MatchingResult);
		this.SearchCriteria = new global::Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageSearchQueryParametersModelValueNode();
		this.AddChildNode(this.SearchCriteria);
		this.DisplayAdvancedParams = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
		this.AddChildNode(this.DisplayAdvancedParams);
		this.SearchExecuted = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
		this.AddChildNode(this.SearchExecuted);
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
		this.SelectedFolder = new global::Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode();
		this.AddChildNode(this.SelectedFolder);
		this.ExtraFolders = new global::Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode();
		this.AddChildNode(this.ExtraFolders);
		this.CustomQueryResult = new global::Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode();
		this.AddChildNode(this.CustomQueryResult);
		this.CustomQueryColumns = new global::Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode();
		this.AddChildNode(this.CustomQueryColumns);


		// The validator is assigned only after every child node exists.
		this.Validator = new global::AlneDex.Mvc.Community.Administration.Models.ScopeManagementModelValidator();
    }
        #endregion

    }

}
#pragma warning restore 1591
