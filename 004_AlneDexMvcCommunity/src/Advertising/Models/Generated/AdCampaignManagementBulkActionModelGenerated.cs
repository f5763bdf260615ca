/*
 * Generated base for the ad-campaign bulk-action screen, holding the search criteria, the matching
 * result rows, paging and display flags, folder and lookup lists, custom query output and the ids
 * of campaigns picked for a bulk action, each as a child value node. Two nullable enums set by the
 * constructor give the initial action and the current perspective, falling back to Activate and
 * Default when left null. The constructor names the node, attaches seventeen child nodes in a
 * fixed order and installs the validator. IsDirty then reports a change if the base or any of
 * those children is dirty, and the generated validator accepts every model.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.Advertising.Models;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common.CommonDataModel.Common;
using AlneDex.Community.Contracts.Entities;
using System.Web.Mvc;

namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
    [Serializable]
    public abstract partial class AdCampaignManagementBulkActionModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// Null means no action given; the InitAction getter replaces null with Activate and keeps
        /// it.
        /// </summary>
        private AdCampaignManagementBulkActionInitActionEnum? _initAction = null;
        /// <summary>
        /// Null means no perspective given; unlike the action, CurrentPerspective returns Default
        /// without storing it, so this field stays null until set.
        /// </summary>
        private AdCampaignManagementBulkActionPerspectiveEnum? _enumCurrentPerspective = null;
        
        public AdCampaignManagementBulkActionInitActionEnum InitAction
        {
            get
            {
                // Lazy default that is written back: for a model built with initAction null, the
                // first read stores Activate and every later read returns it. Because the setter
                // takes a non-nullable value, the field is never null again after the first read
                // or set.
                if (this._initAction == null)
                {
                    this._initAction = AdCampaignManagementBulkActionInitActionEnum.Activate;
                }
                // The cast reads the nullable's value and cannot fail, since the branch above has
                // just filled any null.
                return (AdCampaignManagementBulkActionInitActionEnum)this._initAction;
            }
            set { this._initAction = value; }
        }

        public AdCampaignManagementBulkActionPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Default is returned but not stored: for new model(null, null) every read yields
                // Default while _enumCurrentPerspective stays null.
                if (this._enumCurrentPerspective == null)
                {
                    return AdCampaignManagementBulkActionPerspectiveEnum.Default;
                }
                return (AdCampaignManagementBulkActionPerspectiveEnum)this._enumCurrentPerspective;
            }
            // Assigning always stores a non-null value, since the property type is not nullable.
            set { this._enumCurrentPerspective = value; }
        }

        private List<String> availableScreenCodes;

        /// <summary>
        /// Backing fields for the seventeen child nodes; each is created in the constructor and can
        /// only be replaced through the protected setters.
        /// </summary>
        private AdCampaignIndexedSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
        private AdCampaignIndexedSearchQueryParametersModelValueNode _searchCriteria;
        private BooleanValueNode _displayAdvancedParams;
        private BooleanValueNode _searchExecuted;
        /// <summary>
        /// PageNumber, StartIndex, EndIndex and CurrentPagingStyle are independent Int32 nodes;
        /// nothing in this class keeps StartIndex at or below EndIndex or ties them to PageNumber.
        /// </summary>
        private Int32ValueNode _pageNumber;
        private Int32ValueNode _startIndex;
        private Int32ValueNode _endIndex;
        private Int32ValueNode _currentPagingStyle;
        private BooleanValueNode _customSearchMode;
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode _selectedFolder;
        private AdCampaignTargetTypeValueNodeCollection _adCampaignTargetTypes;
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNodeCollection _baseStates;
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode _extraFolders;
        private Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
        private Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
        /// <summary>
        /// Ids of the campaigns picked for the bulk action, as Int64 nodes; this class neither
        /// fills nor checks the collection.
        /// </summary>
        private Int64ValueNodeCollection _adCampaignsSelected;
        private StringValueNode _resultListSortOrder;

        /// <summary>
        /// As with every node property here, the setter is protected, so outside code can change
        /// the node's contents but not replace the node.
        /// </summary>
        public virtual AdCampaignIndexedSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
        {
            get { return this._matchingResult; }
            protected set
            {
                this._matchingResult = value;
            }
        }

        public virtual AdCampaignIndexedSearchQueryParametersModelValueNode SearchCriteria
        {
            get { return this._searchCriteria; }
            protected set
            {
                this._searchCriteria = value;
            }
        }

        public virtual BooleanValueNode DisplayAdvancedParams
        {
            get { return this._displayAdvancedParams; }
            protected set
            {
                this._displayAdvancedParams = value;
            }
        }

        public virtual BooleanValueNode SearchExecuted
        {
            get { return this._searchExecuted; }
            protected set
            {
                this._searchExecuted = value;
            }
        }
        
        public virtual Int32ValueNode PageNumber
        {
            get { return this._pageNumber; }
            protected set
            {
                this._pageNumber = value;
            }
        }

        public virtual Int32ValueNode StartIndex
        {
            get { return this._startIndex; }
            protected set
            {
                this._startIndex = value;
            }
        }

        public virtual Int32ValueNode EndIndex
        {
            get { return this._endIndex; }
            protected set
            {
                this._endIndex = value;
            }
        }

        public virtual Int32ValueNode CurrentPagingStyle
        {
            get { return this._currentPagingStyle; }
            protected set
            {
                this._currentPagingStyle = value;
            }
        }

        public virtual BooleanValueNode CustomSearchMode
        {
            get { return this._customSearchMode; }
            protected set
            {
                this._customSearchMode = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode SelectedFolder
        {
            get { return this._selectedFolder; }
            protected set
            {
                this._selectedFolder = value;
            }
        }

        public virtual AdCampaignTargetTypeValueNodeCollection AdCampaignTargetTypes
        {
            get { return this._adCampaignTargetTypes; }
            protected set
            {
                this._adCampaignTargetTypes = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNodeCollection BaseStates
        {
            get { return this._baseStates; }
            protected set
            {
                this._baseStates = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode ExtraFolders
        {
            get { return this._extraFolders; }
            protected set
            {
                this._extraFolders = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult
        {
            get { return this._customQueryResult; }
            protected set
            {
                this._customQueryResult = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns
        {
            get { return this._customQueryColumns; }
            protected set
            {
                this._customQueryColumns = value;
            }
        }

        public virtual Int64ValueNodeCollection AdCampaignsSelected
        {
            get {	return this._adCampaignsSelected; }
            protected set 
            {
                this._adCampaignsSelected = value;
            }
        }

        public virtual StringValueNode ResultListSortOrder
        {
            get {	return this._resultListSortOrder; }
            protected set 
            {
                this._resultListSortOrder = value;
            }
        }
        
        /// <summary>
        /// True if the base or any child node is dirty; evaluation stops at the first dirty one.
        /// InitAction and CurrentPerspective are plain fields, not nodes, so changing them alone
        /// does not show up here. Each node field must be non-null or this getter throws
        /// NullReferenceException.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return
                    base.IsDirty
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
                    || this._adCampaignTargetTypes.IsDirty
                    || this._baseStates.IsDirty
                    || this._extraFolders.IsDirty
                    || this._customQueryResult.IsDirty
                    || this._customQueryColumns.IsDirty
                    || this._adCampaignsSelected.IsDirty
                    || this._resultListSortOrder.IsDirty
                ;
            }
        }

		#region Constructor

		/// <summary>
		/// Either argument may be null; the fields keep that null so the property getters can apply
		/// their defaults later, and both are stored before any child node is built.
		/// </summary>
		public AdCampaignManagementBulkActionModelGenerated(AdCampaignManagementBulkActionInitActionEnum? initAction, AdCampaignManagementBulkActionPerspectiveEnum? initPerspective) 
            : base()
        {
            this._initAction = initAction;
            
            this._enumCurrentPerspective = initPerspective;

            // Gives the model a fixed node name with itself as owner, before any child is
            // attached; every instance gets the same name.
            NodeIdentifier currentNodeId = new NodeIdentifier();
            currentNodeId.Name = "AdCampaignManagementBulkActionModel";
            currentNodeId.Owner = this;
            this.NodeId = currentNodeId;
  
            
            // Each node is created and passed straight to AddChildNode, so the property and the
            // child list hold the same instance; a node added to this model needs both steps and a
            // line in IsDirty for its changes to be reported.
            this.MatchingResult = new AdCampaignIndexedSearchQueryResultSetModelValueNodeCollectionValueNode();

            this.AddChildNode(this.MatchingResult);

            // Search parameters live in their own node, apart from the result rows held in
            // MatchingResult.
            this.SearchCriteria = new AdCampaignIndexedSearchQueryParametersModelValueNode();

            this.AddChildNode(this.SearchCriteria);

            this.DisplayAdvancedParams = new BooleanValueNode();

            this.AddChildNode(this.DisplayAdvancedParams);

            this.SearchExecuted = new BooleanValueNode();

            this.AddChildNode(this.SearchExecuted);

            this.PageNumber = new Int32ValueNode();

            this.AddChildNode(this.PageNumber);

            this.StartIndex = new Int32ValueNode();

            this.AddChildNode(this.StartIndex);

            this.EndIndex = new Int32ValueNode();

            this.AddChildNode(this.EndIndex);

            this.CurrentPagingStyle = new Int32ValueNode();

            this.AddChildNode(this.CurrentPagingStyle);

            this.CustomSearchMode = new BooleanValueNode();

            this.AddChildNode(this.CustomSearchMode);

            // The selected folder, target types, base states and extra folders start as freshly
            // constructed nodes; this class never fills them.
            this.SelectedFolder = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode();

            this.AddChildNode(this.SelectedFolder);

            this.AdCampaignTargetTypes = new AdCampaignTargetTypeValueNodeCollection();

            this.AddChildNode(this.AdCampaignTargetTypes);

            this.BaseStates = new Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNodeCollection();

            this.AddChildNode(this.BaseStates);

            this.ExtraFolders = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode();

            this.AddChildNode(this.ExtraFolders);

            // Rows and columns of the custom query result are two independent nodes; nothing here
            // keeps the rows consistent with the columns.
            this.CustomQueryResult = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode();

            this.AddChildNode(this.CustomQueryResult);

            this.CustomQueryColumns = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode();

            this.AddChildNode(this.CustomQueryColumns);

            this.AdCampaignsSelected = new Int64ValueNodeCollection();

            this.AddChildNode(this.AdCampaignsSelected);

            this.ResultListSortOrder = new StringValueNode();

            this.AddChildNode(this.ResultListSortOrder);

            
            // Installed last, after all children exist; the concrete validator from the other file
            // adds nothing, so the OnValidate below gives the result.
            this.Validator = new AdCampaignManagementBulkActionModelValidator();
        }

		#endregion

    }

    [Serializable]
    public abstract partial class AdCampaignManagementBulkActionModelValidatorGenerated : NodeValidator<AlneDex.Mvc.Community.Advertising.Models.AdCampaignManagementBulkActionModel>
    {
        /// <summary>
        /// No checks: isValid starts true and is returned unchanged, so every bulk-action model
        /// passes unless a derived validator overrides this method.
        /// </summary>
        protected override bool OnValidate(AlneDex.Mvc.Community.Advertising.Models.AdCampaignManagementBulkActionModel node)
        {
            bool isValid = true;

            return isValid;
        }
    }

    [Serializable]
    public abstract partial class AdCampaignManagementBulkActionModelValueNodeGenerated : MVCModelValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdCampaignManagementBulkActionModel>
    {
        /// <summary>
        /// Forwards the optional wrapped bulk-action model to MVCModelValueNodeBase unchanged.
        /// </summary>
        public AdCampaignManagementBulkActionModelValueNodeGenerated() : base() { }
        public AdCampaignManagementBulkActionModelValueNodeGenerated(AlneDex.Mvc.Community.Advertising.Models.AdCampaignManagementBulkActionModel value) : base(value) { }
    }

    [Serializable]
    public abstract partial class AdCampaignManagementBulkActionModelCollectionGenerated : NodeBase<AlneDex.Mvc.Community.Advertising.Models.AdCampaignManagementBulkActionModel>
    {
    }

    [Serializable]
    public abstract partial class AdCampaignManagementBulkActionModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AdCampaignManagementBulkActionModelValueNode, AlneDex.Mvc.Community.Advertising.Models.AdCampaignManagementBulkActionModel>
    {
    }
}
