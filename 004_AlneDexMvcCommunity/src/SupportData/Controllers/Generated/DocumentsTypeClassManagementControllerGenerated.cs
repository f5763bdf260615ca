/*
 * Generated base for the documents type class management screen controller. It names the screen's
 * release, area, controller, view and screen code, keeps one field for each element of the
 * screen's view tree, and builds the breadcrumb and main form lazily. Each field name spells its
 * nesting path, so _tblMainTableTrRowTopTdCell1TbPerpectiveFolders sits in cell 1 of the top row
 * of the main table. Request values are kept in groups of nullable fields, one group per action.
 * GetAllMvcViewArguments turns the current model state into named view arguments.
 */
using AlneDex.Mvc.Community.SupportData.Models;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Search.Models;
using Fenlalio.CommonLibrary.MvcBase.MetaModel;
using AlneDex.Mvc.Community.SupportData.Models.Mappers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
	public abstract partial class DocumentsTypeClassManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.SupportData.Models.DocumentsTypeClassManagementModel>
	{
	
		/// <summary>
		/// AreaName returns this constant. ControllerName and ViewName instead return literals
		/// equal to CONTROLLER_NAME and VIEW_NAME, so renaming the screen means changing each
		/// constant together with its matching literal.
		/// </summary>
		private const string AREA_NAME = "SupportData";
		
		private const string CONTROLLER_NAME = "DocumentsTypeClassManagement";
		
		private const string VIEW_NAME = "DocumentsTypeClassManagement";
		
		/// <summary>
		/// Nullable, so "no perspective set" stays distinct from every enum value.
		/// </summary>
		private AlneDex.Mvc.Community.SupportData.Models.DocumentsTypeClassManagementPerspectiveEnum? _currentPerspective;
		
		/// <summary>
		/// Root of the view tree. It stays null until InitializeMainFormElement runs, and that
		/// method's null check is what stops the tree from being built a second time.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTable;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowTop;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowTopTdCell1;
		
		/// <summary>
		/// Toolbar typed by PerpectiveFoldersEnum, the same type GetPerpectiveFoldersSelectedItem
		/// returns, so the toolbar's items and that method's result come from one value set.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<DocumentsTypeClassManagementControllerGenerated.PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddle;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
		
		/// <summary>
		/// Inner table of the middle row. Its rows run top to bottom: search widget, separator,
		/// titles, search summary, result grids and a second separator.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
		
		/// <summary>
		/// Quick and advanced search boxes. GetAllMvcViewArguments reads allWords2Search only from
		/// the advanced box.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAllWords2Search;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAllWords2SearchAdvanced;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnGoButton;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSearchButton;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkCollapseFields;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkAdvancedSearch;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
		
		/// <summary>
		/// Title spans for advanced search, quick search, the filter description and the grid title
		/// with its closing part, all in the one title cell.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
		
		/// <summary>
		/// Summary of the current search, shown in an ellipsis span. The cell beside it holds the
		/// reset-search and save-search links.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
		
		/// <summary>
		/// Two result grids: a fixed MVCViewGrid for the regular result list and an
		/// MVCViewDynamicGrid from MvcBase. Each has its own paging-style link.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
		
		protected Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewDynamicGrid _grdCustomQueryResultGrid;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _grdCustomQueryResultGridLnkLinkChangePagingStyle;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowBottom;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowBottomTdCell1TblForm;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;
		
		/// <summary>
		/// Three link boxes along the bottom row (options, folders, tools), split by two separator
		/// cells. The create, delete and all-perspective links are held in fields of their own.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkCreateBoxLink;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkDeleteBoxLink;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkAllPerspectiveBoxLink;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;
		
		/// <summary>
		/// Returns null, meaning no folder is selected. It is virtual, so a derived class can
		/// return the toolbar's current item instead.
		/// </summary>
		protected virtual DocumentsTypeClassManagementControllerGenerated.PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
		{
			return default(DocumentsTypeClassManagementControllerGenerated.PerpectiveFoldersEnum?);
		}
		
		/// <summary>
		/// Fixed release name. The breadcrumb's redirect trigger uses the same release,
		/// "Community".
		/// </summary>
		public override string ReleaseName
		{
			get
			{
				return "Community";
			}
		}

		/// <summary>
		/// Returns AREA_NAME, "SupportData", which is also the middle part of ScreenCode.
		/// </summary>
		public override string AreaName
		{
			get
			{
				return AREA_NAME;
			}
		}

		public override string ControllerName
		{
			get
			{
				return "DocumentsTypeClassManagement";
			}
		}

		/// <summary>
		/// Equal to VIEW_NAME but written as its own literal.
		/// </summary>
		public override string ViewName
		{
			get
			{
				return "DocumentsTypeClassManagement";
			}
		}
		/// <summary>
		/// ScreenCode is a literal, not built from the other properties, but it equals ReleaseName,
		/// AreaName and ControllerName joined by dots: "Community" + "SupportData" +
		/// "DocumentsTypeClassManagement". A change to any of those must be copied here by hand.
		/// The breadcrumb follows the same scheme, where Community, Common and AdminDashboard give
		/// "Community.Common.AdminDashboard".
		/// </summary>
		public override string ScreenCode
		{
			get
			{
				return "Community.SupportData.DocumentsTypeClassManagement";
			}
		}
		/// <summary>
		/// Builds twelve named arguments for view triggers. Most values are turned into strings by
		/// ToString when the collection is built, so model changes made later do not show up in a
		/// collection already built. allWords2Search instead holds a lambda returning
		/// _txtAllWords2SearchAdvanced, so that element is looked up when the argument value is
		/// read, not now.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection GetAllMvcViewArguments()
		{
			// startIndex and startIdx both carry Model.StartIndex, and endIndex and endIdx both
			// carry Model.EndIndex, so either name gives the same value. For a page with
			// StartIndex 20 and EndIndex 39, startIndex = startIdx = "20" and endIndex = endIdx =
			// "39". displayAdvancedParams is a literal jQuery expression, evaluated in the
			// browser, that asks whether #trAdvancedSearchParams is visible. orderParam needs
			// SearchCriteria.Value to be a DocumentsTypeClassSearchQueryParametersModel, since the
			// explicit cast throws InvalidCastException otherwise.
			return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection( new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]{new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "perspective", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper( base.Model.CurrentPerspective.ToString() )}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "initAction", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper( base.Model.InitAction.ToString() )}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "allWords2Search", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue(){ Element = () => _txtAllWords2SearchAdvanced}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "pageNumber", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper( base.Model.PageNumber.ToString() )}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "startIndex", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper( base.Model.StartIndex.ToString() )}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "startIdx", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper( base.Model.StartIndex.ToString() )}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "endIndex", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper( base.Model.EndIndex.ToString() )}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "endIdx", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper( base.Model.EndIndex.ToString() )}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "currentPagingStyle", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper( base.Model.CurrentPagingStyle.ToString() )}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "displayAdvancedParams", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue( @"$('#trAdvancedSearchParams').is(':visible')" ) {  AvoidCommas = true }, AvoidEncode = true}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "orderParam", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper( ((AlneDex.Mvc.Community.SupportData.Models.DocumentsTypeClassSearchQueryParametersModel)base.Model.SearchCriteria.Value).OrderParam.ToString() )}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "searchExecuted", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper( base.Model.SearchExecuted.ToString() )}});
		}
		
		/// <summary>
		/// Request values grouped by action prefix: index, changePagingStyle, resultListGoToPage,
		/// saveSearchAjax, quickSearchAjax and advancedSearchAjax. Each full group holds the search
		/// words, page number, start and end index (long), paging style (int), advanced-params
		/// flag, order and search-executed flag. saveSearchAjax also holds a popup model key, and
		/// quickSearchAjax holds only the words and the advanced-params flag. Nullable types let an
		/// absent value stay null instead of turning into 0 or false.
		/// </summary>
		private System.Nullable<AlneDex.Mvc.Community.SupportData.Models.DocumentsTypeClassManagementPerspectiveEnum> _givenPerspective;
		private string _indexAllWords2Search;
		private System.Nullable<int> _indexPageNumber;
		private System.Nullable<long> _indexStartIdx;
		private System.Nullable<long> _indexEndIdx;
		private System.Nullable<int> _indexCurrentPagingStyle;
		private System.Nullable<bool> _indexDisplayAdvancedParams;
		private System.Nullable<AlneDex.Services.Community.Contracts.SupportData.DocumentsTypeClassSearchOrderParamDataContract> _indexOrderParam;
		private System.Nullable<bool> _indexSearchExecuted;
		private string _changePagingStyleAllWords2Search;
		private System.Nullable<int> _changePagingStylePageNumber;
		private System.Nullable<long> _changePagingStyleStartIdx;
		private System.Nullable<long> _changePagingStyleEndIdx;
		private System.Nullable<int> _changePagingStyleCurrentPagingStyle;
		private System.Nullable<bool> _changePagingStyleDisplayAdvancedParams;
		private System.Nullable<AlneDex.Services.Community.Contracts.SupportData.DocumentsTypeClassSearchOrderParamDataContract> _changePagingStyleOrderParam;
		private System.Nullable<bool> _changePagingStyleSearchExecuted;
		private string _resultListGoToPageAllWords2Search;
		private System.Nullable<int> _resultListGoToPagePageNumber;
		private System.Nullable<long> _resultListGoToPageStartIdx;
		private System.Nullable<long> _resultListGoToPageEndIdx;
		private System.Nullable<int> _resultListGoToPageCurrentPagingStyle;
		private System.Nullable<bool> _resultListGoToPageDisplayAdvancedParams;
		private System.Nullable<AlneDex.Services.Community.Contracts.SupportData.DocumentsTypeClassSearchOrderParamDataContract> _resultListGoToPageOrderParam;
		private System.Nullable<bool> _resultListGoToPageSearchExecuted;
		private string _saveSearchAjaxPopupModelKey;
		private string _saveSearchAjaxAllWords2Search;
		private System.Nullable<int> _saveSearchAjaxPageNumber;
		private System.Nullable<long> _saveSearchAjaxStartIdx;
		private System.Nullable<long> _saveSearchAjaxEndIdx;
		private System.Nullable<int> _saveSearchAjaxCurrentPagingStyle;
		private System.Nullable<bool> _saveSearchAjaxDisplayAdvancedParams;
		private System.Nullable<AlneDex.Services.Community.Contracts.SupportData.DocumentsTypeClassSearchOrderParamDataContract> _saveSearchAjaxOrderParam;
		private System.Nullable<bool> _saveSearchAjaxSearchExecuted;
		private string _quickSearchAjaxAllWords2Search;
		private System.Nullable<bool> _quickSearchAjaxDisplayAdvancedParams;
		private string _advancedSearchAjaxAllWords2Search;
		private System.Nullable<int> _advancedSearchAjaxPageNumber;
		private System.Nullable<long> _advancedSearchAjaxStartIdx;
		private System.Nullable<long> _advancedSearchAjaxEndIdx;
		private System.Nullable<int> _advancedSearchAjaxCurrentPagingStyle;
		private System.Nullable<bool> _advancedSearchAjaxDisplayAdvancedParams;
		private System.Nullable<AlneDex.Services.Community.Contracts.SupportData.DocumentsTypeClassSearchOrderParamDataContract> _advancedSearchAjaxOrderParam;
		private System.Nullable<bool> _advancedSearchAjaxSearchExecuted;
		/// <summary>
		/// Plain get/set over _saveSearchAjaxPopupModelKey with no checks, so null or empty are
		/// stored as given.
		/// </summary>
		public string SaveSearchAjaxPopupModelKey
		{
			get
			{
				return this._saveSearchAjaxPopupModelKey;
			}
			set
			{
				this._saveSearchAjaxPopupModelKey = value;
			}
		}
		/// <summary>
		/// Separate name and code pairs for folder values and delete-folder values, so setting one
		/// pair never changes the other. The properties below pass values through unchecked.
		/// </summary>
		private string _folderFolderName;
		private string _folderFolderCode;
		private string _deleteFolderFolderName;
		private string _deleteFolderFolderCode;
		public string FolderFolderName
		{
			get
			{
				return this._folderFolderName;
			}
			set
			{
				this._folderFolderName = value;
			}
		}
		
		public string FolderFolderCode
		{
			get
			{
				return this._folderFolderCode;
			}
			set
			{
				this._folderFolderCode = value;
			}
		}
		
		public string DeleteFolderFolderName
		{
			get
			{
				return this._deleteFolderFolderName;
			}
			set
			{
				this._deleteFolderFolderName = value;
			}
		}
		
		public string DeleteFolderFolderCode
		{
			get
			{
				return this._deleteFolderFolderCode;
			}
			set
			{
				this._deleteFolderFolderCode = value;
			}
		}
		
		/// <summary>
		/// Runs the base hook first, then registers the bulk-action screen code. When this
		/// controller has a parent, the code goes on the parent's IncludedScreenCodes; otherwise it
		/// goes on this controller's own list. AddIfNew keeps repeated calls from adding
		/// duplicates.
		/// </summary>
		public override void OnBeforeInitializeElements()
		{
			base.OnBeforeInitializeElements();
			if( ParentController != null )
				ParentController.IncludedScreenCodes.AddIfNew( "Community.SupportData.DocumentsTypeClassManagementBulkAction" );
			else
				IncludedScreenCodes.AddIfNew( "Community.SupportData.DocumentsTypeClassManagementBulkAction" );
		}
		
		/// <summary>
		/// Builds the breadcrumb only while _breadcrumb is null. Later calls do nothing, so
		/// ViewData keeps the first instance.
		/// </summary>
		public override void InitializeBreadCrumbElement()
		{
			if( _breadcrumb == null )
			{
				_breadcrumb = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewBreadCrumb()
				{
					Id = "breadcrumb",
					Controller = this,
					_list = new System.Collections.Generic.List<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
				};
					{
						// Entries go into _list in this order: first a plain label for this
						// screen, then a link back to the admin dashboard.
						Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel lbl = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.SupportData.DocumentsTypeClassManagement.BreadCrumb")
							{
								Controller = this,							
								CssClass = "BreadCrumbLabel",
								Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Documents Type Class Management")
							};
						_breadcrumb._list.Add(lbl);
					}
					{
						Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink lnk_2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Common.AdminDashboard.BreadCrumb" )
							{
								Controller = this,							
								Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Admin Dashboard"),
								CssClass = "BreadCrumbLink"
							};
						_breadcrumb._list.Add(lnk_2);
						// Clicking the dashboard link redirects to Index on controller
						// AdminDashboard, area Common, release Community. Those values match the
						// screen code added to ScreenCodes below, so changing one means changing
						// the other.
						Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger trg_lnk_2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger()
							{
								Controller = this,							
								ActionName = "Index",
								AreaName = "Common",
								ControllerName = "AdminDashboard",
								ReleaseName = "Community"
							};
						lnk_2.OnClick.Add(trg_lnk_2);
					}
				_breadcrumb.ScreenCodes.Add( "Community.Common.AdminDashboard" );
				// Published under "breadcrumbKey" so the view can read the same instance.
				ViewData["breadcrumbKey"] = _breadcrumb;
			}		
		}
		
		private List<string> availableScreenCodes;
		/// <summary>
		/// Creates the list on the first call and returns that same instance on every later call,
		/// so a caller that adds to the returned list changes what all later calls get.
		/// </summary>
		public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes()
		{
				if( availableScreenCodes == null )
				{
					availableScreenCodes = new List<string>();
						availableScreenCodes.Add( "Community.Common.AdminDashboard" );
				}
			return availableScreenCodes;
		}
		
		/// <summary>
		/// Builds the form once; a repeat call returns without change. This also stops the
		/// Enter-key trigger from being attached twice.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			if( _frmMainForm == null)
			{
				_frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm()
					{
						Controller = this,
						Id = "frmMainForm"
					};
				_frmMainForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// InitializeMainTableElement has to set _tblMainTable here, because the next line
				// adds that field as the form's only child.
				InitializeMainTableElement();
				_frmMainForm.ChildElements.Add(_tblMainTable);
				ViewData["frmMainForm"] = _frmMainForm;
				// Pressing Enter in the form targets the element id that GetId builds from
				// "btnSearchButton", the name _btnSearchButton carries without its underscore.
				_frmMainForm.OnKeyPress.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
			}
		}
	}
}
