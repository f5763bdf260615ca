/*
 * Defines the abstract base of the weighting model management screen model, a tree node whose
 * constructor builds thirteen child value nodes for search parameters, matching results, paging
 * numbers, folders and custom query rows and columns, adds each with AddChildNode and then
 * installs a WeightingModelManagementModelValidator. InitAction and CurrentPerspective keep the
 * constructor arguments and fall back to Index and Default while unset. IsDirty reports the model
 * dirty when the base state or any of the thirteen children is dirty. The validator, value node
 * and collection bases that follow are the parents of the matching concrete types in the Models
 * namespace.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Web.Routing;
using System.Reflection.Emit;
using System.Web.Script.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.EvaluationManagement.Mvc.Evaluation;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated
{ 
	/// <summary>
	/// Marked [Serializable], so binary serialization of an instance requires every child node type
	/// stored in the fields below to be serializable as well.
	/// </summary>
	[Serializable()]
	public abstract class WeightingModelManagementModelGenerated : MVCInstanceModelBase
	{
        #region NodeDefaultValues

		/// <summary>
		/// Null until InitAction is first read or set; both the getter and the setter write a
		/// non-null value, so once either has run this field is never null again.
		/// </summary>
		private System.Nullable<WeightingModelManagementInitActionEnum> _initAction;
		
		/// <summary>
		/// Stays null while no perspective is given; CurrentPerspective returns Default in that
		/// case without writing it back here.
		/// </summary>
		private System.Nullable<WeightingModelManagementPerspectiveEnum> _enumCurrentPerspective = default(System.Nullable<WeightingModelManagementPerspectiveEnum>);

		private List<string> availableScreenCodes;
			
		/// <summary>
		/// Result collection of the standard search; the custom query results are held separately
		/// in _customQueryResult and _customQueryColumns.
		/// </summary>
		private AlneDex.Mvc.Marketplace.TenderingSupport.Models.WeightingModelSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult = default(AlneDex.Mvc.Marketplace.TenderingSupport.Models.WeightingModelSearchQueryResultSetModelValueNodeCollectionValueNode);  
		private AlneDex.Mvc.Marketplace.TenderingSupport.Models.WeightingModelSearchQueryParametersModelValueNode _searchCriteria = default(AlneDex.Mvc.Marketplace.TenderingSupport.Models.WeightingModelSearchQueryParametersModelValueNode);  
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _displayAdvancedParams = default(Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode);  
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _searchExecuted = default(Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode);  
		/// <summary>
		/// The four Int32 paging nodes are independent children: nothing in this class keeps
		/// PageNumber, StartIndex, EndIndex and CurrentPagingStyle consistent with each other or
		/// with the result collection.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _pageNumber = default(Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode);  
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _startIndex = default(Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode);  
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _endIndex = default(Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode);  
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _currentPagingStyle = default(Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode);  
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _customSearchMode = default(Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode);  
		/// <summary>
		/// A single folder node beside a collection of further folders, both typed from the common
		/// MvcBase models.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode _selectedFolder = default(Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode);  
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode _extraFolders = default(Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode);  
		private Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode _customQueryResult = default(Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode);  
		private Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns = default(Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode);  

        #endregion

        #region Properties

        /// <summary>
        /// Example: constructed with initAction null, the first read stores and returns Index and
        /// later reads return that stored value; constructed with a value, that value comes back
        /// unchanged, and a later set overrides either.
        /// </summary>
        public WeightingModelManagementInitActionEnum InitAction {
		    get {
			    if (!_initAction.HasValue) {
				    _initAction = WeightingModelManagementInitActionEnum.Index;
			    }
			    return _initAction.Value;
		    }
		    set {
			    _initAction = value;
		    }
		}

		/// <summary>
		/// Falls back to Default on every read while no perspective is stored, leaving the field
		/// null; a set replaces the fallback for all later reads.
		/// </summary>
		public WeightingModelManagementPerspectiveEnum CurrentPerspective {
		    get {
		        return (WeightingModelManagementPerspectiveEnum)_enumCurrentPerspective.GetValueOrDefault(WeightingModelManagementPerspectiveEnum.Default);
		    }
		    set {
		        _enumCurrentPerspective = value;
		    }
		}
		  
        /// <summary>
        /// Virtual with a protected setter like every child property here: only this class and
        /// subclasses can replace the node instance, and the constructor's assignment reaches any
        /// override.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.WeightingModelSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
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
		  
        /// <summary>
        /// Holds the search parameters as one value node, separate from the boolean flags that
        /// follow.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.WeightingModelSearchQueryParametersModelValueNode SearchCriteria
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
		  
        /// <summary>
        /// A boolean node like DisplayAdvancedParams; this class never writes it after
        /// construction, so setting it is left to callers.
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
		  
        /// <summary>
        /// This class does not choose between MatchingResult and the custom query collections based
        /// on this flag, so callers decide which result set applies.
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

        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode ExtraFolders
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
        /// Rows and columns of the custom query are two separate collections; nothing here checks
        /// that row contents match the column list.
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

        #endregion

        #region Constructors and Initializers
         
		/// <summary>
		/// Initializes the instance. 
        /// </summary>
		public WeightingModelManagementModelGenerated(Nullable<WeightingModelManagementInitActionEnum> initAction, Nullable<WeightingModelManagementPerspectiveEnum> initPerspective)
		{
			// The nullable arguments are stored as passed, nulls included; the Index and Default
			// fallbacks are applied later by the getters, not here.
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
            // InitializeNodeIds
            NodeId = new NodeIdentifier
            {
                Name = "WeightingModelManagementModel",
                Owner = this
            };

            //-- Model properties 
            //--------------------

			//---- MatchingResult[AlneDex.Mvc.Marketplace.TenderingSupport.Models.WeightingModelSearchQueryResultSetModel]
            MatchingResult = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.WeightingModelSearchQueryResultSetModelValueNodeCollectionValueNode(); 
            // Each node is assigned through its virtual property before AddChildNode, so the
            // instance added to the tree is the one the property returns; an override of that
            // property in a subclass runs here, before the subclass constructor body.
            this.AddChildNode(MatchingResult);
			//---- SearchCriteria[AlneDex.Mvc.Marketplace.TenderingSupport.Models.WeightingModelSearchQueryParametersModel]
            SearchCriteria = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.WeightingModelSearchQueryParametersModelValueNode(); 
            this.AddChildNode(SearchCriteria);
			//---- DisplayAdvancedParams[System.Boolean]
            DisplayAdvancedParams = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode(); 
            this.AddChildNode(DisplayAdvancedParams);
			//---- SearchExecuted[System.Boolean]
            SearchExecuted = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode(); 
            this.AddChildNode(SearchExecuted);
			//---- PageNumber[System.Int32]
            PageNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode(); 
            this.AddChildNode(PageNumber);
			//---- StartIndex[System.Int32]
            StartIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode(); 
            this.AddChildNode(StartIndex);
			//---- EndIndex[System.Int32]
            EndIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode(); 
            this.AddChildNode(EndIndex);
			//---- CurrentPagingStyle[System.Int32]
            CurrentPagingStyle = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode(); 
            this.AddChildNode(CurrentPagingStyle);
			//---- CustomSearchMode[System.Boolean]
            CustomSearchMode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode(); 
            this.AddChildNode(CustomSearchMode);
            // The four nodes from here on come from the common MvcBase library but are created and
            // added to the tree the same way as the ones above.
            SelectedFolder = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode(); 
            this.AddChildNode(SelectedFolder);
            ExtraFolders = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode(); 
            this.AddChildNode(ExtraFolders);
            CustomQueryResult = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode(); 
            this.AddChildNode(CustomQueryResult);
            CustomQueryColumns = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode(); 
            // Last of the thirteen children; a new child needs its own creation and AddChildNode
            // call here plus an entry in the IsDirty chain, or changes to it will not mark the
            // model dirty.
            this.AddChildNode(CustomQueryColumns);
            
            //-- Model property instantiations
            //-------------------------------- 
            //--- NodeValidator 
            Validator = new WeightingModelManagementModelValidator();
		}
         
        #endregion

        #region Overridden Methods
        
        /// <summary>
        /// Gets the current model state
        /// </summary>
        public override bool IsDirty
        {
            get 
            {
                // Evaluated left to right and stops at the first true, starting with base.IsDirty;
                // it reads the backing fields, so all thirteen must be non-null when it is read,
                // as the constructor leaves them.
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
         
        #endregion
	} 

	/// <summary>
	/// Base validator of the WeightingModelManagementModel.
	/// </summary>
	[Serializable()]
	public abstract class WeightingModelManagementModelValidatorGenerated : NodeValidator<WeightingModelManagementModel>
	{
		/// <summary>
		/// Protected, so instances come only through a subclass such as
		/// WeightingModelManagementModelValidator, which the model's constructor creates.
		/// </summary>
		protected WeightingModelManagementModelValidatorGenerated()
		{
		}

		/// <summary>
		/// result starts true and nothing changes it, so this hook returns true for every node
		/// passed in, null included.
		/// </summary>
		protected override bool OnValidate(WeightingModelManagementModel node)
		{
			bool result = true;
			return result;
		}
	}

	/// <summary>
	/// Base value node holding a WeightingModelManagementModel.
	/// </summary>
	[Serializable()]
	public abstract class WeightingModelManagementModelValueNodeGenerated : MVCModelValueNodeBase<WeightingModelManagementModel>
	{
		/// <summary>
		/// Parameterless constructor for use without an initial model; the overload below passes
		/// one to the base.
		/// </summary>
		public WeightingModelManagementModelValueNodeGenerated()
		{
		}

		/// <summary>
		/// Passes the initial model straight to the MVCModelValueNodeBase constructor.
		/// </summary>
		public WeightingModelManagementModelValueNodeGenerated(WeightingModelManagementModel value)
			: base(value)
		{
		}
	}

	/// <summary>
	/// Base collection of WeightingModelManagementModel nodes.
	/// </summary>
	[Serializable()]
	public abstract class WeightingModelManagementModelCollectionGenerated : NodeBase<WeightingModelManagementModel>
	{
		/// <summary>
		/// Only constructible through a subclass such as WeightingModelManagementModelCollection;
		/// it adds nothing to NodeBase&lt;WeightingModelManagementModel&gt;.
		/// </summary>
		protected WeightingModelManagementModelCollectionGenerated()
		{
		}
	}

	/// <summary>
	/// Base collection value node of WeightingModelManagementModel value nodes.
	/// </summary>
	[Serializable()]
	public abstract class WeightingModelManagementModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<WeightingModelManagementModelValueNode, WeightingModelManagementModel>
	{
		/// <summary>
		/// Ties the value node type to the model type it wraps; the protected constructor leaves
		/// construction to WeightingModelManagementModelValueNodeCollectionValueNode.
		/// </summary>
		protected WeightingModelManagementModelValueNodeCollectionValueNodeGenerated()
		{
		}
	}
}
