/*
 * Abstract partial base controller for the publicity amendment management screen, a
 * search-and-list page built on CommunityManagementControllerBase with
 * PublicityAmendmentManagementModel as its model. Fixed name constants feed the area, controller
 * and view name overrides, and ScreenCode joins the release, area and controller names into one
 * literal. Protected fields hold the screen's view elements: a main form and table with top,
 * middle and bottom rows, a perspective toolbar, a search widget with its filter inputs, two
 * result grids, and option, folder and tool link boxes. Private nullable fields keep each action's
 * input parameters in separate groups, and a few are exposed through plain public properties.
 * GetAllMvcViewArguments turns the current model and several filter inputs into one named argument
 * collection, so Model and its SearchCriteria must be populated before it runs.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.Common.Base;
	using Fenlalio.CommonLibrary.MvcBase.Common;
	using Fenlalio.CommonLibrary.MvcBase.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.MvcActions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Factories;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using AlneDex.Mvc.Community.Tendering.Models;
	using AlneDex.CommonBusiness.Mvc.ActionFilters;
	using AlneDex.CommonBusiness.Mvc.Controllers;
	using AlneDex.CommonBusiness.Mvc.Models;
	using AlneDex.Services.Community.Contracts.Tendering;
	using AlneDex.Services.Community.Contracts.Common;
	using Fenlalio.Translator.Mvc;
	using Fenlalio.ReferenceData.Mvc;
	using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Actions;
	using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Contexts;
	using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
	using Fenlalio.CommonLibrary.MvcBase.Querybuilder.MvcActions;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	
	/// <summary>
	/// Controller for generated management view : PublicityAmendmentManagementModel.
	/// Generated on : 15.06.21. 17:37:21.
	/// </summary>
	public abstract partial class PublicityAmendmentManagementControllerGenerated
	: 
		CommunityManagementControllerBase<PublicityAmendmentManagementModel>
	{
		/// <summary>
		/// AREA_NAME, CONTROLLER_NAME and VIEW_NAME are returned by the AreaName, ControllerName
		/// and ViewName overrides below; the view name is the same string as the controller name.
		/// </summary>
		private const string AREA_NAME = "Tendering";
		private const string CONTROLLER_NAME = "PublicityAmendmentManagement";
		private const string VIEW_NAME = "PublicityAmendmentManagement";
		private PublicityAmendmentManagementPerspectiveEnum? _currentPerspective;
	
		/// <summary>
		/// These view elements are protected, so derived classes reach the same instances that
		/// GetAllMvcViewArguments later reads through its lambdas.
		/// </summary>
		protected MVCViewForm _frmMainForm;
	
		protected MVCViewTable _tblMainTable;
	
		protected MVCViewTableRow _tblMainTableTrRowTop;
	
		protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
	
		/// <summary>
		/// The toolbar is typed by PerpectiveFoldersEnum, the same enum that
		/// GetPerpectiveFoldersSelectedItem returns as a nullable value.
		/// </summary>
		protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
	
		protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreatePublicityAmendmentTopButton;
	
		protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
	
		protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
	
		protected MVCViewTableRow _tblMainTableTrRowMiddle;
	
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
	
		protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
	
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
	
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
	
		protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
	
		/// <summary>
		/// There are two free-text boxes; GetAllMvcViewArguments sends the allWords2Search argument
		/// from the advanced one, not from this one.
		/// </summary>
		protected MVCViewTextBox _txtAllWords2Search;
	
		protected MVCViewTextBox _txtAllWords2SearchAdvanced;
	
		/// <summary>
		/// The company lookup is made of a hidden field, a text box, a button and a span; the
		/// companyId argument is read from the hidden field and companyIdText from the text box, so
		/// the two can differ if only the visible text is edited.
		/// </summary>
		protected MVCViewLookup _lkpCompanyId;
	
		protected MVCViewHidden _hdnCompanyIdHidden;
	
		protected MVCViewTextBox _txtCompanyIdText;
	
		protected MVCViewButton _btnCompanyIdButton;
	
		protected MVCViewSpan spnCompanyLookupSpanFriendlyId;
	
		/// <summary>
		/// The two date boxes supply the activationDate and expirationDate arguments, and _selState
		/// supplies the state argument.
		/// </summary>
		protected MVCViewDateTimeBox _dtmbActivationDate;
	
		protected MVCViewDateTimeBox _dtmbExpirationDate;
	
		protected MVCViewSelect _selState;
	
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
	
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
	
		protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
	
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
	
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
	
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
	
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
	
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
	
		/// <summary>
		/// The screen declares a regular result grid and a dynamic grid, and each grid has its own
		/// change-paging-style link field.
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
		/// Field order follows the bottom row: the options box with its create, activate,
		/// deactivate and delete links, a separator, the folders box with its four perspective
		/// links, another separator, then the tools box, for which no link fields are declared
		/// here.
		/// </summary>
		protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;
	
		protected MVCViewLink _lnkCreatePublicityAmendmentBoxLink;
	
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
	
		// --------------------------------- Action Parameters (input parameters) ---------------------------------
	
		
		private PublicityAmendmentManagementPerspectiveEnum? _givenPerspective;

		/// <summary>
		/// Input parameters for the index action; the same thirteen search values (words, page,
		/// start and end index, paging style, advanced flag, order, executed flag, company id and
		/// text, two dates, state) recur in the change-paging-style, go-to-page, save-search and
		/// advanced-search groups, so each action keeps its own copy.
		/// </summary>
		private string _indexAllWords2Search;

		private int? _indexPageNumber;

		private long? _indexStartIdx;

		private long? _indexEndIdx;

		private int? _indexCurrentPagingStyle;

		private bool? _indexDisplayAdvancedParams;

		private PublicityAmendmentSearchOrderParamDataContract? _indexOrderParam;

		private bool? _indexSearchExecuted;

		private long? _indexCompanyId;

		private string _indexCompanyIdText;

		private DateTime? _indexActivationDate;

		private DateTime? _indexExpirationDate;

		private BaseStateDataContract? _indexState;

		/// <summary>
		/// Parameters for the change-paging-style action, the same thirteen values as the index
		/// group under their own prefix.
		/// </summary>
		private string _changePagingStyleAllWords2Search;

		private int? _changePagingStylePageNumber;

		private long? _changePagingStyleStartIdx;

		private long? _changePagingStyleEndIdx;

		private int? _changePagingStyleCurrentPagingStyle;

		private bool? _changePagingStyleDisplayAdvancedParams;

		private PublicityAmendmentSearchOrderParamDataContract? _changePagingStyleOrderParam;

		private bool? _changePagingStyleSearchExecuted;

		private long? _changePagingStyleCompanyId;

		private string _changePagingStyleCompanyIdText;

		private DateTime? _changePagingStyleActivationDate;

		private DateTime? _changePagingStyleExpirationDate;

		private BaseStateDataContract? _changePagingStyleState;

		/// <summary>
		/// Parameters for the result-list go-to-page action, again the same thirteen search values.
		/// </summary>
		private string _resultListGoToPageAllWords2Search;

		private int? _resultListGoToPagePageNumber;

		private long? _resultListGoToPageStartIdx;

		private long? _resultListGoToPageEndIdx;

		private int? _resultListGoToPageCurrentPagingStyle;

		private bool? _resultListGoToPageDisplayAdvancedParams;

		private PublicityAmendmentSearchOrderParamDataContract? _resultListGoToPageOrderParam;

		private bool? _resultListGoToPageSearchExecuted;

		private long? _resultListGoToPageCompanyId;

		private string _resultListGoToPageCompanyIdText;

		private DateTime? _resultListGoToPageActivationDate;

		private DateTime? _resultListGoToPageExpirationDate;

		private BaseStateDataContract? _resultListGoToPageState;

		/// <summary>
		/// The save-search group carries one extra value, the popup model key, which
		/// SaveSearchAjaxPopupModelKey exposes publicly, followed by the usual thirteen search
		/// values.
		/// </summary>
		private string _saveSearchAjaxPopupModelKey;

		private string _saveSearchAjaxAllWords2Search;

		private int? _saveSearchAjaxPageNumber;

		private long? _saveSearchAjaxStartIdx;

		private long? _saveSearchAjaxEndIdx;

		private int? _saveSearchAjaxCurrentPagingStyle;

		private bool? _saveSearchAjaxDisplayAdvancedParams;

		private PublicityAmendmentSearchOrderParamDataContract? _saveSearchAjaxOrderParam;

		private bool? _saveSearchAjaxSearchExecuted;

		private long? _saveSearchAjaxCompanyId;

		private string _saveSearchAjaxCompanyIdText;

		private DateTime? _saveSearchAjaxActivationDate;

		private DateTime? _saveSearchAjaxExpirationDate;

		private BaseStateDataContract? _saveSearchAjaxState;

		/// <summary>
		/// The quick-search group holds only the free-text words and the advanced-parameters flag,
		/// unlike the full sets kept by the other search actions.
		/// </summary>
		private string _quickSearchAjaxAllWords2Search;

		private bool? _quickSearchAjaxDisplayAdvancedParams;

		/// <summary>
		/// Parameters for the advanced-search action, the full set of thirteen search values.
		/// </summary>
		private string _advancedSearchAjaxAllWords2Search;

		private int? _advancedSearchAjaxPageNumber;

		private long? _advancedSearchAjaxStartIdx;

		private long? _advancedSearchAjaxEndIdx;

		private int? _advancedSearchAjaxCurrentPagingStyle;

		private bool? _advancedSearchAjaxDisplayAdvancedParams;

		private PublicityAmendmentSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;

		private bool? _advancedSearchAjaxSearchExecuted;

		private long? _advancedSearchAjaxCompanyId;

		private string _advancedSearchAjaxCompanyIdText;

		private DateTime? _advancedSearchAjaxActivationDate;

		private DateTime? _advancedSearchAjaxExpirationDate;

		private BaseStateDataContract? _advancedSearchAjaxState;

		/// <summary>
		/// The folder and delete-folder name and code pairs are the fields behind the four public
		/// Folder and DeleteFolder properties below.
		/// </summary>
		private string _folderFolderName;

		private string _folderFolderCode;

		private string _deleteFolderFolderName;

		private string _deleteFolderFolderCode;

		/// <summary>
		/// Holds the input string for the company id autocomplete action.
		/// </summary>
		private string _companyIdAutoCompleteActionInputString;
	
		
		/// <summary>
		/// Returns null in this base; a derived class can override it to supply a toolbar
		/// selection.
		/// </summary>
		protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
		{
			return null;
		}
		
		/// <summary>
		/// "Community" is also the first segment of the ScreenCode literal below.
		/// </summary>
		public override string ReleaseName
		{
			get
			{
				return "Community";
			}
		}
	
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
				return CONTROLLER_NAME;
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
		/// The literal matches ReleaseName, AREA_NAME and CONTROLLER_NAME joined with dots
		/// ("Community" + "Tendering" + "PublicityAmendmentManagement"), but it is written out in
		/// full, so renaming a constant does not change this code.
		/// </summary>
		public override string ScreenCode
		{
			get
			{
				return "Community.Tendering.PublicityAmendmentManagement";
			}
		}
		/// <summary>
		/// Overrides the base to report false for model storage on this screen.
		/// </summary>
		public override bool ModelStorageEnabled
		{
			get
			{
				return false;
			}
		}
		
		/// <summary>
		/// This property and the four folder properties below are plain pass-throughs to their
		/// private fields, with no checks, so null or empty values are stored as given.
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
		/// Builds the seventeen named arguments for the screen: scalar ones are converted to
		/// strings from Model when the method runs, while filter ones wrap lambdas that return form
		/// element fields, so those elements are read when the lambdas are invoked, not when the
		/// collection is built.
		/// </summary>
		private MVCViewArgumentCollection GetAllMvcViewArguments()
		{
			// startIndex and startIdx both carry Model.StartIndex, and endIndex and endIdx both
			// carry Model.EndIndex, so either parameter spelling gets the same value;
			// displayAdvancedParams is a jQuery visibility check on #trAdvancedSearchParams rather
			// than a model value; orderParam reads Model.SearchCriteria.Value, which throws
			// InvalidOperationException if the nullable SearchCriteria has no value.
			return 
				new MVCViewArgumentCollection(
					new MVCViewArgument()
					{
						Name = "perspective",
						Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper((Model.CurrentPerspective).ToString())
					},
					new MVCViewArgument()
					{
						Name = "initAction",
						Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper((Model.InitAction).ToString())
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
						Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper((Model.PageNumber).ToString())
					},
					new MVCViewArgument()
					{
						Name = "startIndex",
						Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper((Model.StartIndex).ToString())
					},
					new MVCViewArgument()
					{
						Name = "startIdx",
						Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper((Model.StartIndex).ToString())
					},
					new MVCViewArgument()
					{
						Name = "endIndex",
						Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper((Model.EndIndex).ToString())
					},
					new MVCViewArgument()
					{
						Name = "endIdx",
						Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper((Model.EndIndex).ToString())
					},
					new MVCViewArgument()
					{
						Name = "currentPagingStyle",
						Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper((Model.CurrentPagingStyle).ToString())
					},
					new MVCViewArgument()
					{
						Name = "displayAdvancedParams",
						Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
							{
								AvoidCommas = true,
							},
						AvoidEncode = true,
					},
					new MVCViewArgument()
					{
						Name = "orderParam",
						Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper((Model.SearchCriteria.Value.OrderParam).ToString())
					},
					new MVCViewArgument()
					{
						Name = "searchExecuted",
						Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper((Model.SearchExecuted).ToString())
					},
					new MVCViewArgument()
						{
							Name = "companyId",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _hdnCompanyIdHidden
							}
						},
					new MVCViewArgument()
						{
							Name = "companyIdText",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _txtCompanyIdText
							}
						},
					new MVCViewArgument()
						{
							Name = "activationDate",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _dtmbActivationDate
							}
						},
					new MVCViewArgument()
						{
							Name = "expirationDate",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _dtmbExpirationDate
							}
						},
					new MVCViewArgument()
						{
							Name = "state",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _selState
							}
						}
				);
		}

		private List<string> availableScreenCodes = null;
	}
}
