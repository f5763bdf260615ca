/*
 * Builds the data model for the procedure team catalog screen as a tree of value nodes. The
 * constructor creates one child node each for the search criteria, the matching results, the
 * paging values, the folder selection, the option lists and the custom query output, and registers
 * each one with AddChildNode. InitAction and CurrentPerspective hold nullable constructor
 * arguments and fill in defaults when read, and IsDirty reports a change if the base or any child
 * node changed. The other abstract types are bases for a validator, a single-model value node and
 * two collection types over this model.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Web;

using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;

using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

#endregion

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated
{
	/// <summary>
	/// Base model of the ProcedureProfileCatalogTeamManagement screen
	/// </summary>
	[Serializable]
	public abstract class ProcedureProfileCatalogTeamManagementModelGenerated : MVCInstanceModelBase
	{
        
        #region Private Working Variables
        
        // Init Parameters
        private ProcedureProfileCatalogTeamManagementInitActionEnum? _initAction = null;
        /// <summary>
        /// Null means no perspective was passed in; the CurrentPerspective getter then reports
        /// Default without writing it back.
        /// </summary>
        private ProcedureProfileCatalogTeamManagementPerspectiveEnum? _enumCurrentPerspective = null;
        
        // Other private variables
        private List<string> availableScreenCodes;
        
        /// <summary>
        /// Each of these fields is set once in the constructor and read without a null check by
        /// IsDirty, so each must hold a node before IsDirty is read.
        /// </summary>
        private AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
        private AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchQueryParametersModelValueNode _searchCriteria;
        private BooleanValueNode _displayAdvancedParams;
        private BooleanValueNode _searchExecuted;
        private Int32ValueNode _pageNumber;
        private Int32ValueNode _startIndex;
        private Int32ValueNode _endIndex;
        private Int32ValueNode _currentPagingStyle;
        private BooleanValueNode _customSearchMode;
        private FolderModelValueNode _selectedFolder;
        private BaseStateValueNodeCollection _baseStates;
        private AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureOriginSideValueNodeCollection _procedureOriginSides;
        private FolderModelValueNodeCollectionValueNode _extraFolders;
        private Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
        private Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
        #endregion
        
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="ProcedureProfileCatalogTeamManagementModelGenerated"/> class.
        /// </summary>
        /// <param name="initAction">
        /// The init action.
        /// </param>
        /// <param name="initPerspective">
        /// The init perspective.
        /// </param>
        public ProcedureProfileCatalogTeamManagementModelGenerated(ProcedureProfileCatalogTeamManagementInitActionEnum? initAction, ProcedureProfileCatalogTeamManagementPerspectiveEnum? initPerspective)
        {
            // Both values are stored as given, even when null; the property getters resolve the
            // defaults later.
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
            
            // The identifier names this node and points back to this instance as its owner, and it
            // is assigned before any child node is attached.
            var nodeId = new NodeIdentifier();
            nodeId.Name = "ProcedureProfileCatalogTeamManagementModel";
            nodeId.Owner = this;
            this.NodeId = nodeId;
            
            // Each child is created, stored through its protected setter, and then attached to
            // this model's tree. AddChildNode is called only here, so a subclass that later swaps
            // a node through a protected setter gets a node that this constructor never attached.
            this.MatchingResult = new AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.MatchingResult);
            
            this.SearchCriteria = new AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchQueryParametersModelValueNode();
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
            
            this.SelectedFolder = new FolderModelValueNode();
            this.AddChildNode(this.SelectedFolder);
            
            this.BaseStates = new BaseStateValueNodeCollection();
            this.AddChildNode(this.BaseStates);
            
            this.ProcedureOriginSides = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureOriginSideValueNodeCollection();
            this.AddChildNode(this.ProcedureOriginSides);
            
            this.ExtraFolders = new FolderModelValueNodeCollectionValueNode();
            this.AddChildNode(this.ExtraFolders);
            
            this.CustomQueryResult = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode();
            this.AddChildNode(this.CustomQueryResult);
            
            this.CustomQueryColumns = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode();
            this.AddChildNode(this.CustomQueryColumns);
            
            // The validator is assigned after every child exists. Its generated base OnValidate
            // returns true, so as written no model is rejected.
            base.Validator = new ProcedureProfileCatalogTeamManagementModelValidator();
        }
        #endregion
            
        #region Properties
        /// <summary>
        /// Defines the ProcedureProfileCatalogTeamManagement initialization action
        /// </summary>
        public ProcedureProfileCatalogTeamManagementInitActionEnum InitAction
        {
            get
            {
                // The default is written into the field on first read. For example, a model built
                // with a null initAction reports Index, and from then on the field holds Index.
                if (!this._initAction.HasValue)
                {
                    this._initAction = ProcedureProfileCatalogTeamManagementInitActionEnum.Index;
                }
                
                return this._initAction.Value;
            }
            // Assigning a value makes the field non-null, so the Index default no longer applies.
            set { this._initAction = value; }
        }
        
        /// <summary>
        /// Defines the ProcedureProfileCatalogTeamManagement Perspective
        /// </summary>
        public ProcedureProfileCatalogTeamManagementPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Unlike InitAction, the default is returned but not stored, so the field stays
                // null until a value is set.
                if (!this._enumCurrentPerspective.HasValue)
                {
                    return ProcedureProfileCatalogTeamManagementPerspectiveEnum.Default;
                }
                
                return this._enumCurrentPerspective.Value;
            }
            set { this._enumCurrentPerspective = value; }
        }
        
        
        /// <summary>
        /// The MatchingResult for this screen.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
        {
            get
            {
                return this._matchingResult;
            }
            // Only this class and its subclasses can replace the node, and a replacement is not
            // attached as a child (see the constructor).
            protected set
            {
                this._matchingResult = value;
            }
        }
        
        /// <summary>
        /// Holds info for the search criteria for the Procedure Teams. This info is used for search purpose.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchQueryParametersModelValueNode SearchCriteria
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
        
        /// <summary>
        /// The DisplayAdvancedParams for this screen.
        /// </summary>
        public virtual BooleanValueNode DisplayAdvancedParams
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
        /// The SearchExecuted for this screen.
        /// </summary>
        public virtual BooleanValueNode SearchExecuted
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
        /// The PageNumber for this screen.
        /// </summary>
        public virtual Int32ValueNode PageNumber
        {
            get
            {
                return this._pageNumber;
            }
            // Like the other node properties, the setter only replaces the field. Outside code
            // changes the value inside the node rather than the node itself.
            protected set
            {
                this._pageNumber = value;
            }
        }
        
        /// <summary>
        /// The StartIndex for this screen.
        /// </summary>
        public virtual Int32ValueNode StartIndex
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
        /// The EndIndex for this screen.
        /// </summary>
        public virtual Int32ValueNode EndIndex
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
        /// The CurrentPagingStyle for this screen.
        /// </summary>
        public virtual Int32ValueNode CurrentPagingStyle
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
        
        /// <summary>
        /// The CustomSearchMode for this screen.
        /// </summary>
        public virtual BooleanValueNode CustomSearchMode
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
        /// Selected folder
        /// </summary>
        public virtual FolderModelValueNode SelectedFolder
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
        /// List with procedure team options states.
        /// </summary>
        public virtual BaseStateValueNodeCollection BaseStates
        {
            get
            {
                return this._baseStates;
            }
            protected set
            {
                this._baseStates = value;
            }
        }
        
        /// <summary>
        /// List with procedure team procedure origin options.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureOriginSideValueNodeCollection ProcedureOriginSides
        {
            get
            {
                return this._procedureOriginSides;
            }
            protected set
            {
                this._procedureOriginSides = value;
            }
        }
        
        /// <summary>
        /// Extra folders defined in screen settings
        /// </summary>
        public virtual FolderModelValueNodeCollectionValueNode ExtraFolders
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
        
        /// <summary>
        /// The CustomQueryResult for this screen.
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
        /// Holds the QueryResultColumnModelValueNodeCollectionValueNode properties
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
        /// The model counts as changed when the base reports a change or any of the fifteen child
        /// nodes does. The || chain stops at the first true term, and every field is dereferenced
        /// without a null check, so a null field throws only if every term before it is false. A
        /// new child node added to the constructor also has to be added to this chain, or its
        /// changes go unreported.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || this._matchingResult.IsDirty || this._searchCriteria.IsDirty || this._displayAdvancedParams.IsDirty || this._searchExecuted.IsDirty || this._pageNumber.IsDirty || this._startIndex.IsDirty || this._endIndex.IsDirty || this._currentPagingStyle.IsDirty || this._customSearchMode.IsDirty || this._selectedFolder.IsDirty || this._baseStates.IsDirty || this._procedureOriginSides.IsDirty || this._extraFolders.IsDirty || this._customQueryResult.IsDirty || this._customQueryColumns.IsDirty;
            }
        }
        #endregion
    }
    
    /// <summary>
    /// Validator base for the screen model. The concrete
    /// ProcedureProfileCatalogTeamManagementModelValidator in the other file is the type that the
    /// model constructor actually creates.
    /// </summary>
    [Serializable]
    public abstract class ProcedureProfileCatalogTeamManagementModelValidatorGenerated : NodeValidator<ProcedureProfileCatalogTeamManagementModel>
    {
        protected override bool OnValidate(ProcedureProfileCatalogTeamManagementModel node)
        {
            // No checks run between the start value and the return, so the result stays true for
            // any node, including one with empty search criteria.
            var result = true;
            
            return result;
        }
    }
    
    /// <summary>
    /// Base for a value node that holds a single ProcedureProfileCatalogTeamManagementModel, so
    /// this screen model can sit inside another node tree.
    /// </summary>
    [Serializable]
    public abstract class ProcedureProfileCatalogTeamManagementModelValueNodeGenerated : MVCModelValueNodeBase<ProcedureProfileCatalogTeamManagementModel>
    {
        #region Constructors
        
        /// <summary>
        /// Creates the node without a model; what it holds until one is set is up to
        /// MVCModelValueNodeBase.
        /// </summary>
        public ProcedureProfileCatalogTeamManagementModelValueNodeGenerated()
        {
            
        }
        
        /// <summary>
        /// Hands the given model to the base constructor, which keeps it as this node's value.
        /// </summary>
        public ProcedureProfileCatalogTeamManagementModelValueNodeGenerated(ProcedureProfileCatalogTeamManagementModel value)
            : base(value)
        {
            
        }    
        
        #endregion
    }
    
    /// <summary>
    /// Collection base typed on the screen model. It adds no members to NodeBase.
    /// </summary>
    [Serializable]
    public abstract class ProcedureProfileCatalogTeamManagementModelCollectionGenerated: NodeBase<ProcedureProfileCatalogTeamManagementModel>
    {
    }
    
    /// <summary>
    /// Collection base whose elements are value nodes that each wrap a screen model, as opposed to
    /// the plain model collection above.
    /// </summary>
    [Serializable]
    public abstract class ProcedureProfileCatalogTeamManagementModelValueNodeCollectionValueNodeGenerated: MVCModelValueNodeCollectionBase<ProcedureProfileCatalogTeamManagementModelValueNode, ProcedureProfileCatalogTeamManagementModel>
    {
    }
}
