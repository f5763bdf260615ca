// Stands in for the product's own generated code (not in the first commit): the bulk action's model base: the award management's nodes and the awards selected, as the award management's model
// (src/Tendering/Models/Generated/AwardManagementModelGenerated.cs) is generated; its callers are the bulk action's generated controller
// and its model pieces in src/ (the validator and the collection node derive from the bases below).
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Contracts;
using AlneDex.Mvc;
using AlneDex.Services;
using Fenlalio.CommonLibrary.Common.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase.Logging;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Archive;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Common;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Common.Models;
using AlneDex.Mvc.Marketplace.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    #region AwardManagementBulkActionModelGenerated

    /// <summary>
    /// Implements the AwardManagementBulkActionModelGenerated model.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class AwardManagementBulkActionModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
    {
        #region Fields

        /// <summary>
        /// A null value here means no action has been chosen yet; the InitAction getter then fills
        /// it in with Cancel on first read.
        /// </summary>
        private System.Nullable<AwardManagementBulkActionInitActionEnum> _initAction;
        /// <summary>
        /// A null value here means no perspective is set; the CurrentPerspective getter reports
        /// Default for it but leaves the field null.
        /// </summary>
        private System.Nullable<AwardManagementBulkActionPerspectiveEnum> _enumCurrentPerspective = default(System.Nullable<AwardManagementBulkActionPerspectiveEnum>);
        /// <summary>
        /// Never read or written in the shown code, so it takes no part in the dirty check or the
        /// child node tree.
        /// </summary>
        private System.Collections.Generic.List<string> availableScreenCodes;
        /// <summary>
        /// Holds the MatchingResult child node field.
        /// </summary>
        private AlneDex.Mvc.Marketplace.Tendering.Models.AwardSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
        /// <summary>
        /// Holds the SearchCriteria child node field.
        /// </summary>
        private AlneDex.Mvc.Marketplace.Tendering.Models.AwardSearchQueryParametersModelValueNode _searchCriteria;
        /// <summary>
        /// Holds the DisplayAdvancedParams child node field.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _displayAdvancedParams;
        /// <summary>
        /// Holds the SearchExecuted child node field.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _searchExecuted;
        /// <summary>
        /// Holds the PageNumber child node field.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _pageNumber;
        /// <summary>
        /// Holds the StartIndex child node field.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _startIndex;
        /// <summary>
        /// Holds the EndIndex child node field.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _endIndex;
        /// <summary>
        /// Holds the CurrentPagingStyle child node field.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _currentPagingStyle;
        /// <summary>
        /// Holds the CustomSearchMode child node field.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _customSearchMode;
        /// <summary>
        /// Holds the SelectedFolder child node field.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode _selectedFolder;
        /// <summary>
        /// Holds the ExtraFolders child node field.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode _extraFolders;
        /// <summary>
        /// Holds the CustomQueryResult child node field.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
        /// <summary>
        /// Holds the CustomQueryColumns child node field.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
        /// <summary>
        /// Holds the AwardsSelected child node field: the ids of the awards ticked in the grid.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection _awardsSelected;

        #endregion

        #region ScaffoldingProperties

        #region Actions and Perspectives

        /// <summary>
        /// Gets or sets the InitAction
        /// </summary>
        public AwardManagementBulkActionInitActionEnum InitAction
        {
            get
            {
                // A missing action is replaced by Cancel and stored, so after the first read the
                // field is never null again and later reads return the same value.
                if (!this._initAction.HasValue)
                {
                    this._initAction = AwardManagementBulkActionInitActionEnum.Cancel;
                }
                // Safe to unwrap here because the branch above guarantees a value.
                return this._initAction.Value;
            }
            set
            {
                // Setting replaces any default stored by an earlier read; a constructor argument
                // of null is the only way the field starts empty.
                this._initAction = value;
            }
        }

        /// <summary>
        /// Gets or sets the CurrentPerspective
        /// </summary>
        public AwardManagementBulkActionPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Unlike InitAction, the default is returned without being stored, so the field
                // stays null until a value is assigned.
                if (!this._enumCurrentPerspective.HasValue)
                {
                    // Default is reported for a null perspective, so callers cannot tell an unset
                    // perspective from one explicitly set to Default.
                    return AwardManagementBulkActionPerspectiveEnum.Default;
                }
                return this._enumCurrentPerspective.Value;
            }
            set
            {
                this._enumCurrentPerspective = value;
            }
        }

        #endregion

        /// <summary>
        /// Gets the MatchingResult child node.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.AwardSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
        {
            get
            {
                // Never null after construction, because the constructor creates this node and
                // registers it as a child.
                return this._matchingResult;
            }
            // The setter is protected so only the model and its subclasses can swap the node; a
            // replacement is not registered as a child by this setter.
            protected set
            {
                this._matchingResult = value;
            }
        }
        /// <summary>
        /// Gets the SearchCriteria child node.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.AwardSearchQueryParametersModelValueNode SearchCriteria
        {
            get
            {
                return this._searchCriteria;
            }
            // A replacement node assigned here is not passed to AddChildNode, so the tree would
            // still hold the old node.
            protected set
            {
                this._searchCriteria = value;
            }
        }
        /// <summary>
        /// Gets the DisplayAdvancedParams child node.
        /// </summary>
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
        /// <summary>
        /// Gets the SearchExecuted child node.
        /// </summary>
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
        /// <summary>
        /// Gets the PageNumber child node.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode PageNumber
        {
            get
            {
                return this._pageNumber;
            }
            // Page number, start index and end index are separate nodes; nothing shown keeps them
            // consistent with each other.
            protected set
            {
                this._pageNumber = value;
            }
        }
        /// <summary>
        /// Gets the StartIndex child node.
        /// </summary>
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
        /// <summary>
        /// Gets the EndIndex child node.
        /// </summary>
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
        /// <summary>
        /// Gets the CurrentPagingStyle child node.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode CurrentPagingStyle
        {
            // The paging style is held as a plain integer; no range is checked here or by the
            // validator.
            get
            {
                return this._currentPagingStyle;
            }
            protected set
            {
                this._currentPagingStyle = value;
            }
        }
        /// <summary>
        /// Gets the CustomSearchMode child node.
        /// </summary>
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
        /// <summary>
        /// Gets the SelectedFolder child node.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode SelectedFolder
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
        /// <summary>
        /// Gets the ExtraFolders child node.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode ExtraFolders
        {
            get
            {
                return this._extraFolders;
            }
            // A folder collection replaced through this setter is not added to the child node
            // tree.
            protected set
            {
                this._extraFolders = value;
            }
        }
        /// <summary>
        /// Gets the CustomQueryResult child node.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult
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
        /// <summary>
        /// Gets the CustomQueryColumns child node.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns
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

        /// <summary>
        /// Gets the AwardsSelected child node.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection AwardsSelected
        {
            get
            {
                return this._awardsSelected;
            }
            protected set
            {
                this._awardsSelected = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the node is dirty or not.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Each child field is dereferenced without a null check, so every field must hold
                // a node, as the constructor ensures; a subclass that sets one to null makes this
                // property throw. The expression stops at the first dirty part it finds, the base
                // node first.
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
                    || this._awardsSelected.IsDirty;
            }
        }

        #endregion

        /// <summary>
        /// Initializes a new instance of the AwardManagementBulkActionModelGenerated class.
        /// </summary>
        /// <param name="initAction">Initial init action value.</param>
        /// <param name="initPerspective">Initial perspective value.</param>
        public AwardManagementBulkActionModelGenerated(System.Nullable<AwardManagementBulkActionInitActionEnum> initAction, System.Nullable<AwardManagementBulkActionPerspectiveEnum> initPerspective) : base()
        {
            // The arguments are stored as given, so a null action or perspective stays null until
            // the property getters supply their defaults.
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
            // The node name gives this model its identity in the tree, and Owner ties the
            // identifier back to this instance.
            this.NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier() { Name = "AwardManagementBulkActionModel", Owner = this };
            // Each child is created and then registered in turn, so every field is non-null before
            // IsDirty or the base class reaches it.
            this.MatchingResult = new AlneDex.Mvc.Marketplace.Tendering.Models.AwardSearchQueryResultSetModelValueNodeCollectionValueNode();
            // Children are added in declaration order; a new child node must be created, added
            // here and included in IsDirty to be tracked.
            this.AddChildNode(this.MatchingResult);
            this.SearchCriteria = new AlneDex.Mvc.Marketplace.Tendering.Models.AwardSearchQueryParametersModelValueNode();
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
            this.SelectedFolder = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode();
            this.AddChildNode(this.SelectedFolder);
            this.ExtraFolders = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode();
            this.AddChildNode(this.ExtraFolders);
            this.CustomQueryResult = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode();
            this.AddChildNode(this.CustomQueryResult);
            this.CustomQueryColumns = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode();
            this.AddChildNode(this.CustomQueryColumns);
            this.AwardsSelected = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection();
            this.AddChildNode(this.AwardsSelected);
            // The validator is assigned last, after all children exist; its check always passes.
            this.Validator = new AwardManagementBulkActionModelValidator();
        }
    }

    #endregion
}
