/*
 * Holds the state of the catalog bulk-action screen as a tree of value nodes: an init action and a
 * view perspective as plain enums, and child nodes for search criteria and results, paging,
 * folders, catalog states, custom query rows and columns, the selected Int64 values and the sort
 * order. The constructor stores the two enum arguments, names the node, creates each child,
 * registers it with AddChildNode and attaches a validator. IsDirty reports a change when the base
 * or any child reports one. The generated validator accepts every model, and the value-node and
 * collection classes only pass their constructors through.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using System.Drawing.Printing;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.ReferenceData.Services.Contracts.Models;
using AlneDex.Services.Marketplace.Contracts.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Models;
using Fenlalio.CommonLibrary.MvcLib.Localization;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated
{	
	#region ProcedureProfileCatalogManagementBulkActionModelGenerated 

	/// <summary>
	/// MVC Model For Model: ProcedureProfileCatalogManagementBulkActionModel
	/// </summary>
	[Serializable]
	public abstract class ProcedureProfileCatalogManagementBulkActionModelGenerated : MVCInstanceModelBase
	{			
        #region Privates
		
		/// <summary>
		/// Null means no init action has been chosen yet. The InitAction getter fills it in on
		/// first read, so a null passed to the constructor still yields a valid enum value.
		/// </summary>
		private ProcedureProfileCatalogManagementBulkActionInitActionEnum? _initAction = null;
		private List<string> availableScreenCodes;
		/// <summary>
		/// Null means no perspective has been chosen. Unlike _initAction, this field is never
		/// filled in by its getter, so it stays null until CurrentPagingStyle-independent code sets
		/// CurrentPerspective.
		/// </summary>
		private ProcedureProfileCatalogManagementBulkActionPerspectiveEnum? _enumCurrentPerspective = null;
		/// <summary>
		/// These child-node fields are all created and registered in the constructor. IsDirty reads
		/// every one of them directly, so none may be left null.
		/// </summary>
		private ProcedureProfileCatalogIndexedSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
		private ProcedureProfileCatalogIndexedSearchQueryParametersModelValueNode _searchCriteria;
		private BooleanValueNode _displayAdvancedParams;
		private BooleanValueNode _searchExecuted;
		private Int32ValueNode _pageNumber;
		private Int32ValueNode _startIndex;
		private Int32ValueNode _endIndex;
		private Int32ValueNode _currentPagingStyle;
		private BooleanValueNode _customSearchMode;
		private FolderModelValueNode _selectedFolder;
		private ProcedureProfileCatalogStateValueNodeCollection _procedureProfileCatalogStates;
		private FolderModelValueNodeCollectionValueNode _extraFolders;
		private QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
		private QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
		private Int64ValueNodeCollection _procedureProfileCatalogsSelected;
		private StringValueNode _resultListSortOrder;
		#endregion		
				
		/// <summary>
		/// Open Dialog Args: InitAction: Init Action for the dialog(Enum)
		/// </summary>
		public ProcedureProfileCatalogManagementBulkActionInitActionEnum InitAction
        {
            // The getter has a side effect: reading InitAction can write to the field.
            get
            {
                if(!_initAction.HasValue)
                {
                    // The default is stored, not just returned, so later reads see the same stored
                    // value and HasValue stays true from then on.
                    _initAction = ProcedureProfileCatalogManagementBulkActionInitActionEnum.Activate;
                }
                // After the check above the field always has a value here, so .Value cannot throw.
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }
        
		/// <summary>
		/// Init View Perspective
		///  Perspectives:
		///  Default: Default(0) - Default Perspective Selection Dialog
		/// </summary>
		public ProcedureProfileCatalogManagementBulkActionPerspectiveEnum CurrentPerspective
        {
            get
            {
                // The default is returned without being stored, so the field stays null and keeps
                // reporting Default until a value is assigned.
                if(!_enumCurrentPerspective.HasValue)
                    return ProcedureProfileCatalogManagementBulkActionPerspectiveEnum.Default;
                return _enumCurrentPerspective.Value; 
            }
            set
            {
                _enumCurrentPerspective = value;
            }	
        }
			
		/// <summary>
		/// Matching Result
		/// </summary>		
		
		public virtual ProcedureProfileCatalogIndexedSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
        {
            get
            {
                return _matchingResult;
            }
            // Only the constructor and subclasses can replace this node. The setter only assigns
            // the field; it does not call AddChildNode, so a replacement is not registered as a
            // child by this code, while IsDirty will then read the new node.
            protected set
            {
                _matchingResult = value;
            }							
        }				
			
		/// <summary>
		/// Search Criteria
		/// </summary>		
		
		public virtual ProcedureProfileCatalogIndexedSearchQueryParametersModelValueNode SearchCriteria
        {
            get
            {
                return _searchCriteria;
            }
            // Same rule as the other setters: assigning here swaps the node IsDirty checks but
            // does no child registration.
            protected set
            {
                _searchCriteria = value;
            }							
        }				
			
		/// <summary>
		/// Display Advanced Params
		/// </summary>		
		
		public virtual BooleanValueNode DisplayAdvancedParams
        {
            get
            {
                return _displayAdvancedParams;
            }
            protected set
            {
                _displayAdvancedParams = value;
            }							
        }				
			
		/// <summary>
		/// Search Executed
		/// </summary>		
		
		public virtual BooleanValueNode SearchExecuted
        {
            get
            {
                return _searchExecuted;
            }
            protected set
            {
                _searchExecuted = value;
            }							
        }				
			
		/// <summary>
		/// Page Number
		/// </summary>		
		
		public virtual Int32ValueNode PageNumber
        {
            get
            {
                return _pageNumber;
            }
            // PageNumber, StartIndex, EndIndex and CurrentPagingStyle are separate Int32 nodes,
            // and no code here keeps them consistent with one another; each is tracked for
            // dirtiness on its own.
            protected set
            {
                _pageNumber = value;
            }							
        }				
			
		/// <summary>
		/// Start Index
		/// </summary>		
		
		public virtual Int32ValueNode StartIndex
        {
            get
            {
                return _startIndex;
            }
            protected set
            {
                _startIndex = value;
            }							
        }				
			
		/// <summary>
		/// End Index
		/// </summary>		
		
		public virtual Int32ValueNode EndIndex
        {
            get
            {
                return _endIndex;
            }
            protected set
            {
                _endIndex = value;
            }							
        }				
			
		/// <summary>
		/// Current Paging Style
		/// </summary>		
		
		public virtual Int32ValueNode CurrentPagingStyle
        {
            get
            {
                return _currentPagingStyle;
            }
            protected set
            {
                _currentPagingStyle = value;
            }							
        }				
			
		/// <summary>
		/// Custom Search Mode
		/// </summary>		
		
		public virtual BooleanValueNode CustomSearchMode
        {
            get
            {
                return _customSearchMode;
            }
            protected set
            {
                _customSearchMode = value;
            }							
        }				
			
		/// <summary>
		/// Folder data
		/// </summary>		
		
		public virtual FolderModelValueNode SelectedFolder
        {
            get
            {
                return _selectedFolder;
            }
            // SelectedFolder holds a single folder node, while ExtraFolders below is a collection
            // of folder nodes; both are registered as separate children.
            protected set
            {
                _selectedFolder = value;
            }							
        }				
			
		/// <summary>
		/// ProcedureProfileCatalogStates
		/// </summary>		
		
		public virtual ProcedureProfileCatalogStateValueNodeCollection ProcedureProfileCatalogStates
        {
            get
            {
                return _procedureProfileCatalogStates;
            }
            protected set
            {
                _procedureProfileCatalogStates = value;
            }							
        }				
			
		/// <summary>
		/// Folder data
		/// </summary>		
		
		public virtual FolderModelValueNodeCollectionValueNode ExtraFolders
        {
            get
            {
                return _extraFolders;
            }
            protected set
            {
                _extraFolders = value;
            }							
        }				
			
		/// <summary>
		/// Custom Query Result
		/// </summary>		
		
		public virtual QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult
        {
            get
            {
                return _customQueryResult;
            }
            protected set
            {
                _customQueryResult = value;
            }							
        }				
			
		/// <summary>
		/// Custom Query Columns
		/// </summary>		
		
		public virtual QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns
        {
            get
            {
                return _customQueryColumns;
            }
            protected set
            {
                _customQueryColumns = value;
            }							
        }				
			
		/// <summary>
		/// Processos Selecionados
		/// </summary>		
		
		public virtual Int64ValueNodeCollection ProcedureProfileCatalogsSelected
        {
            get
            {
                return _procedureProfileCatalogsSelected;
            }
            // The selected values live in an Int64 collection node, so adding or removing entries
            // is seen through this child's IsDirty.
            protected set
            {
                _procedureProfileCatalogsSelected = value;
            }							
        }				
			
		/// <summary>
		/// Result List Order By - Code
		/// </summary>		
		
		public virtual StringValueNode ResultListSortOrder
        {
            get
            {
                return _resultListSortOrder;
            }
            protected set
            {
                _resultListSortOrder = value;
            }							
        }				
						
		/// <summary>
		/// Determine if any node is Dirty. A node is Dirty when any of its childrens were added, changed or deleted.
		/// </summary>
		public override bool IsDirty
		{
		    get
		    {
		        // The || chain short-circuits at the first dirty node: if only PageNumber changed,
		        // evaluation stops at _pageNumber and returns true without reading the later
		        // fields. A null field would throw here, which the constructor prevents by
		        // assigning every one.
		        return 
		           base.IsDirty ||
						_matchingResult.IsDirty ||
						_searchCriteria.IsDirty ||
						_displayAdvancedParams.IsDirty ||
						_searchExecuted.IsDirty ||
						_pageNumber.IsDirty ||
						_startIndex.IsDirty ||
						_endIndex.IsDirty ||
						_currentPagingStyle.IsDirty ||
						_customSearchMode.IsDirty ||
						_selectedFolder.IsDirty ||
						_procedureProfileCatalogStates.IsDirty ||
						_extraFolders.IsDirty ||
						_customQueryResult.IsDirty ||
						_customQueryColumns.IsDirty ||
						_procedureProfileCatalogsSelected.IsDirty ||
						_resultListSortOrder.IsDirty;
				
			}
		}
							
		/// <summary>
		/// Model Constructor
		/// </summary>
		public ProcedureProfileCatalogManagementBulkActionModelGenerated(ProcedureProfileCatalogManagementBulkActionInitActionEnum? initAction, ProcedureProfileCatalogManagementBulkActionPerspectiveEnum? initPerspective)
        {   
            // Null arguments are kept as null on purpose; the InitAction and CurrentPerspective
            // getters supply Activate and Default later.
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;	
			//Node Identifier
			this.NodeId = new NodeIdentifier() { Name = "ProcedureProfileCatalogManagementBulkActionModel", Owner = this};
			
			//ValueNode allocations
			MatchingResult = new ProcedureProfileCatalogIndexedSearchQueryResultSetModelValueNodeCollectionValueNode();
					    // Each node is created and then passed to AddChildNode right away, so
					    // children are registered in the order listed here; a new child added here
					    // also needs its own term in IsDirty.
					    AddChildNode(MatchingResult);
					SearchCriteria = new ProcedureProfileCatalogIndexedSearchQueryParametersModelValueNode();
					    AddChildNode(SearchCriteria);
					DisplayAdvancedParams = new BooleanValueNode();
					    AddChildNode(DisplayAdvancedParams);
					SearchExecuted = new BooleanValueNode();
					    AddChildNode(SearchExecuted);
					PageNumber = new Int32ValueNode();
					    AddChildNode(PageNumber);
					StartIndex = new Int32ValueNode();
					    AddChildNode(StartIndex);
					EndIndex = new Int32ValueNode();
					    AddChildNode(EndIndex);
					CurrentPagingStyle = new Int32ValueNode();
					    AddChildNode(CurrentPagingStyle);
					CustomSearchMode = new BooleanValueNode();
					    AddChildNode(CustomSearchMode);
					SelectedFolder = new FolderModelValueNode();
					    AddChildNode(SelectedFolder);
					// The catalog states collection is created empty here; nothing in this file
					// fills it.
					ProcedureProfileCatalogStates = new ProcedureProfileCatalogStateValueNodeCollection();
					    AddChildNode(ProcedureProfileCatalogStates);
					ExtraFolders = new FolderModelValueNodeCollectionValueNode();
					    AddChildNode(ExtraFolders);
					CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode();
					    AddChildNode(CustomQueryResult);
					CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode();
					    AddChildNode(CustomQueryColumns);
					ProcedureProfileCatalogsSelected = new Int64ValueNodeCollection();
					    AddChildNode(ProcedureProfileCatalogsSelected);
					// ResultListSortOrder is the last child registered; the validator is attached
					// only after all children exist.
					ResultListSortOrder = new StringValueNode();
					    AddChildNode(ResultListSortOrder);
								
										
			//Set Validator
			this.Validator = new ProcedureProfileCatalogManagementBulkActionModelValidator();						
		}					
	};
	
		
	#endregion






		
	#region ProcedureProfileCatalogManagementBulkActionModelValidatorGenerated 

	/// <summary>
	/// Validator For Model: ProcedureProfileCatalogManagementBulkActionModel
	/// </summary>
	[Serializable]
	public abstract class ProcedureProfileCatalogManagementBulkActionModelValidatorGenerated : NodeValidator<ProcedureProfileCatalogManagementBulkActionModel> 
	{
		/// <summary>
		/// Validation Method
		/// </summary>
		/// <param name="node">Current node being validated(Node)</param>
		/// <returns></returns>
		protected override bool OnValidate(ProcedureProfileCatalogManagementBulkActionModel node)
		{
			// The result starts as true and no check changes it, so this generated validator
			// accepts every node; any real checks have to come from a subclass.
			bool result = true;
				
			// Returning true means this layer reports no errors for the bulk-action model.
			return result;
		}
	}
	
		
	#endregion






		
	#region ProcedureProfileCatalogManagementBulkActionModelValueNodeGenerated

	/// <summary>
	/// ValueNode For Model: <see cref="ProcedureProfileCatalogManagementBulkActionModel" />
	/// </summary>
	[Serializable]
	public abstract class ProcedureProfileCatalogManagementBulkActionModelValueNodeGenerated : MVCModelValueNodeBase<ProcedureProfileCatalogManagementBulkActionModel>
	{				
		/// <summary>
		/// Default constructor
		/// </summary>
		public ProcedureProfileCatalogManagementBulkActionModelValueNodeGenerated() : base()
		{
		}

		/// <summary>
		/// Constructor with model
		/// </summary>
		/// <param name="value">model</param>
		public ProcedureProfileCatalogManagementBulkActionModelValueNodeGenerated(ProcedureProfileCatalogManagementBulkActionModel value) : base(value)
		{
		}		
	}
		
	#endregion

	#region ProcedureProfileCatalogManagementBulkActionModelCollectionGenerated


	/// <summary>
	/// Collection object For model: <see cref="ProcedureProfileCatalogManagementBulkActionModel" />
	/// </summary>
	[Serializable]
	public abstract class ProcedureProfileCatalogManagementBulkActionModelCollectionGenerated : NodeBase<ProcedureProfileCatalogManagementBulkActionModel>
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		protected ProcedureProfileCatalogManagementBulkActionModelCollectionGenerated() : base()
		{
		}

	}
		
	#endregion

	#region ProcedureProfileCatalogManagementBulkActionModelValueNodeCollectionValueNodeGenerated
		
	/// <summary>
	/// ValueNode collection
	/// </summary>
	[Serializable]
	public abstract class ProcedureProfileCatalogManagementBulkActionModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ProcedureProfileCatalogManagementBulkActionModelValueNode, ProcedureProfileCatalogManagementBulkActionModel>
	{
	    /// <summary>
		/// Default constructor
		/// </summary>
		protected ProcedureProfileCatalogManagementBulkActionModelValueNodeCollectionValueNodeGenerated() : base()
		{
		}
		
	}
		
	#endregion
}
