/*
 * Declares the shared part of the video tutorial management screen's controller, which is abstract
 * so a subclass must be built to use it. It fixes the screen's area, controller, view, release,
 * screen code and master page names. It declares fields for every view element of the screen
 * layout, plus nullable fields that hold the parameters of each screen action.
 * GetAllMvcViewArguments turns the model's paging, search and perspective state, and the current
 * contents of four search inputs, into named arguments. Before its elements are initialised, the
 * screen registers a bulk-action screen code with its parent controller when it has one, otherwise
 * with itself.
 */
namespace AlneDex.Mvc.Community.Videotutorial.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web;
    using System.Xml.Serialization;

    using Fenlalio.CommonLibrary.Common.Utilities;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcBase.Models;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcLib.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Managers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Security;
    using Fenlalio.CommonLibrary.Services.References;
    using AlneDex.Mvc.Community.Videotutorial.Models;
	using AlneDex.Services.Community.Contracts.Videotutorial;
    using Fenlalio.Receiver.Services.Contracts;
	using Fenlalio.Receiver.Services.Contracts.Models;
    
    
	public abstract partial class VideoTutorialManagementControllerGenerated : CommunityManagementControllerBase<VideoTutorialManagementModel>
    {
		/// <summary>
		/// Returned by AreaName; it is also the middle part of the ScreenCode string.
		/// </summary>
		private const string AREA_NAME = "Videotutorial";
		/// <summary>
		/// Returned by ControllerName; the view name below holds the same text, so changing one
		/// does not change the other.
		/// </summary>
		private const string CONTROLLER_NAME = "VideoTutorialManagement";
		private const string VIEW_NAME = "VideoTutorialManagement";

		/// <summary>
		/// Nullable, so a perspective that was never set (null) can be told apart from every enum
		/// member.
		/// </summary>
		private VideoTutorialManagementPerspectiveEnum? _currentPerspective;		
		/// <summary>
		/// The view element fields are indented to mirror how the elements nest, and each name
		/// joins its parents' names, so _tblMainTableTrRowTopTdCell1 is cell 1 of the top row of
		/// the main table; moving an element means renaming it to match.
		/// </summary>
		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _tblMainTable;
			protected MVCViewTableRow _tblMainTableTrRowTop;
				protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
					/// <summary>
					/// Toolbar keyed by PerpectiveFoldersEnum, the same type
					/// GetPerpectiveFoldersSelectedItem returns.
					/// </summary>
					protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
						protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton;
						protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
						protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
			protected MVCViewTableRow _tblMainTableTrRowMiddle;
				protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
					protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
						protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
							protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
								/// <summary>
								/// The text boxes, select, buttons and links indented under this
								/// field belong to the search widget.
								/// </summary>
								protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
									protected MVCViewTextBox _txtAllWords2Search;
									/// <summary>
									/// The advanced box, not _txtAllWords2Search, is the one
									/// GetAllMvcViewArguments reads for the allWords2Search
									/// argument.
									/// </summary>
									protected MVCViewTextBox _txtAllWords2SearchAdvanced;
									protected MVCViewTextBox _txtPageId;
									protected MVCViewTextBox _txtMessage;
									protected MVCViewSelect _selState;
									protected MVCViewTextBox _txtLanguage;
									protected MVCViewButton _btnGoButton;
									protected MVCViewButton _btnSearchButton;
									protected MVCViewLink _lnkCollapseFields;
									protected MVCViewLink _lnkAdvancedSearch;
						protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
							protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
						protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
							protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
								protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
								protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
								protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
								protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
								protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
						protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
							protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
								protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
									protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
										/// <summary>
										/// Friendly search text row: an ellipsis span for the text,
										/// then a cell holding the reset-search and save-search
										/// links.
										/// </summary>
										protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
											protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
										protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
											protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
											protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
						protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
							protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
								/// <summary>
								/// Two result grids sit in the same cell: a fixed result list and a
								/// dynamic grid for custom query results, each with its own link
								/// for changing the paging style.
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
								/// <summary>
								/// The bottom row holds three link boxes split by separator cells:
								/// options (create, activate, deactivate, delete), perspective
								/// folders (last modified, all, active, inactive) and tools.
								/// </summary>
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
									protected MVCViewLink _lnkop1BoxLink;
		/// <summary>
		/// The parameter fields below come in sets named after an action (index, changePagingStyle,
		/// resultListGoToPage, saveSearchAjax, quickSearchAjax, advancedSearchAjax, folder,
		/// deleteFolder); value-type members are nullable so an absent value stays null instead of
		/// becoming 0 or false.
		/// </summary>
		private VideoTutorialManagementPerspectiveEnum? _givenPerspective;
		private string _indexAllWords2Search;
		private int? _indexPageNumber;
		private long? _indexStartIdx;
		private long? _indexEndIdx;
		private int? _indexCurrentPagingStyle;
		private bool? _indexDisplayAdvancedParams;
		private VideoTutorialSearchOrderParamDataContract? _indexOrderParam;
		private bool? _indexSearchExecuted;
		private string _indexPageId;
		private string _indexMessage;
		private BaseStateDataContract? _indexState;
		private string _indexLanguage;
		/// <summary>
		/// Same thirteen values as the index set, held for the paging-style change.
		/// </summary>
		private string _changePagingStyleAllWords2Search;
		private int? _changePagingStylePageNumber;
		private long? _changePagingStyleStartIdx;
		private long? _changePagingStyleEndIdx;
		private int? _changePagingStyleCurrentPagingStyle;
		private bool? _changePagingStyleDisplayAdvancedParams;
		private VideoTutorialSearchOrderParamDataContract? _changePagingStyleOrderParam;
		private bool? _changePagingStyleSearchExecuted;
		private string _changePagingStylePageId;
		private string _changePagingStyleMessage;
		private BaseStateDataContract? _changePagingStyleState;
		private string _changePagingStyleLanguage;
		/// <summary>
		/// Same values again, held for moving the result list to another page.
		/// </summary>
		private string _resultListGoToPageAllWords2Search;
		private int? _resultListGoToPagePageNumber;
		private long? _resultListGoToPageStartIdx;
		private long? _resultListGoToPageEndIdx;
		private int? _resultListGoToPageCurrentPagingStyle;
		private bool? _resultListGoToPageDisplayAdvancedParams;
		private VideoTutorialSearchOrderParamDataContract? _resultListGoToPageOrderParam;
		private bool? _resultListGoToPageSearchExecuted;
		private string _resultListGoToPagePageId;
		private string _resultListGoToPageMessage;
		private BaseStateDataContract? _resultListGoToPageState;
		private string _resultListGoToPageLanguage;
		/// <summary>
		/// The save-search set adds a popup model key, the only field of the set with a public
		/// property (SaveSearchAjaxPopupModelKey).
		/// </summary>
		private string _saveSearchAjaxPopupModelKey;
		private string _saveSearchAjaxAllWords2Search;
		private int? _saveSearchAjaxPageNumber;
		private long? _saveSearchAjaxStartIdx;
		private long? _saveSearchAjaxEndIdx;
		private int? _saveSearchAjaxCurrentPagingStyle;
		private bool? _saveSearchAjaxDisplayAdvancedParams;
		private VideoTutorialSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
		private bool? _saveSearchAjaxSearchExecuted;
		private string _saveSearchAjaxPageId;
		private string _saveSearchAjaxMessage;
		private BaseStateDataContract? _saveSearchAjaxState;
		private string _saveSearchAjaxLanguage;
		/// <summary>
		/// The quick search keeps only the search words and the advanced-panel flag, unlike the
		/// full sets around it.
		/// </summary>
		private string _quickSearchAjaxAllWords2Search;
		private bool? _quickSearchAjaxDisplayAdvancedParams;
		/// <summary>
		/// The advanced search keeps the full set of values, the same as the index set.
		/// </summary>
		private string _advancedSearchAjaxAllWords2Search;
		private int? _advancedSearchAjaxPageNumber;
		private long? _advancedSearchAjaxStartIdx;
		private long? _advancedSearchAjaxEndIdx;
		private int? _advancedSearchAjaxCurrentPagingStyle;
		private bool? _advancedSearchAjaxDisplayAdvancedParams;
		private VideoTutorialSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
		private bool? _advancedSearchAjaxSearchExecuted;
		private string _advancedSearchAjaxPageId;
		private string _advancedSearchAjaxMessage;
		private BaseStateDataContract? _advancedSearchAjaxState;
		private string _advancedSearchAjaxLanguage;
		/// <summary>
		/// Name and code pairs for the folder and delete-folder actions, each exposed through a
		/// public get/set property further down.
		/// </summary>
		private string _folderFolderName;
		private string _folderFolderCode;
		private string _deleteFolderFolderName;
		private string _deleteFolderFolderCode;
		/// <summary>
		/// Returns null, so no toolbar folder counts as selected unless a derived class overrides
		/// this method.
		/// </summary>
		protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
		{
			PerpectiveFoldersEnum? retVal = null;

			return retVal;
		}
		
		/// <summary>
		/// The first part of ScreenCode, so the two must agree.
		/// </summary>
		public override string ReleaseName 
		{ 
			get { return "Community"; }
		}
		
		public override string AreaName
		{
			get { return AREA_NAME; }
		}
		
		public override string ControllerName
		{
			get { return CONTROLLER_NAME; }
		}
		
		public override string ViewName
		{
			get { return VIEW_NAME; }
		}
		
		/// <summary>
		/// Joins release, area and controller names with dots: "Community" + "Videotutorial" +
		/// "VideoTutorialManagement".
		/// </summary>
		public override string ScreenCode 
		{ 
			get { return "Community.Videotutorial.VideoTutorialManagement"; }
		}
		
		/// <summary>
		/// Fixed to false for this screen.
		/// </summary>
		public override bool ModelStorageEnabled
		{
			get { return false; }
		}

		private List<string> availableScreenCodes;		
		
		/// <summary>
		/// Builds the named arguments in a fixed order. Model values are turned into strings when
		/// this method runs, whereas form-element values hold a lambda that reads the field only
		/// when the lambda is invoked, so they see whichever element object the field holds at that
		/// time.
		/// </summary>
		private MVCViewArgumentCollection GetAllMvcViewArguments()
		{
			// Start and end index are each sent under two names (startIndex and startIdx, endIndex
			// and endIdx) with the same value, and displayAdvancedParams is a jQuery expression
			// checking whether #trAdvancedSearchParams is visible, not a value computed on the
			// server.
			return new MVCViewArgumentCollection(new[]
			{

						new MVCViewArgument()
						{
							// The perspective enum's ToString text, for example the member name,
							// is what gets sent.
							Name = "perspective",
							Value = new StringValueWrapper(base.Model.CurrentPerspective.ToString())
						},
						new MVCViewArgument()
						{
							Name = "initAction", 
							Value = new StringValueWrapper(base.Model.InitAction.ToString())
						},
						new MVCViewArgument()
						{
							Name = "allWords2Search",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _txtAllWords2SearchAdvanced
							}
						},
						new MVCViewArgument()
						{
							Name = "pageNumber",
							Value = new StringValueWrapper(base.Model.PageNumber.ToString())
						},
						new MVCViewArgument()
						{
							Name = "startIndex",
							Value = new StringValueWrapper(base.Model.StartIndex.ToString())
						},
						new MVCViewArgument()
						{
							Name = "startIdx",
							Value = new StringValueWrapper(base.Model.StartIndex.ToString())
						},
						new MVCViewArgument()
						{
							Name = "endIndex",
							Value = new StringValueWrapper(base.Model.EndIndex.ToString())
						},
						new MVCViewArgument()
						{
							Name = "endIdx",
							Value = new StringValueWrapper(base.Model.EndIndex.ToString())
						},
						new MVCViewArgument()
						{
							Name = "currentPagingStyle",
							Value = new StringValueWrapper(base.Model.CurrentPagingStyle.ToString())
						},
						new MVCViewArgument()
						{
							Name = "displayAdvancedParams",
							Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
							{
								AvoidCommas = true
							},
							AvoidEncode = true
						},
						new MVCViewArgument()
						{
							Name = "orderParam",
							Value = new StringValueWrapper(base.Model.SearchCriteria.Value.OrderParam.ToString())
						},
						new MVCViewArgument()
						{
							Name = "searchExecuted",
							Value = new StringValueWrapper(base.Model.SearchExecuted.ToString())
						},
						new MVCViewArgument()
						{
							Name = "pageId",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _txtPageId
							}
						},
						new MVCViewArgument()
						{
							Name = "message",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _txtMessage
							}
						},
						new MVCViewArgument()
						{
							Name = "state",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _selState
							}
						},
						new MVCViewArgument()
						{
							Name = "language",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _txtLanguage
							}
						}
			});
		}
		
		/// <summary>
		/// This screen uses the "Dashboard" master page.
		/// </summary>
		protected override string MasterPageName
		{
			get { return "Dashboard"; }
		}
		
		/// <summary>
		/// Public access to the save-search popup model key, a field that, unlike the other
		/// save-search fields, can be set from outside the class.
		/// </summary>
		public string SaveSearchAjaxPopupModelKey
		{
			get { return _saveSearchAjaxPopupModelKey; }
			set { _saveSearchAjaxPopupModelKey = value; }
		}
		
		public string FolderFolderName
		{
			get { return _folderFolderName; }
			set { _folderFolderName = value; }
		}

		public string FolderFolderCode
		{
			get { return _folderFolderCode; }
			set { _folderFolderCode = value; }
		}

		public string DeleteFolderFolderName
		{
			get { return _deleteFolderFolderName; }
			set { _deleteFolderFolderName = value; }
		}

		public string DeleteFolderFolderCode
		{
			get { return _deleteFolderFolderCode; }
			set { _deleteFolderFolderCode = value; }
		}

		/// <summary>
		/// Runs the base step first, then adds the bulk-action screen code, which is this screen's
		/// code with "BulkAction" appended.
		/// </summary>
		public override void OnBeforeInitializeElements()
		{
			base.OnBeforeInitializeElements();
			
			// When this controller sits inside a parent controller, the code goes into the
			// parent's IncludedScreenCodes list and this controller's own list is left unchanged.
			if (this.ParentController != null)
				this.ParentController.IncludedScreenCodes.AddIfNew("Community.Videotutorial.VideoTutorialManagementBulkAction");
			else
				this.IncludedScreenCodes.AddIfNew("Community.Videotutorial.VideoTutorialManagementBulkAction");
		}
	}
}
