/*
 * Provides the abstract bases for the company type profile management screen model and its
 * companion types. The model's constructor creates a fixed set of value nodes for search criteria,
 * matching results, paging, folders, base states and custom query rows and columns, registers each
 * as a child and attaches a validator. InitAction and CurrentPerspective sit outside the
 * child-node tree as nullable fields, filled from the constructor and read with fallbacks. IsDirty
 * joins the base flag with every child's flag, and the remaining classes give value-node,
 * collection and validator bases for the concrete types.
 */
namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Mvc.Community.Companies.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    
    /// <summary>
    /// Abstract base of the management model. Concrete use goes through
    /// CompanyTypeProfileManagementModel, whose constructor forwards both nullable arguments here.
    /// </summary>
    [Serializable()]
    public abstract class CompanyTypeProfileManagementModelGenerated : MVCInstanceModelBase
    {
        
        #region Variables
        
        /// <summary>
        /// Holds the requested init action outside the child-node tree; null means none was given.
        /// </summary>
        private CompanyTypeProfileManagementInitActionEnum? _initAction;
        
        private List<String> availableScreenCodes;
        
        private CompanyTypeProfileSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
        
        private CompanyTypeProfileSearchQueryParametersModelValueNode _searchCriteria;
        
        private BooleanValueNode _displayAdvancedParams;
        
        private BooleanValueNode _searchExecuted;
        
        private Int32ValueNode _pageNumber;
        
        private Int32ValueNode _startIndex;
        
        private Int32ValueNode _endIndex;
        
        private Int32ValueNode _currentPagingStyle;
        
        private BooleanValueNode _customSearchMode;
        
        private FolderModelValueNode _selectedFolder;
        
        private BaseStateValueNodeCollection _baseStates;
        
        private FolderModelValueNodeCollectionValueNode _extraFolders;
        
        private QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
        
        private QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
        #endregion
        
        #region Properties
        /// <summary>
        /// The getter writes Index into the field when it is null, so after the first read the
        /// field holds a value. For example, a model built with initAction null reads Index and
        /// keeps it until the setter changes it.
        /// </summary>
        public CompanyTypeProfileManagementInitActionEnum InitAction
        {
            get
            {
                if ((this._initAction.HasValue == false))
                {
                    this._initAction = CompanyTypeProfileManagementInitActionEnum.Index;
                }
                return this._initAction.Value;
            }
            set
            {
                this._initAction = value;
            }
        }
        
        /// <summary>
        /// Unlike InitAction, a missing perspective is reported as Default without being stored, so
        /// the backing field stays null until the setter or the constructor assigns it.
        /// </summary>
        public CompanyTypeProfileManagementPerspectiveEnum CurrentPerspective
        {
            get
            {
				if ((this._enumCurrentPerspective.HasValue == false))
                {
                    return CompanyTypeProfileManagementPerspectiveEnum.Default;
                }
				return this._enumCurrentPerspective.Value;
            }
            set
            {
				this._enumCurrentPerspective = value;
            }
        }
        
		/// <summary>
		/// This and the following node properties have protected setters. Callers change the values
		/// inside the nodes, while only this class or its subclasses can replace the node objects
		/// the constructor registered as children.
		/// </summary>
		public virtual CompanyTypeProfileSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
        {
			get
			{
				return this._matchingResult;
			}
			protected set
			{
				this._matchingResult = value;
			}
		}
        
		public virtual CompanyTypeProfileSearchQueryParametersModelValueNode SearchCriteria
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
        
		public virtual Int32ValueNode PageNumber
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
        
		public virtual QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult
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
        
		public virtual QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns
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
        /// Short-circuits on the first dirty source, checking the base flag first and then each
        /// child node in constructor order. It reads the backing fields directly, so overriding a
        /// node property's getter in a subclass does not change what is checked. A single edited
        /// page number, for example, makes the whole model dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || 
                    
                        this._matchingResult.IsDirty ||
                        this._searchCriteria.IsDirty ||
                        this._displayAdvancedParams.IsDirty ||
                        this._searchExecuted.IsDirty ||
                        this._pageNumber.IsDirty ||
                        this._startIndex.IsDirty ||
                        this._endIndex.IsDirty ||
                        this._currentPagingStyle.IsDirty ||
                        this._customSearchMode.IsDirty ||
                        this._selectedFolder.IsDirty ||
                        this._baseStates.IsDirty ||
                        this._extraFolders.IsDirty ||
                        this._customQueryResult.IsDirty ||
                        this._customQueryColumns.IsDirty;
            }
        }
        #endregion
        
        #region Methods
		/// <summary>
		/// Backing field for CurrentPerspective. Its null default is overwritten by the
		/// constructor, which stores whatever initPerspective it is given, null included.
		/// </summary>
		private CompanyTypeProfileManagementPerspectiveEnum? _enumCurrentPerspective=default(CompanyTypeProfileManagementPerspectiveEnum?);
		
        /// <summary>
        /// Stores both init arguments as given, names the node, creates each child value node and
        /// registers it with AddChildNode, then assigns the validator last. Every field IsDirty
        /// reads is set here, so a new node property must be added both here and to IsDirty.
        /// </summary>
        public CompanyTypeProfileManagementModelGenerated(Nullable<CompanyTypeProfileManagementInitActionEnum> initAction, Nullable<CompanyTypeProfileManagementPerspectiveEnum> initPerspective)
        {
            this._initAction = initAction;
			this._enumCurrentPerspective = initPerspective;
            // The identifier names the node and records this instance as its owner.
            this.NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier { Name = "CompanyTypeProfileManagementModel", Owner = this };            
            
            // Each child follows the same two steps: the protected setter stores the new node in
            // its backing field, then AddChildNode attaches that same instance to this model.
            this.MatchingResult = new CompanyTypeProfileSearchQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.MatchingResult);
            
            this.SearchCriteria = new CompanyTypeProfileSearchQueryParametersModelValueNode();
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
            
            this.ExtraFolders = new FolderModelValueNodeCollectionValueNode();
            this.AddChildNode(this.ExtraFolders);
            
            this.CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode();
            this.AddChildNode(this.CustomQueryResult);
            
            this.CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode();
            this.AddChildNode(this.CustomQueryColumns);
            // The concrete validator type is created here, so subclasses get its OnValidate
            // without assigning a validator themselves.
            this.Validator = new CompanyTypeProfileManagementModelValidator();
        }
        
        #endregion
    }
    
    [Serializable()]
    public abstract class CompanyTypeProfileManagementModelValidatorGenerated : NodeValidator<CompanyTypeProfileManagementModel>
    {
        
        /// <summary>
        /// Starts from true and applies no rules, so every management model passes and no
        /// validation messages are added.
        /// </summary>
        protected override bool OnValidate(CompanyTypeProfileManagementModel node)
        {
            bool result = true;
             
            return result;
        }
    }
    
    /// <summary>
    /// Base for value nodes that hold a management model. The parameterless constructor leaves it
    /// empty, and the other passes the model to MVCModelValueNodeBase.
    /// </summary>
    [Serializable()]
    public abstract class CompanyTypeProfileManagementModelValueNodeGenerated : MVCModelValueNodeBase<CompanyTypeProfileManagementModel>
    {
        
        public CompanyTypeProfileManagementModelValueNodeGenerated()
        {
        }
          
        public CompanyTypeProfileManagementModelValueNodeGenerated(CompanyTypeProfileManagementModel value) : 
                base(value)
        {
        }
    }
    
    /// <summary>
    /// Collection base typed on the management model through NodeBase, with no members of its own.
    /// </summary>
    [Serializable()]
    public abstract class CompanyTypeProfileManagementModelCollectionGenerated : NodeBase<CompanyTypeProfileManagementModel>
    {
    }
    
    /// <summary>
    /// Collection of management model value nodes, parameterised by both the node type and the
    /// model type it holds.
    /// </summary>
    [Serializable()]
    public abstract class CompanyTypeProfileManagementModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<CompanyTypeProfileManagementModelValueNode, CompanyTypeProfileManagementModel>
    {
    }
}
