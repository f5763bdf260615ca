/*
 * Keeps company-management state as a tree of value nodes: search criteria, matching results,
 * paging counters, folder and custom-query data, and import errors. The constructor stores the
 * optional init action and perspective, gives the model a fixed node name, creates each of the
 * fifteen child nodes and registers it with AddChildNode, and then attaches a
 * CompaniesManagementModelValidator. IsDirty reports a change when the base or any of those
 * fifteen nodes is dirty, so every node field has to stay non-null. InitAction and
 * CurrentPerspective are plain nullable fields outside that tree, with fallbacks of Index and
 * Default.
 */
using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Repository;




namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	/// <summary>
	/// The MVC Model holding the infomation for
	///		Init action on the Companies Mngmt - Search of Compnaies 
	/// Source Contract:
	///		Fenlalio.Services.CommonModule.Managers.Company.Models.CompaniesManagementModel
	/// </summary>
	[Serializable]    
    public abstract class CompaniesManagementModelGenerated : MVCInstanceModelBase
    {
        #region Fields

        /// <summary>
        /// Null until the constructor argument or the setter gives it a value; the InitAction
        /// getter turns null into Index and stores that.
        /// </summary>
        private CompaniesManagementInitActionEnum? _initAction;
        /// <summary>
        /// Stays null when no perspective was given; CurrentPerspective then reports Default
        /// without writing it back.
        /// </summary>
        private CompaniesManagementPerspectiveEnum? _enumCurrentPerspective;
        private List<String> availableScreenCodes;
        /// <summary>
        /// Every node field from here on is created once in the constructor and registered as a
        /// child, and IsDirty dereferences each one without a null check.
        /// </summary>
        private CompanySearchAllCompaniesQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
        private CompanySearchAllCompaniesQueryParametersModelValueNode _searchCriteria;
        private BooleanValueNode _displayAdvancedParams;
        private BooleanValueNode _searchExecuted;
        private Int32ValueNode _pageNumber;
        private Int32ValueNode _startIndex;
        private Int32ValueNode _endIndex;
        private Int32ValueNode _currentPagingStyle;
        private BooleanValueNode _customSearchMode;
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode _selectedFolder;
        private CreationTypeValueNodeCollection _creationTypes;
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode _extraFolders;
        private Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
        private Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.ErrorsImportModelValueNodeCollectionValueNode _errImport;

        #endregion
        #region Properties

		/// <summary>
		/// Never hands out null: a missing value becomes CompaniesManagementInitActionEnum.Index on
		/// the first read.
		/// </summary>
		public CompaniesManagementInitActionEnum InitAction
		{
			get
			{
				// With new CompaniesManagementModel(null, x), the first read stores Index. From
				// then on the field has a value, and the non-nullable setter cannot put null back.
				if (!_initAction.HasValue)
				{
					_initAction = CompaniesManagementInitActionEnum.Index;
				}
				return _initAction.Value;
			}
			set { _initAction = value; }
		}
		/// <summary>
		/// Unlike InitAction, the fallback here is not stored, so the field stays null until it is
		/// set and every read before that returns Default.
		/// </summary>
		public CompaniesManagementPerspectiveEnum CurrentPerspective
		{
			get 
			{ 
				if (!_enumCurrentPerspective.HasValue)
				{
					return CompaniesManagementPerspectiveEnum.Default;
				}
				return _enumCurrentPerspective.Value;
			}
			// Assigning any value, Default included, makes the field non-null, and this property
			// offers no way to clear it again.
			set {  _enumCurrentPerspective = value; }
		}

		/// <summary>The MatchingResult node is of type CollectionValueNode</summary>
		public virtual CompanySearchAllCompaniesQueryResultSetModelValueNodeCollectionValueNode MatchingResult
		{ 
	        get { return _matchingResult; }
			// These protected setters, here and below, only swap the field. They make no
			// AddChildNode call, so a node assigned after construction is not registered the way
			// the constructor's nodes are, and assigning null makes IsDirty throw.
			protected set { _matchingResult = value; }
		}
		
		/// <summary>The SearchCriteria node is of type ValueNode</summary>
		public virtual CompanySearchAllCompaniesQueryParametersModelValueNode SearchCriteria
		{ 
	        get { return _searchCriteria; }
			protected set { _searchCriteria = value; }
		}
		
		/// <summary>The DisplayAdvancedParams node is of type Boolean</summary>
		public virtual BooleanValueNode DisplayAdvancedParams
		{ 
	        get { return _displayAdvancedParams; }
			protected set { _displayAdvancedParams = value; }
		}
		
		/// <summary>The SearchExecuted node is of type Boolean</summary>
		public virtual BooleanValueNode SearchExecuted
		{ 
	        get { return _searchExecuted; }
			protected set { _searchExecuted = value; }
		}
		
		/// <summary>The PageNumber node is of type Int32</summary>
		public virtual Int32ValueNode PageNumber
		{ 
	        get { return _pageNumber; }
			protected set { _pageNumber = value; }
		}
		
		/// <summary>The StartIndex node is of type Int32</summary>
		public virtual Int32ValueNode StartIndex
		{ 
	        get { return _startIndex; }
			protected set { _startIndex = value; }
		}
		
		/// <summary>The EndIndex node is of type Int32</summary>
		public virtual Int32ValueNode EndIndex
		{ 
	        get { return _endIndex; }
			protected set { _endIndex = value; }
		}
		
		/// <summary>The CurrentPagingStyle node is of type Int32</summary>
		public virtual Int32ValueNode CurrentPagingStyle
		{ 
	        get { return _currentPagingStyle; }
			protected set { _currentPagingStyle = value; }
		}
		
		/// <summary>The CustomSearchMode node is of type Boolean</summary>
		public virtual BooleanValueNode CustomSearchMode
		{ 
	        get { return _customSearchMode; }
			protected set { _customSearchMode = value; }
		}
		
		/// <summary>The SelectedFolder node is of type ValueNode</summary>
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode SelectedFolder
		{ 
	        get { return _selectedFolder; }
			protected set { _selectedFolder = value; }
		}
		
		/// <summary>The CreationTypes node is of type CollectionValueNode</summary>
		public virtual CreationTypeValueNodeCollection CreationTypes
		{ 
	        get { return _creationTypes; }
			protected set { _creationTypes = value; }
		}
		
		/// <summary>The ExtraFolders node is of type CollectionValueNode</summary>
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode ExtraFolders
		{ 
	        get { return _extraFolders; }
			protected set { _extraFolders = value; }
		}
		
		/// <summary>The CustomQueryResult node is of type CollectionValueNode</summary>
		public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult
		{ 
	        get { return _customQueryResult; }
			protected set { _customQueryResult = value; }
		}
		
		/// <summary>The CustomQueryColumns node is of type CollectionValueNode</summary>
		public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns
		{ 
	        get { return _customQueryColumns; }
			protected set { _customQueryColumns = value; }
		}
		
		/// <summary>The ErrImport node is of type CollectionValueNode</summary>
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.ErrorsImportModelValueNodeCollectionValueNode ErrImport
		{ 
	        get { return _errImport; }
			protected set { _errImport = value; }
		}

		#endregion
		#region Validation

		/// <summary>
		/// Short-circuit OR that checks the base first and then the fifteen child nodes in
		/// declaration order, stopping at the first dirty one. This override reads neither
		/// _initAction nor _enumCurrentPerspective, so changing those two never affects it.
		/// </summary>
		public override bool IsDirty
		{
			// Any child field that is null here causes a NullReferenceException instead of a false
			// result.
			get { return base.IsDirty || _matchingResult.IsDirty || _searchCriteria.IsDirty || _displayAdvancedParams.IsDirty || _searchExecuted.IsDirty || _pageNumber.IsDirty || _startIndex.IsDirty || _endIndex.IsDirty || _currentPagingStyle.IsDirty || _customSearchMode.IsDirty || _selectedFolder.IsDirty || _creationTypes.IsDirty || _extraFolders.IsDirty || _customQueryResult.IsDirty || _customQueryColumns.IsDirty || _errImport.IsDirty; }
		}

		#endregion
        
        #region Constructors

		/// <summary>
		/// Either argument may be null: a null action reads as Index and is stored on the first
		/// read, and a null perspective reads as Default.
		/// </summary>
		public CompaniesManagementModelGenerated (CompaniesManagementInitActionEnum? initAction,CompaniesManagementPerspectiveEnum? initPerspective)
		{
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
			// The name is the fixed string "CompaniesManagementModel" for every instance and every
			// derived class, and Owner points back at this instance. It is set before any child is
			// added.
			this.NodeId = new NodeIdentifier { Name = "CompaniesManagementModel", Owner = this };
			//Initialize MatchingResult Node
            MatchingResult = new CompanySearchAllCompaniesQueryResultSetModelValueNodeCollectionValueNode();
            // Each assignment here goes through a virtual setter, and each AddChildNode call reads
            // the virtual getter, so a derived override runs at this point, before the derived
            // constructor body.
            AddChildNode(MatchingResult);
            
			//Initialize SearchCriteria Node
            SearchCriteria = new CompanySearchAllCompaniesQueryParametersModelValueNode();
            AddChildNode(SearchCriteria);
            
			//Initialize DisplayAdvancedParams Node
            DisplayAdvancedParams = new BooleanValueNode();
            AddChildNode(DisplayAdvancedParams);
            
			//Initialize SearchExecuted Node
            SearchExecuted = new BooleanValueNode();
            AddChildNode(SearchExecuted);
            
			//Initialize PageNumber Node
            PageNumber = new Int32ValueNode();
            // PageNumber, StartIndex and EndIndex start as new Int32ValueNode instances; this
            // constructor puts no value into them.
            AddChildNode(PageNumber);
            
			//Initialize StartIndex Node
            StartIndex = new Int32ValueNode();
            AddChildNode(StartIndex);
            
			//Initialize EndIndex Node
            EndIndex = new Int32ValueNode();
            AddChildNode(EndIndex);
            
			//Initialize CurrentPagingStyle Node
            CurrentPagingStyle = new Int32ValueNode();
            AddChildNode(CurrentPagingStyle);
            
			//Initialize CustomSearchMode Node
            CustomSearchMode = new BooleanValueNode();
            AddChildNode(CustomSearchMode);
            
			//Initialize SelectedFolder Node
            SelectedFolder = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode();
            AddChildNode(SelectedFolder);
            
			//Initialize CreationTypes Node
            CreationTypes = new CreationTypeValueNodeCollection();
            // CreationTypes uses CreationTypeValueNodeCollection, while the other collections use
            // ...ValueNodeCollectionValueNode types; each one is still registered the same way.
            AddChildNode(CreationTypes);
            
			//Initialize ExtraFolders Node
            ExtraFolders = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode();
            AddChildNode(ExtraFolders);
            
			//Initialize CustomQueryResult Node
            CustomQueryResult = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode();
            AddChildNode(CustomQueryResult);
            
			//Initialize CustomQueryColumns Node
            CustomQueryColumns = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode();
            AddChildNode(CustomQueryColumns);
            
			//Initialize ErrImport Node
            ErrImport = new Fenlalio.CommonLibrary.MvcBase.Common.Models.ErrorsImportModelValueNodeCollectionValueNode();
            AddChildNode(ErrImport);
            
            // The validator is attached last, after all fifteen children exist. Its base
            // OnValidate accepts any node.
            Validator = new CompaniesManagementModelValidator();
		}

		#endregion

        #region Reference Data

		/// <summary>
		/// Builds a new collection node on every call and fills its Value from the shared
		/// LocationRefDataCache singleton's GetAllAsNodeList. CompaniesManagementModel overrides
		/// this to use GetAllCountries.
		/// </summary>
		public virtual Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNodeCollectionValueNode GetLocationRefDataList()
		{
			Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNodeCollectionValueNode locations = new Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNodeCollectionValueNode();
			// The cache is read at call time, and the result is never passed to AddChildNode, so
			// this list is not in the child tree and IsDirty does not track it.
			locations.Value = AlneDex.ReferenceData.Mvc.Client.Helpers.LocationRefDataCache.Instance.GetAllAsNodeList();
			return locations;
		}

		#endregion
    }
}
