/*
 * Holds the shared state of an abstract, partial MVC controller for a company-type management
 * screen. Its view-element fields describe a main table with three parts: a top toolbar row, a
 * middle row with the search widget, friendly search text and result grids, and a bottom row of
 * link boxes for options, folders and tools. Separate groups of nullable fields hold request
 * parameters, grouped by action: index, paging-style change, go-to-page, save-search, quick search
 * and advanced search. GetAllMvcViewArguments turns the model and form inputs into the named
 * arguments sent back with requests, and OnBeforeInitializeElements registers a bulk-action screen
 * code before elements are built.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.BulkActions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Popups;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ViewStyles;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Formatting;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.FilterConditions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Companies.Controllers;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.ActionFilters.Messages;
using AlneDex.CommonBusiness.Mvc.TreeModel;
using AlneDex.CommonBusiness.Mvc.PopUps;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using All = AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Companies;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    public abstract partial class CompanyTypeManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Companies.Models.CompanyTypeManagementModel>
	{
		/// <summary>
		/// Both constants hold the same text; only VIEW_NAME is read in this part, through
		/// ViewName.
		/// </summary>
		private const string CONTROLLER_NAME = "CompanyTypeManagement";
		private const string VIEW_NAME = "CompanyTypeManagement";

		/// <summary>
		/// Nullable, so an unset perspective can be told apart from every enum value.
		/// </summary>
		private CompanyTypeManagementPerspectiveEnum? _currentPerspective;

		/// <summary>
		/// Each view-element field is named after its nesting path, for example
		/// _tblMainTableTrRowTopTdCell1 is cell 1 of the top row of the main table. They are
		/// protected so that other parts of this partial class and subclasses can build and read
		/// them.
		/// </summary>
		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _tblMainTable;
		protected MVCViewTableRow _tblMainTableTrRowTop;
		protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
		/// <summary>
		/// The toolbar is typed on PerpectiveFoldersEnum; GetPerpectiveFoldersSelectedItem supplies
		/// its selected item.
		/// </summary>
		protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
		protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton;
		protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
		protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
		protected MVCViewTableRow _tblMainTableTrRowMiddle;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
		protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
		/// <summary>
		/// These text boxes are read lazily by GetAllMvcViewArguments, so their values are taken
		/// from the form rather than from the model.
		/// </summary>
		protected MVCViewTextBox _txtAllWords2SearchAdvanced;
		protected MVCViewTextBox _txtReference;
		protected MVCViewTextBox _txtName;
		protected MVCViewTextBox _txtDescription;
		protected MVCViewTextBox _txtCompanyTypeProfile;
		protected MVCViewButton _btnSearchButton;
		protected MVCViewLink _lnkCollapseFields;
		protected MVCViewLink _lnkAdvancedSearch;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
		protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
		/// <summary>
		/// Two result views sit in the grid area: a fixed-column grid and a dynamic grid for custom
		/// queries, each with its own paging-style link.
		/// </summary>
		protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList; 
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle; 
		protected MVCViewDynamicGrid _grdCustomQueryResultGrid; 
		protected MVCViewLink _grdCustomQueryResultGridLnkLinkChangePagingStyle; 
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
		protected MVCViewTableRow _tblMainTableTrRowBottom;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
		protected MVCViewTable _tblMainTableTrRowBottomTdCell1TblForm;
		protected MVCViewTableRow _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;
		protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;
		protected MVCViewLink _lnkCreateBoxLink;
		protected MVCViewLink _lnkActivateBoxLink;
		protected MVCViewLink _lnkDeactivateBoxLink;
		protected MVCViewLink _lnkDeleteBoxLink;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
		protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;
		protected MVCViewLink _lnkLastModifiedPerspectiveBoxLink;
		protected MVCViewLink _lnkAllPerspectiveBoxLink;
		protected MVCViewLink _lnkActivePerspectiveBoxLink;
		protected MVCViewLink _lnkInactivePerspectiveBoxLink;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
		protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;
		/// <summary>
		/// The perspective as passed in, kept apart from _currentPerspective so the requested and
		/// the active perspective can differ.
		/// </summary>
		private CompanyTypeManagementPerspectiveEnum? _givenPerspective;
		/// <summary>
		/// Parameters for the index action, one field per request argument; nullable types let a
		/// missing argument stay null instead of taking a default.
		/// </summary>
		private string _indexAllWords2Search;
	    private int? _indexPageNumber;
	    private long? _indexStartIdx;
	    private long? _indexEndIdx;
	    private int? _indexCurrentPagingStyle;
	    private bool? _indexDisplayAdvancedParams;
		private CompanyTypeSearchOrderParamDataContract? _indexOrderParam;
		private bool? _indexSearchExecuted;
		private string _indexReference;
		private string _indexName;
		private string _indexDescription;
		private string _indexCompanyTypeProfile;
		private BaseStateDataContract? _indexState;
		/// <summary>
		/// Same argument set as the index group, kept separately for the paging-style change
		/// action.
		/// </summary>
		private string _changePagingStyleAllWords2Search;
	    private int? _changePagingStylePageNumber;
	    private long? _changePagingStyleStartIdx;
	    private long? _changePagingStyleEndIdx;
	    private int? _changePagingStyleCurrentPagingStyle;
	    private bool? _changePagingStyleDisplayAdvancedParams;
		private CompanyTypeSearchOrderParamDataContract? _changePagingStyleOrderParam;
		private bool? _changePagingStyleSearchExecuted;
		private string _changePagingStyleReference;
		private string _changePagingStyleName;
		private string _changePagingStyleDescription;
		private string _changePagingStyleCompanyTypeProfile;
		private BaseStateDataContract? _changePagingStyleState;
		/// <summary>
		/// Same argument set again, for moving the result list to another page.
		/// </summary>
		private string _resultListGoToPageAllWords2Search;
	    private int? _resultListGoToPagePageNumber;
	    private long? _resultListGoToPageStartIdx;
	    private long? _resultListGoToPageEndIdx;
	    private int? _resultListGoToPageCurrentPagingStyle;
	    private bool? _resultListGoToPageDisplayAdvancedParams;
		private CompanyTypeSearchOrderParamDataContract? _resultListGoToPageOrderParam;
		private bool? _resultListGoToPageSearchExecuted;
		private string _resultListGoToPageReference;
		private string _resultListGoToPageName;
		private string _resultListGoToPageDescription;
		private string _resultListGoToPageCompanyTypeProfile;
		private BaseStateDataContract? _resultListGoToPageState;
		/// <summary>
		/// The save-search group has the same arguments plus a popup model key, which is exposed
		/// through SaveSearchAjaxPopupModelKey.
		/// </summary>
		private string _saveSearchAjaxPopupModelKey;
		private string _saveSearchAjaxAllWords2Search;
	    private int? _saveSearchAjaxPageNumber;
	    private long? _saveSearchAjaxStartIdx;
	    private long? _saveSearchAjaxEndIdx;
	    private int? _saveSearchAjaxCurrentPagingStyle;
	    private bool? _saveSearchAjaxDisplayAdvancedParams;
		private CompanyTypeSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
		private bool? _saveSearchAjaxSearchExecuted;
		private string _saveSearchAjaxReference;
		private string _saveSearchAjaxName;
		private string _saveSearchAjaxDescription;
		private string _saveSearchAjaxCompanyTypeProfile;
		private BaseStateDataContract? _saveSearchAjaxState;
		/// <summary>
		/// Quick search carries only the free-text words and the advanced-panel flag, unlike the
		/// advanced search group below, which has the full set.
		/// </summary>
		private string _quickSearchAjaxAllWords2Search;
	    private bool? _quickSearchAjaxDisplayAdvancedParams;
		private string _advancedSearchAjaxAllWords2Search;
	    private int? _advancedSearchAjaxPageNumber;
	    private long? _advancedSearchAjaxStartIdx;
	    private long? _advancedSearchAjaxEndIdx;
	    private int? _advancedSearchAjaxCurrentPagingStyle;
	    private bool? _advancedSearchAjaxDisplayAdvancedParams;
		private CompanyTypeSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
		private bool? _advancedSearchAjaxSearchExecuted;
		private string _advancedSearchAjaxReference;
		private string _advancedSearchAjaxName;
		private string _advancedSearchAjaxDescription;
		private string _advancedSearchAjaxCompanyTypeProfile;
		private BaseStateDataContract? _advancedSearchAjaxState;
		/// <summary>
		/// Folder name and code pairs for the folder and delete-folder actions, exposed through the
		/// public properties further down.
		/// </summary>
		private string _folderFolderName;
		private string _folderFolderCode;
		private string _deleteFolderFolderName;
		private string _deleteFolderFolderCode;
		private List<string> availableScreenCodes;

        /// <summary>
        /// The base implementation returns null; a subclass overrides this to give the perspective
        /// toolbar a selected item.
        /// </summary>
        protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            return null;
        }

        public override string ReleaseName
        {
            get
            {
                return "Community";
            }
        }

		public override string ViewName
		{
			get
			{
				return VIEW_NAME;
			}
		}

        /// <summary>
        /// The bulk-action screen code registered in OnBeforeInitializeElements extends this code
        /// with a "BulkAction" suffix.
        /// </summary>
        public override string ScreenCode
		{
			get
			{
				return "Community.Companies.CompanyTypeManagement";
			}
		}

		/// <summary>
		/// Fixed at false for this screen; subclasses can override it.
		/// </summary>
		public override bool ModelStorageEnabled
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Builds the named arguments that accompany requests from this screen, in one fixed order.
		/// Model.SearchCriteria must hold a value before this runs, because its OrderParam is read
		/// directly.
		/// </summary>
		private MVCViewArgumentCollection GetAllMvcViewArguments()
		{
			// Values come in three kinds. StringValueWrapper captures a model value as text at the
			// moment of the call; for example, a PageNumber of 3 yields "3".
			// MVCViewFormElementArgumentValue holds a lambda that reads the element field only
			// when it is invoked, so a field assigned after this collection is built is still
			// picked up. The displayAdvancedParams literal is a jQuery expression evaluated in the
			// browser, so it reports whether the advanced-parameters row is visible at send time.
			// StartIndex and EndIndex are each sent twice, under a long and a short name, so
			// handlers using either name receive them.
			return new MVCViewArgumentCollection(new MVCViewArgument[]{				
																new MVCViewArgument{
																	// CurrentPerspective is sent as its ToString text,
																	// so the receiving side gets the enum member name.
																	Name = "perspective",
																	Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
																},				
																new MVCViewArgument{
																	Name = "initAction",
																	Value = new StringValueWrapper(Model.InitAction.ToString())
																},				
																new MVCViewArgument{
																	Name = "allWords2Search",
																	Value = new MVCViewFormElementArgumentValue{ Element = () => _txtAllWords2SearchAdvanced }
																},				
																new MVCViewArgument{
																	Name = "pageNumber",
																	Value = new StringValueWrapper(Model.PageNumber.ToString())
																},				
																new MVCViewArgument{
																	Name = "startIndex",
																	Value = new StringValueWrapper(Model.StartIndex.ToString())
																},
																new MVCViewArgument{
																	Name = "startIdx",
																	Value = new StringValueWrapper(Model.StartIndex.ToString())
																},				
																new MVCViewArgument{
																	Name = "endIndex",
																	Value = new StringValueWrapper(Model.EndIndex.ToString())
																},
																new MVCViewArgument{
																	Name = "endIdx",
																	Value = new StringValueWrapper(Model.EndIndex.ToString())
																},				
																new MVCViewArgument{
																	Name = "currentPagingStyle",
																	Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
																},				
																new MVCViewArgument{
																	Name = "displayAdvancedParams",
																	Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){ AvoidCommas = true},
																	AvoidEncode = true
																},
																new MVCViewArgument{
																	Name = "orderParam",
																	Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
																},				
																new MVCViewArgument{
																	Name = "searchExecuted",
																	Value = new StringValueWrapper(Model.SearchExecuted.ToString())
																},				
																new MVCViewArgument{
																	Name = "reference",
																	Value = new MVCViewFormElementArgumentValue{ Element = () => _txtReference }
																},				
																new MVCViewArgument{
																	Name = "name",
																	Value = new MVCViewFormElementArgumentValue{ Element = () => _txtName }
																},				
																new MVCViewArgument{
																	Name = "description",
																	Value = new MVCViewFormElementArgumentValue{ Element = () => _txtDescription }
																},				
																new MVCViewArgument{
																	Name = "companyTypeProfile",
																	Value = new MVCViewFormElementArgumentValue{ Element = () => _txtCompanyTypeProfile }
																},				
																new MVCViewArgument{
																	Name = "state",
																	Value = new MVCViewFormElementArgumentValue{ Element = () => _selState }
																}
												});
        }
        
		/// <summary>
		/// The key used to locate the save-search popup's model; it is stored here without any
		/// checking.
		/// </summary>
		public string SaveSearchAjaxPopupModelKey
		{
			get
			{
				return _saveSearchAjaxPopupModelKey;
			}
			set
			{
				_saveSearchAjaxPopupModelKey = value;
			}
		}
        
		/// <summary>
		/// The folder name and code are set independently; nothing here keeps them in step.
		/// </summary>
		public string FolderFolderName
		{
			get
			{
				return _folderFolderName;
			}
			set
			{
				_folderFolderName = value;
			}
		}
        
		public string FolderFolderCode
		{
			get
			{
				return _folderFolderCode;
			}
			set
			{
				_folderFolderCode = value;
			}
		}
        
		/// <summary>
		/// Same pair as above, but for the delete-folder action.
		/// </summary>
		public string DeleteFolderFolderName
		{
			get
			{
				return _deleteFolderFolderName;
			}
			set
			{
				_deleteFolderFolderName = value;
			}
		}
        
		public string DeleteFolderFolderCode
		{
			get
			{
				return _deleteFolderFolderCode;
			}
			set
			{
				_deleteFolderFolderCode = value;
			}
		}

        /// <summary>
        /// The base hook runs first, and then the bulk-action screen code is recorded before any
        /// element is initialized.
        /// </summary>
        public override void OnBeforeInitializeElements()
        {
            base.OnBeforeInitializeElements();

            // When this controller is embedded in a parent, the code goes on the parent's list, so
            // the outer screen collects the codes of everything it includes. A standalone
            // controller records the code on its own list.
            if (ParentController != null)
            {
                ParentController.IncludedScreenCodes.AddIfNew("Community.Companies.CompanyTypeManagementBulkAction");
			}
            else
            {
                IncludedScreenCodes.AddIfNew("Community.Companies.CompanyTypeManagementBulkAction");
			}
		}

	}
}
