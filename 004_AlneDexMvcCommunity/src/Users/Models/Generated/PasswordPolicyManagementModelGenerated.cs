using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// Base of the password policy page model. Every value node is created and attached as a child
    /// in the constructor, so the properties are never null after construction and the dirty check
    /// may read them without guards.
    /// </summary>
    [Serializable()]
    public abstract class PasswordPolicyManagementModelGenerated : MVCInstanceModelBase
    {
        #region Code
		
		#endregion
				
		/// <summary>
		/// Declared but never assigned or read here; it stays null and takes no part in the dirty
		/// check.
		/// </summary>
		private System.Collections.Generic.List<string> availableScreenCodes;
        private PasswordPolicySearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
        private PasswordPolicySearchQueryParametersModelValueNode _searchCriteria;
        private BooleanValueNode _displayAdvancedParams;
        private BooleanValueNode _searchExecuted;
        private Int32ValueNode _pageNumber;
        private Int32ValueNode _startIndex;
        private Int32ValueNode _endIndex;
        private Int32ValueNode _currentPagingStyle;
        private BooleanValueNode _customSearchMode;
        private FolderModelValueNode _selectedFolder;
        private AlneDex.Mvc.Community.Administration.Models.PortalModelValueNodeCollectionValueNode _portals;
        private AlneDex.Mvc.Community.Administration.Models.MarketplaceConfigurationModelValueNodeCollectionValueNode _marketplaceConfigurations;
        private StringValueNode _companyText;
        private KeyValuePairModelValueNodeCollectionValueNode _companyAutoCompleteDatasource;
        private BaseStateValueNodeCollection _baseStates;
        private FolderModelValueNodeCollectionValueNode _extraFolders;
        private QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
        private QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;

	#region Properties

        /// <summary>
        /// Defines what action was performed by the user on the screen that caused new model instance to be created.
        /// The possible values are enumerated by PasswordPolicyManagementInitActionEnum.
        ///
        /// The values are defined:
        /// <ul>
			/// <li>[PasswordPolicyManagementInitActionEnum.Reset, PasswordPolicyManagementInitActionEnum.Reset.GetDescription()] -</li>
			/// <li>[PasswordPolicyManagementInitActionEnum.Search, PasswordPolicyManagementInitActionEnum.Search.GetDescription()] -</li>
			/// <li>[PasswordPolicyManagementInitActionEnum.NewSearch, PasswordPolicyManagementInitActionEnum.NewSearch.GetDescription()] -</li>
			/// <li>[PasswordPolicyManagementInitActionEnum.Index, PasswordPolicyManagementInitActionEnum.Index.GetDescription()] -</li>
			/// <li>[PasswordPolicyManagementInitActionEnum.PagingSearch, PasswordPolicyManagementInitActionEnum.PagingSearch.GetDescription()] -</li>
			/// <li>[PasswordPolicyManagementInitActionEnum.Edit, PasswordPolicyManagementInitActionEnum.Edit.GetDescription()] -</li>
			/// <li>[PasswordPolicyManagementInitActionEnum.AddRow, PasswordPolicyManagementInitActionEnum.AddRow.GetDescription()] -</li>
			/// <li>[PasswordPolicyManagementInitActionEnum.DeleteRow, PasswordPolicyManagementInitActionEnum.DeleteRow.GetDescription()] -</li>
			/// <li>[PasswordPolicyManagementInitActionEnum.DefinePolicyTemplate, PasswordPolicyManagementInitActionEnum.DefinePolicyTemplate.GetDescription()] -</li>
			/// <li>[PasswordPolicyManagementInitActionEnum.DefinePolicyFor, PasswordPolicyManagementInitActionEnum.DefinePolicyFor.GetDescription()] -</li>
			/// <li>[PasswordPolicyManagementInitActionEnum.BrowseForCompany, PasswordPolicyManagementInitActionEnum.BrowseForCompany.GetDescription()] -</li>
			/// <li>[PasswordPolicyManagementInitActionEnum.Create, PasswordPolicyManagementInitActionEnum.Create.GetDescription()] -</li>
			/// <li>[PasswordPolicyManagementInitActionEnum.CopyPolicy, PasswordPolicyManagementInitActionEnum.CopyPolicy.GetDescription()] -</li>
			/// <li>[PasswordPolicyManagementInitActionEnum.BackToTemplatePage, PasswordPolicyManagementInitActionEnum.BackToTemplatePage.GetDescription()] -</li>
			/// <li>[PasswordPolicyManagementInitActionEnum.SaveEntry, PasswordPolicyManagementInitActionEnum.SaveEntry.GetDescription()] -</li>
			/// <li>[PasswordPolicyManagementInitActionEnum.Cancel, PasswordPolicyManagementInitActionEnum.Cancel.GetDescription()] -</li>
			/// <li>[PasswordPolicyManagementInitActionEnum.DefinePolicy, PasswordPolicyManagementInitActionEnum.DefinePolicy.GetDescription()] -</li>
			/// <li>[PasswordPolicyManagementInitActionEnum.SaveUser, PasswordPolicyManagementInitActionEnum.SaveUser.GetDescription()] -</li>
			/// <li>[PasswordPolicyManagementInitActionEnum.ChangePortal, PasswordPolicyManagementInitActionEnum.ChangePortal.GetDescription()] -</li>
			/// <li>[PasswordPolicyManagementInitActionEnum.ChangeRole, PasswordPolicyManagementInitActionEnum.ChangeRole.GetDescription()] -</li>
			/// <li>[PasswordPolicyManagementInitActionEnum.GetBaseUsersByConfigId, PasswordPolicyManagementInitActionEnum.GetBaseUsersByConfigId.GetDescription()] -</li>
			/// <li>[PasswordPolicyManagementInitActionEnum.GetRelevantCompanyUsers, PasswordPolicyManagementInitActionEnum.GetRelevantCompanyUsers.GetDescription()] -</li>
			/// <li>[PasswordPolicyManagementInitActionEnum.BrowseForUser, PasswordPolicyManagementInitActionEnum.BrowseForUser.GetDescription()] -</li>
			/// <li>[PasswordPolicyManagementInitActionEnum.RelogOnWithSelectedUser, PasswordPolicyManagementInitActionEnum.RelogOnWithSelectedUser.GetDescription()] -</li>
			/// <li>[PasswordPolicyManagementInitActionEnum.MarkAll, PasswordPolicyManagementInitActionEnum.MarkAll.GetDescription()] -</li>
			/// <li>[PasswordPolicyManagementInitActionEnum.Distribute, PasswordPolicyManagementInitActionEnum.Distribute.GetDescription()] -</li>
			/// <li>[PasswordPolicyManagementInitActionEnum.Economize, PasswordPolicyManagementInitActionEnum.Economize.GetDescription()] -</li>
        /// </ul>
        /// </summary>
        public PasswordPolicyManagementInitActionEnum  InitAction
        {
            // Reading InitAction with no value stored writes Index into the field, so from then on
            // the model holds Index rather than null.
            get
            {
                // A null initAction passed to the constructor lands here, so an unspecified action
                // is treated as Index.
                if (!_initAction.HasValue)
                {
                    _initAction = PasswordPolicyManagementInitActionEnum.Index;
                }
                return (PasswordPolicyManagementInitActionEnum) _initAction;
            }
            set
            {
                _initAction = value;
			}
        }

        /// <summary>
        /// The screen perspective. Unlike InitAction, the getter returns Default without storing
        /// it, so the field stays null until something sets it.
        /// </summary>
        public PasswordPolicyManagementPerspectiveEnum  CurrentPerspective
        {
            get
            {
                // Null means no perspective was supplied; the getter reports Default but leaves
                // the field unset.
                if (!_enumCurrentPerspective.HasValue)
                {
                    return PasswordPolicyManagementPerspectiveEnum.Default;
                }
                return (PasswordPolicyManagementPerspectiveEnum) _enumCurrentPerspective;
            }
            set
            {
                _enumCurrentPerspective = value;
			}
        }

        /// <summary>
        /// Starts as null; the constructor overwrites it with whatever perspective it receives,
        /// which may also be null.
        /// </summary>
        private PasswordPolicyManagementPerspectiveEnum? _enumCurrentPerspective = default(PasswordPolicyManagementPerspectiveEnum?);

        /// <summary>
		/// Defines what action was performed by the user on the screen that caused 
		/// new model instance to be created.
		/// The possible values defined by PasswordPolicyManagementInitActionEnum:
		/// <ul>
        /// <li>[<i>PasswordPolicyManagementInitActionEnum.Reset,PasswordPolicyManagementInitActionEnum.Reset.GetDescription()</i>] -   </li>
        /// <li>[<i>PasswordPolicyManagementInitActionEnum.Search,PasswordPolicyManagementInitActionEnum.Search.GetDescription()</i>] -   </li>
        /// <li>[<i>PasswordPolicyManagementInitActionEnum.NewSearch,PasswordPolicyManagementInitActionEnum.NewSearch.GetDescription()</i>] -   </li>
        /// <li>[<i>PasswordPolicyManagementInitActionEnum.Index,PasswordPolicyManagementInitActionEnum.Index.GetDescription()</i>] -   </li>
        /// <li>[<i>PasswordPolicyManagementInitActionEnum.PagingSearch,PasswordPolicyManagementInitActionEnum.PagingSearch.GetDescription()</i>] -   </li>
        /// <li>[<i>PasswordPolicyManagementInitActionEnum.Edit,PasswordPolicyManagementInitActionEnum.Edit.GetDescription()</i>] -   </li>
        /// <li>[<i>PasswordPolicyManagementInitActionEnum.AddRow,PasswordPolicyManagementInitActionEnum.AddRow.GetDescription()</i>] -   </li>
        /// <li>[<i>PasswordPolicyManagementInitActionEnum.DeleteRow,PasswordPolicyManagementInitActionEnum.DeleteRow.GetDescription()</i>] -   </li>
        /// <li>[<i>PasswordPolicyManagementInitActionEnum.DefinePolicyTemplate,PasswordPolicyManagementInitActionEnum.DefinePolicyTemplate.GetDescription()</i>] -   </li>
        /// <li>[<i>PasswordPolicyManagementInitActionEnum.DefinePolicyFor,PasswordPolicyManagementInitActionEnum.DefinePolicyFor.GetDescription()</i>] -   </li>
        /// <li>[<i>PasswordPolicyManagementInitActionEnum.BrowseForCompany,PasswordPolicyManagementInitActionEnum.BrowseForCompany.GetDescription()</i>] -   </li>
        /// <li>[<i>PasswordPolicyManagementInitActionEnum.Create,PasswordPolicyManagementInitActionEnum.Create.GetDescription()</i>] -   </li>
        /// <li>[<i>PasswordPolicyManagementInitActionEnum.CopyPolicy,PasswordPolicyManagementInitActionEnum.CopyPolicy.GetDescription()</i>] -   </li>
        /// <li>[<i>PasswordPolicyManagementInitActionEnum.BackToTemplatePage,PasswordPolicyManagementInitActionEnum.BackToTemplatePage.GetDescription()</i>] -   </li>
        /// <li>[<i>PasswordPolicyManagementInitActionEnum.SaveEntry,PasswordPolicyManagementInitActionEnum.SaveEntry.GetDescription()</i>] -   </li>
        /// <li>[<i>PasswordPolicyManagementInitActionEnum.Cancel,PasswordPolicyManagementInitActionEnum.Cancel.GetDescription()</i>] -   </li>
        /// <li>[<i>PasswordPolicyManagementInitActionEnum.DefinePolicy,PasswordPolicyManagementInitActionEnum.DefinePolicy.GetDescription()</i>] -   </li>
        /// <li>[<i>PasswordPolicyManagementInitActionEnum.SaveUser,PasswordPolicyManagementInitActionEnum.SaveUser.GetDescription()</i>] -   </li>
        /// <li>[<i>PasswordPolicyManagementInitActionEnum.ChangePortal,PasswordPolicyManagementInitActionEnum.ChangePortal.GetDescription()</i>] -   </li>
        /// <li>[<i>PasswordPolicyManagementInitActionEnum.ChangeRole,PasswordPolicyManagementInitActionEnum.ChangeRole.GetDescription()</i>] -   </li>
        /// <li>[<i>PasswordPolicyManagementInitActionEnum.GetBaseUsersByConfigId,PasswordPolicyManagementInitActionEnum.GetBaseUsersByConfigId.GetDescription()</i>] -   </li>
        /// <li>[<i>PasswordPolicyManagementInitActionEnum.GetRelevantCompanyUsers,PasswordPolicyManagementInitActionEnum.GetRelevantCompanyUsers.GetDescription()</i>] -   </li>
        /// <li>[<i>PasswordPolicyManagementInitActionEnum.BrowseForUser,PasswordPolicyManagementInitActionEnum.BrowseForUser.GetDescription()</i>] -   </li>
        /// <li>[<i>PasswordPolicyManagementInitActionEnum.RelogOnWithSelectedUser,PasswordPolicyManagementInitActionEnum.RelogOnWithSelectedUser.GetDescription()</i>] -   </li>
        /// <li>[<i>PasswordPolicyManagementInitActionEnum.MarkAll,PasswordPolicyManagementInitActionEnum.MarkAll.GetDescription()</i>] -   </li>
        /// <li>[<i>PasswordPolicyManagementInitActionEnum.Distribute,PasswordPolicyManagementInitActionEnum.Distribute.GetDescription()</i>] -   </li>
        /// <li>[<i>PasswordPolicyManagementInitActionEnum.Economize,PasswordPolicyManagementInitActionEnum.Economize.GetDescription()</i>] -   </li>
		/// </ul>
		/// </summary>
		private PasswordPolicyManagementInitActionEnum? _initAction;

		/// <summary>
		/// <para>
		/// Search results that match users search request.
		/// This property is populated by the backend controller prior to rendering the view.
		/// </para>
		/// </summary>
        public virtual PasswordPolicySearchQueryResultSetModelValueNodeCollectionValueNode  MatchingResult  
        {
            get
            {
                return _matchingResult;
            }

            // Setters are protected so only this class and its subclasses can replace a node. A
            // node replaced after construction is not passed to AddChildNode by these setters.
            protected set
            { 
                _matchingResult = value;
            }
        }

		/// <summary>
		/// <para>
		/// In this instance, search criteria reflects the set of all search-for-query-result columns
		/// because a query is executed over the data in the single row, which (theoritecally) may
		/// contain the values that match the search criteria
		/// </para>
		/// </summary>
        public virtual PasswordPolicySearchQueryParametersModelValueNode  SearchCriteria  
        {
            get
            {
                return _searchCriteria;
            }

            protected set
            { 
                _searchCriteria = value;
            }
        }
        /// <summary>
        /// Node for whether advanced search parameters are shown. It starts as a fresh node and is
        /// part of the dirty check.
        /// </summary>
        public virtual BooleanValueNode  DisplayAdvancedParams  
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
        /// Node for whether a search has been run for this model. It is part of the dirty check.
        /// </summary>
        public virtual BooleanValueNode  SearchExecuted  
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
		/// <para>
		/// Index of the current page for paginator on the search result page.
		/// This value is used view when rendering page navigation hyperlinks.
		/// This value may also be used by the table-rendering framework to do the paging in URL query parameters.
		/// </para>
		/// </summary>
        public virtual Int32ValueNode  PageNumber  
        {
            get
            {
                return _pageNumber;
            }

            protected set
            { 
                _pageNumber = value;
            }
        }

		/// <summary>
		/// <para>
		/// Search results index. Say this value is two zero and the result window is set to show 100 rows per page,
		/// This value will be 200 and the last index 300.
		/// This value is used view when rendering page navigation hyperlinks.
		/// </para>
		/// </summary>
        public virtual Int32ValueNode  StartIndex  
        {
            get
            {
                return _startIndex;
            }

            // With 100 rows per page and page index 2, StartIndex would be 200 and EndIndex 300,
            // following the description above.
            protected set
            { 
                _startIndex = value;
            }
        }

		/// <summary>
		/// /// <para>
		/// Search results end index zero. Say this value is two zero and the result window is set to show 100 rows per page,
		/// This value will be 200 and the last index 300.
		/// This value is used view when rendering page navigation hyperlinks.
		/// </para>
		/// </summary>
        public virtual Int32ValueNode  EndIndex  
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
		/// <para>
		/// Used to detect which logic to use when rendering the pagination info on the view.
		/// </para>
		/// </summary>
        public virtual Int32ValueNode  CurrentPagingStyle  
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
		/// <para>
		/// This BooleanValueNode is used to show custom search part if user pressed Search for button
		/// This BooleanValueNode is used in view when rendering pagination.
		/// </para>
		/// </summary>
        public virtual BooleanValueNode  CustomSearchMode  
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
		/// <para>
		/// Root folder that users are currently allowed to browse and may access
		/// </para>
		/// </summary>
        public virtual FolderModelValueNode  SelectedFolder  
        {
            get
            {
                return _selectedFolder;
            }

            protected set
            { 
                _selectedFolder = value;
            }
        }

		/// <summary>
		/// <para>
		/// List of available portals, that the current logged in user have access to.
		/// </para>
		/// </summary>
        public virtual AlneDex.Mvc.Community.Administration.Models.PortalModelValueNodeCollectionValueNode  Portals  
        {
            get
            {
                return _portals;
            }

            protected set
            { 
                _portals = value;
            }
        }

		/// <summary>
		/// <para>
		/// List of availble configurations, that the selected portal has.
		/// </para>
		/// </summary>
        public virtual AlneDex.Mvc.Community.Administration.Models.MarketplaceConfigurationModelValueNodeCollectionValueNode  MarketplaceConfigurations  
        {
            get
            {
                return _marketplaceConfigurations;
            }

            protected set
            { 
                _marketplaceConfigurations = value;
            }
        }

        /// <summary>
        /// Text typed into the company field. It sits next to the company auto-complete data source
        /// and is part of the dirty check.
        /// </summary>
        public virtual StringValueNode  CompanyText  
        {
            get
            {
                return _companyText;
            }

            protected set
            { 
                _companyText = value;
            }
        }

		/// <summary>
		/// <para>
		/// Autocomplete datasource for Company fields.
		/// </para>
		/// </summary>
        public virtual KeyValuePairModelValueNodeCollectionValueNode  CompanyAutoCompleteDatasource  
        {
            get
            {
                return _companyAutoCompleteDatasource;
            }

            protected set
            { 
                _companyAutoCompleteDatasource = value;
            }
        }

		/// <summary>
		/// <para>
		/// Base state collection containing versions of the page model of all available states.
		/// </para>
		/// </summary>
        public virtual BaseStateValueNodeCollection  BaseStates  
        {
            get
            {
                return _baseStates;
            }

            protected set
            { 
                _baseStates = value;
            }
        }

		/// <summary>
		/// <para>
		/// These folders are ordinary folders which are displayed when adding reference data and user administration element.
		/// These folders will be displayed together with current folder content. In collection, there are just available
		/// folder. Once an item is added, that folder will be removed from this collection, as it is no longer available
		/// to the user.
		/// </para>
		/// </summary>
        public virtual FolderModelValueNodeCollectionValueNode  ExtraFolders  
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
		/// <para>
		/// Query result for use in custom search which contains result rows.
		/// </para>
		/// </summary>
        public virtual QueryResultRowModelValueNodeCollectionValueNode  CustomQueryResult  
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
		/// <para>
		/// Query result for use in custom search which contains result columns.
		/// </para>
		/// </summary>
        public virtual QueryResultColumnModelValueNodeCollectionValueNode  CustomQueryColumns  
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

        #endregion

        /// <summary>
        /// The model counts as dirty when the base reports it or any child node does. Each node
        /// here is dereferenced directly, so a property set to null would make this throw. A node
        /// added to the class must also be added to this chain, or its changes will be missed.
        /// </summary>
        public override bool IsDirty  
        {
            get
            {
                return 
                 base.IsDirty|| _matchingResult.IsDirty || _searchCriteria.IsDirty || _displayAdvancedParams.IsDirty
                 || _searchExecuted.IsDirty || _pageNumber.IsDirty || _startIndex.IsDirty || _endIndex.IsDirty
                 || _currentPagingStyle.IsDirty || _customSearchMode.IsDirty || _selectedFolder.IsDirty || _portals.IsDirty
                 || _marketplaceConfigurations.IsDirty || _companyText.IsDirty || _companyAutoCompleteDatasource.IsDirty
                 || _baseStates.IsDirty || _extraFolders.IsDirty || _customQueryResult.IsDirty
                 || _customQueryColumns.IsDirty;
            }
        }

        /// <summary>
        /// Is automatically called by the Mvc2ModelBinder when Model class is instantiated from a Form Post or Query string.
        /// Initializes some model values from Form Post or Query string.
        /// </summary>
        /// <param name="initAction"> Defines what action was performed by the user on the screen that caused new model instance to be created.
        /// The possible values are enumerated by PasswordPolicyManagementInitActionEnum.
        ///
        /// The values are defined:
        /// <ul>
    	/// <li>[PasswordPolicyManagementInitActionEnum.Reset,PasswordPolicyManagementInitActionEnum.Reset.GetDescription()] -     </li>
    	/// <li>[PasswordPolicyManagementInitActionEnum.Search,PasswordPolicyManagementInitActionEnum.Search.GetDescription()] -     </li>
    	/// <li>[PasswordPolicyManagementInitActionEnum.NewSearch,PasswordPolicyManagementInitActionEnum.NewSearch.GetDescription()] -     </li>
    	/// <li>[PasswordPolicyManagementInitActionEnum.Index,PasswordPolicyManagementInitActionEnum.Index.GetDescription()] -     </li>
    	/// <li>[PasswordPolicyManagementInitActionEnum.PagingSearch,PasswordPolicyManagementInitActionEnum.PagingSearch.GetDescription()] -     </li>
    	/// <li>[PasswordPolicyManagementInitActionEnum.Edit,PasswordPolicyManagementInitActionEnum.Edit.GetDescription()] -     </li>
    	/// <li>[PasswordPolicyManagementInitActionEnum.AddRow,PasswordPolicyManagementInitActionEnum.AddRow.GetDescription()] -     </li>
    	/// <li>[PasswordPolicyManagementInitActionEnum.DeleteRow,PasswordPolicyManagementInitActionEnum.DeleteRow.GetDescription()] -     </li>
    	/// <li>[PasswordPolicyManagementInitActionEnum.DefinePolicyTemplate,PasswordPolicyManagementInitActionEnum.DefinePolicyTemplate.GetDescription()] -     </li>
    	/// <li>[PasswordPolicyManagementInitActionEnum.DefinePolicyFor,PasswordPolicyManagementInitActionEnum.DefinePolicyFor.GetDescription()] -     </li>
    	/// <li>[PasswordPolicyManagementInitActionEnum.BrowseForCompany,PasswordPolicyManagementInitActionEnum.BrowseForCompany.GetDescription()] -     </li>
    	/// <li>[PasswordPolicyManagementInitActionEnum.Create,PasswordPolicyManagementInitActionEnum.Create.GetDescription()] -     </li>
    	/// <li>[PasswordPolicyManagementInitActionEnum.CopyPolicy,PasswordPolicyManagementInitActionEnum.CopyPolicy.GetDescription()] -     </li>
    	/// <li>[PasswordPolicyManagementInitActionEnum.BackToTemplatePage,PasswordPolicyManagementInitActionEnum.BackToTemplatePage.GetDescription()] -     </li>
    	/// <li>[PasswordPolicyManagementInitActionEnum.SaveEntry,PasswordPolicyManagementInitActionEnum.SaveEntry.GetDescription()] -     </li>
    	/// <li>[PasswordPolicyManagementInitActionEnum.Cancel,PasswordPolicyManagementInitActionEnum.Cancel.GetDescription()] -     </li>
    	/// <li>[PasswordPolicyManagementInitActionEnum.DefinePolicy,PasswordPolicyManagementInitActionEnum.DefinePolicy.GetDescription()] -     </li>
    	/// <li>[PasswordPolicyManagementInitActionEnum.SaveUser,PasswordPolicyManagementInitActionEnum.SaveUser.GetDescription()] -     </li>
    	/// <li>[PasswordPolicyManagementInitActionEnum.ChangePortal,PasswordPolicyManagementInitActionEnum.ChangePortal.GetDescription()] -     </li>
    	/// <li>[PasswordPolicyManagementInitActionEnum.ChangeRole,PasswordPolicyManagementInitActionEnum.ChangeRole.GetDescription()] -     </li>
    	/// <li>[PasswordPolicyManagementInitActionEnum.GetBaseUsersByConfigId,PasswordPolicyManagementInitActionEnum.GetBaseUsersByConfigId.GetDescription()] -     </li>
    	/// <li>[PasswordPolicyManagementInitActionEnum.GetRelevantCompanyUsers,PasswordPolicyManagementInitActionEnum.GetRelevantCompanyUsers.GetDescription()] -     </li>
    	/// <li>[PasswordPolicyManagementInitActionEnum.BrowseForUser,PasswordPolicyManagementInitActionEnum.BrowseForUser.GetDescription()] -     </li>
    	/// <li>[PasswordPolicyManagementInitActionEnum.RelogOnWithSelectedUser,PasswordPolicyManagementInitActionEnum.RelogOnWithSelectedUser.GetDescription()] -     </li>
    	/// <li>[PasswordPolicyManagementInitActionEnum.MarkAll,PasswordPolicyManagementInitActionEnum.MarkAll.GetDescription()] -     </li>
    	/// <li>[PasswordPolicyManagementInitActionEnum.Distribute,PasswordPolicyManagementInitActionEnum.Distribute.GetDescription()] -     </li>
    	/// <li>[PasswordPolicyManagementInitActionEnum.Economize,PasswordPolicyManagementInitActionEnum.Economize.GetDescription()] -     </li>
        /// </ul>
        /// </param>
        public PasswordPolicyManagementModelGenerated(PasswordPolicyManagementInitActionEnum? initAction, PasswordPolicyManagementPerspectiveEnum? initPerspective)
        {
            // The raw nullable values are stored as given. The defaults for Index and Default are
            // applied later, when the getters run.
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;

            // Names this node within the model tree and makes this instance its owner.
            this.NodeId = new NodeIdentifier { Name = "PasswordPolicyManagementModel", Owner = this };
            
            // Each node is created and then added as a child of this model. Keep each pair
            // together and in step with the field list and IsDirty, so every node is both in the
            // tree and in the dirty check.
            MatchingResult = new PasswordPolicySearchQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(MatchingResult);
            SearchCriteria = new PasswordPolicySearchQueryParametersModelValueNode();
			this.AddChildNode(SearchCriteria);
            DisplayAdvancedParams = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(DisplayAdvancedParams);
            SearchExecuted = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(SearchExecuted);
            PageNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			this.AddChildNode(PageNumber);
            StartIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			this.AddChildNode(StartIndex);
            EndIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			this.AddChildNode(EndIndex);
            CurrentPagingStyle = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			this.AddChildNode(CurrentPagingStyle);
            CustomSearchMode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(CustomSearchMode);
            SelectedFolder = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode();
			this.AddChildNode(SelectedFolder);
            Portals = new AlneDex.Mvc.Community.Administration.Models.PortalModelValueNodeCollectionValueNode();
			this.AddChildNode(Portals);
            MarketplaceConfigurations = new AlneDex.Mvc.Community.Administration.Models.MarketplaceConfigurationModelValueNodeCollectionValueNode();
			this.AddChildNode(MarketplaceConfigurations);
            CompanyText = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(CompanyText);
            CompanyAutoCompleteDatasource = new Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode();
            this.AddChildNode(CompanyAutoCompleteDatasource);
            BaseStates = new Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNodeCollection();
            this.AddChildNode(BaseStates);
            ExtraFolders = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode();
            this.AddChildNode(ExtraFolders);
            CustomQueryResult = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode();
            this.AddChildNode(CustomQueryResult);
            CustomQueryColumns = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode();
            this.AddChildNode(CustomQueryColumns);
            // The validator is attached last, after all child nodes exist. With the generated
            // OnValidate, validation always passes.
            this.Validator = new PasswordPolicyManagementModelValidator();
		}
    }

    [Serializable()]
    public abstract class PasswordPolicyManagementModelValidatorGenerated : NodeValidator<PasswordPolicyManagementModel>
    {
        /// <summary>
        /// Returns true for every model, so nothing is rejected unless a subclass overrides this.
        /// </summary>
        protected override bool OnValidate(PasswordPolicyManagementModel node)
        {
            bool isValid = true;
			return isValid;
        }
    }

    [Serializable()]
    public abstract class PasswordPolicyManagementModelValueNodeGenerated : MVCModelValueNodeBase<PasswordPolicyManagementModel>
    {
        /// <summary>
        /// Parameterless constructor that leaves the wrapped model unset; the other overload passes
        /// a model to the base.
        /// </summary>
        public PasswordPolicyManagementModelValueNodeGenerated() {}
        public PasswordPolicyManagementModelValueNodeGenerated(PasswordPolicyManagementModel value) : base(value) {}
    }

    [Serializable()]
    public abstract class PasswordPolicyManagementModelCollectionGenerated : NodeBase<PasswordPolicyManagementModel>
    {
	}

    [Serializable()]
    public abstract class PasswordPolicyManagementModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<PasswordPolicyManagementModelValueNode, PasswordPolicyManagementModel>
    {
	}
}
