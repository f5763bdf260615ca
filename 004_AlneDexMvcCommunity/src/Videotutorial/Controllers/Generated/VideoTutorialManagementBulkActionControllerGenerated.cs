/*
 * Generated abstract partial base for a bulk-action management screen over video tutorials,
 * deriving from CommunityManagementControllerBase with VideoTutorialManagementBulkActionModel as
 * its model. It fixes the routing names, release, screen code and master page the base class asks
 * for. It declares the page's view elements as fields, and those names chain table, row, cell and
 * widget segments from a main form down to each button. GetPerpectiveFoldersSelectedItem turns the
 * model's current perspective into a toolbar folder value, and GetAllMvcViewArguments builds named
 * arguments from model values and form elements. The trigger properties only store values: each
 * getter and setter reads or writes one private field.
 */
namespace AlneDex.Mvc.Community.Videotutorial.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Mvc;
	using AlneDex.CommonBusiness.Mvc;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Configuration;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Tracing;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using AlneDex.Mvc.Community;
	using AlneDex.Mvc.Community.Videotutorial.Controllers;
	using AlneDex.Mvc.Community.Videotutorial.Models;
	using Fenlalio.CommonLibrary.MvcLib.Controllers.Generated;
	using System.Diagnostics.Contracts;
	using Fenlalio.CommonLibrary.ServiceContracts;
	using Fenlalio.CommonLibrary.Services.Contracts.Authentication;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using AlneDex.Services.Community.Contracts.Videotutorial;
	
	
	public abstract partial class VideoTutorialManagementBulkActionControllerGenerated : CommunityManagementControllerBase<VideoTutorialManagementBulkActionModel>
	{
		/// <summary>
		/// Returned by AreaName, and the same text is the middle segment of the ScreenCode literal;
		/// ScreenCode does not read this constant, so renaming the area means editing both places.
		/// </summary>
		private const string AREA_NAME = "Videotutorial";
		
		/// <summary>
		/// Returned by ControllerName and equal in text to VIEW_NAME; they are separate constants,
		/// so the controller and view names can diverge without touching each other.
		/// </summary>
		private const string CONTROLLER_NAME = "VideoTutorialManagementBulkAction";
		
		/// <summary>
		/// Returned by ViewName and repeated as the last segment of the ScreenCode literal, which
		/// again does not read the constant.
		/// </summary>
		private const string VIEW_NAME = "VideoTutorialManagementBulkAction";
		
		/// <summary>
		/// Nullable, so it holds no perspective until something assigns it;
		/// GetPerpectiveFoldersSelectedItem and GetAllMvcViewArguments read
		/// Model.CurrentPerspective, not this field.
		/// </summary>
		private VideoTutorialManagementBulkActionPerspectiveEnum? _currentPerspective;
		
		/// <summary>
		/// Nullable like _currentPerspective; GetAllMvcViewArguments takes the initAction argument
		/// from Model.InitAction rather than from here.
		/// </summary>
		private VideoTutorialManagementBulkActionInitActionEnum? _currentInitAction;
		
		#region View elements
		
		// Element declarations
		protected MVCViewForm _frmMainForm;
		/// <summary>
		/// Root layout table of the main form; every element field after it spells out its place by
		/// appending its own segment to its parent's name, so fields sharing a prefix belong to the
		/// same row, cell or widget.
		/// </summary>
		protected MVCViewTable _tblMainTable;
		protected MVCViewTableRow _tblMainTableTrRowTop;
		protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
		/// <summary>
		/// Top toolbar, generic over PerpectiveFoldersEnum; the five fields after it carry its full
		/// name as prefix, and the bottom toolbar declares the same five under its own prefix.
		/// </summary>
		protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
		protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate;
		protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate;
		protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete;
		protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
		protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
		/// <summary>
		/// Middle row; the fields under its nested form table are declared in this order: page
		/// title, search widget, separator, titles, friendly search text, grid, second separator.
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowMiddle;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
		protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1;
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
		/// <summary>
		/// Search widget; the unprefixed fields that follow (four text boxes, a select, two
		/// buttons, two links) are where GetAllMvcViewArguments reads its form-based search values.
		/// </summary>
		protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
		/// <summary>
		/// Not read by GetAllMvcViewArguments, which takes allWords2Search from
		/// _txtAllWords2SearchAdvanced instead, so text typed only here does not reach that
		/// argument.
		/// </summary>
		protected MVCViewTextBox _txtAllWords2Search;
		/// <summary>
		/// Source of the allWords2Search argument, read through a lambda only when the argument
		/// value is evaluated.
		/// </summary>
		protected MVCViewTextBox _txtAllWords2SearchAdvanced;
		/// <summary>
		/// _txtPageId, _txtMessage, _selState and _txtLanguage feed the pageId, message, state and
		/// language arguments; the state filter is the only select element among them.
		/// </summary>
		protected MVCViewTextBox _txtPageId;
		protected MVCViewTextBox _txtMessage;
		protected MVCViewSelect _selState;
		protected MVCViewTextBox _txtLanguage;
		protected MVCViewButton _btnGoButton;
		protected MVCViewButton _btnSearchButton;
		protected MVCViewLink _lnkCollapseFields;
		protected MVCViewLink _lnkAdvancedSearch;
		/// <summary>
		/// Activate trigger parameters, one field per search setting. The same twelve names repeat
		/// for Deactivate, Delete, ChangePagingStyle, ResultListGoToPage and AdvancedSearchAjax,
		/// and SaveSearchAjax adds a popup model key in front of them.
		/// </summary>
		private string _activateAllWords2Search;
		
		/// <summary>
		/// Value settings are nullable throughout, so a parameter never set reads as null rather
		/// than 0 or false, and a caller can tell "page 0" from "no page given".
		/// </summary>
		private int? _activatePageNumber;
		
		/// <summary>
		/// Indexes are long while the page number is int. GetAllMvcViewArguments reads the model's
		/// StartIndex and EndIndex, not these trigger fields.
		/// </summary>
		private long? _activateStartIdx;
		
		private long? _activateEndIdx;
		
		private int? _activateCurrentPagingStyle;
		
		private bool? _activateDisplayAdvancedParams;
		
		/// <summary>
		/// Order and state are kept nullable as well, so null means the trigger carried no sort
		/// order or state filter.
		/// </summary>
		private VideoTutorialSearchOrderParamDataContract? _activateOrderParam;
		
		private bool? _activateSearchExecuted;
		
		private string _activatePageId;
		
		private string _activateMessage;
		
		private BaseStateDataContract? _activateState;
		
		private string _activateLanguage;
		
		/// <summary>
		/// Deactivate copy of the Activate set; separate fields per trigger mean values stored for
		/// one trigger never overwrite another's on the same instance.
		/// </summary>
		private string _deactivateAllWords2Search;
		
		private int? _deactivatePageNumber;
		
		private long? _deactivateStartIdx;
		
		private long? _deactivateEndIdx;
		
		private int? _deactivateCurrentPagingStyle;
		
		private bool? _deactivateDisplayAdvancedParams;
		
		private VideoTutorialSearchOrderParamDataContract? _deactivateOrderParam;
		
		private bool? _deactivateSearchExecuted;
		
		private string _deactivatePageId;
		
		private string _deactivateMessage;
		
		private BaseStateDataContract? _deactivateState;
		
		private string _deactivateLanguage;
		
		/// <summary>
		/// Delete copy of the same twelve parameters, read only through the Delete properties.
		/// </summary>
		private string _deleteAllWords2Search;
		
		private int? _deletePageNumber;
		
		private long? _deleteStartIdx;
		
		private long? _deleteEndIdx;
		
		private int? _deleteCurrentPagingStyle;
		
		private bool? _deleteDisplayAdvancedParams;
		
		private VideoTutorialSearchOrderParamDataContract? _deleteOrderParam;
		
		private bool? _deleteSearchExecuted;
		
		private string _deletePageId;
		
		private string _deleteMessage;
		
		private BaseStateDataContract? _deleteState;
		
		private string _deleteLanguage;
		
		/// <summary>
		/// ChangePagingStyle copy; its CurrentPagingStyle is an int? like every other trigger's,
		/// not an enum.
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
		/// ResultListGoToPage copy of the twelve parameters, with its own page number and index
		/// pair.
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
		/// SaveSearchAjax is the only trigger with a popup model key, making thirteen fields in its
		/// set.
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
		/// QuickSearchAjax keeps just two fields, the search words and the advanced-params flag,
		/// unlike every other trigger.
		/// </summary>
		private string _quickSearchAjaxAllWords2Search;
		
		private bool? _quickSearchAjaxDisplayAdvancedParams;
		
		/// <summary>
		/// AdvancedSearchAjax copy of the full twelve-parameter set.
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
		/// Remaining middle-form elements, followed by the bottom row and its toolbar.
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
		/// <summary>
		/// Five title spans share one cell: advanced search title, quick search title, filtering
		/// text, grid title and grid title end.
		/// </summary>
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
		/// <summary>
		/// The only MVCViewSpanEllipsis among the elements; its row also has a buttons cell with
		/// reset-search and save-search links.
		/// </summary>
		protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
		/// <summary>
		/// Two change-paging-style links are declared, this one in the grid cell and another under
		/// the grid's own name chain, so a change to one may need the other.
		/// </summary>
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle;
		protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
		protected MVCViewTableRow _tblMainTableTrRowBottom;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
		/// <summary>
		/// Bottom toolbar, of the same generic type as the top one, with the same five button and
		/// link fields, so each top element has a counterpart here.
		/// </summary>
		protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
		protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate;
		protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate;
		protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete;
		protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp;
		protected MVCViewLink _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack;
		#endregion
		#region Mapper methods
		
		/// <summary>
		/// Maps the model's perspective onto the matching toolbar folder by testing Activate,
		/// Deactivate and Delete in turn. For example, Delete fails the first two tests and returns
		/// TopDelete. Any other value returns null, meaning no folder matches. Virtual, so a
		/// subclass can extend the mapping.
		/// </summary>
		protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
		{
			// Reads base.Model on each call, so the result follows the model as it is now rather
			// than a cached value.
			if (base.Model.CurrentPerspective == VideoTutorialManagementBulkActionPerspectiveEnum.Activate)
			{
				return PerpectiveFoldersEnum.TopActivate;
			}
			else
			{
				if (base.Model.CurrentPerspective == VideoTutorialManagementBulkActionPerspectiveEnum.Deactivate)
				{
					return PerpectiveFoldersEnum.TopDeactivate;
				}
				else
				{
					if (base.Model.CurrentPerspective == VideoTutorialManagementBulkActionPerspectiveEnum.Delete)
					{
						return PerpectiveFoldersEnum.TopDelete;
					}
					else
					{
						// Reached for any perspective other than the three tested, including any
						// further values the enum may define.
						return null;
					}
				}
			}
		}
		
		#endregion
		/// <summary>
		/// Fixed release label; unlike the area, controller and view names, it does not come from a
		/// constant field.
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
		/// Dotted code of release, area and view name written as one literal. It does not read
		/// ReleaseName or the constants, so it must be kept in step with them by hand.
		/// </summary>
		public override string ScreenCode
		{
			get
			{
				return "Community.Videotutorial.VideoTutorialManagementBulkAction";
			}
		}

		/// <summary>
		/// Constant false for every instance, so the base class sees model storage as disabled for
		/// this screen whatever the model holds.
		/// </summary>
		public override Boolean ModelStorageEnabled
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Builds sixteen named arguments in a fixed array. StringValueWrapper entries convert
		/// model values to text when this method runs. MVCViewFormElementArgumentValue entries hold
		/// a lambda that reads the element field only when invoked, so those elements may be
		/// assigned after the collection is built. startIndex and startIdx both carry
		/// Model.StartIndex, and endIndex and endIdx both carry Model.EndIndex, so each value goes
		/// out under two names.
		/// </summary>
		private MVCViewArgumentCollection GetAllMvcViewArguments()
		{
			return new MVCViewArgumentCollection(new MVCViewArgument[] {
					new MVCViewArgument {
						// Snapshot values such as perspective and initAction go stale if the model
						// changes afterwards. displayAdvancedParams is a literal jQuery expression
						// testing whether the element with id trAdvancedSearchParams is visible,
						// so the browser supplies its value. It is the only argument with
						// AvoidCommas and AvoidEncode set.
						Name = "perspective",
						Value =  new StringValueWrapper(this.Model.CurrentPerspective.ToString())
					},
					new MVCViewArgument {
						Name = "initAction",
						Value =  new StringValueWrapper(this.Model.InitAction.ToString())
					},
					new MVCViewArgument {
						Name = "allWords2Search",
						Value =  new MVCViewFormElementArgumentValue
						{
							Element = () => this._txtAllWords2SearchAdvanced
						}
					},
					new MVCViewArgument {
						Name = "pageNumber",
						Value =  new StringValueWrapper(this.Model.PageNumber.ToString())
					},
					new MVCViewArgument {
						Name = "startIndex",
						Value =  new StringValueWrapper(this.Model.StartIndex.ToString())
					},
					new MVCViewArgument {
						Name = "startIdx",
						Value =  new StringValueWrapper(this.Model.StartIndex.ToString())
					},
					new MVCViewArgument {
						Name = "endIndex",
						Value =  new StringValueWrapper(this.Model.EndIndex.ToString())
					},
					new MVCViewArgument {
						Name = "endIdx",
						Value =  new StringValueWrapper(this.Model.EndIndex.ToString())
					},
					new MVCViewArgument {
						Name = "currentPagingStyle",
						Value =  new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())
					},
					new MVCViewArgument {
						Name = "displayAdvancedParams",
						Value =  new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") {AvoidCommas = true},
						AvoidEncode = true
					},
					new MVCViewArgument {
						Name = "orderParam",
						Value =  new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())
					},
					new MVCViewArgument {
						Name = "searchExecuted",
						Value =  new StringValueWrapper(this.Model.SearchExecuted.ToString())
					},
					new MVCViewArgument {
						Name = "pageId",
						Value =  new MVCViewFormElementArgumentValue
						{
							Element = () => this._txtPageId
						}
					},
					new MVCViewArgument {
						Name = "message",
						Value =  new MVCViewFormElementArgumentValue
						{
							Element = () => this._txtMessage
						}
					},
					new MVCViewArgument {
						Name = "state",
						Value =  new MVCViewFormElementArgumentValue
						{
							Element = () => this._selState
						}
					},
					new MVCViewArgument {
						Name = "language",
						Value =  new MVCViewFormElementArgumentValue
						{
							Element = () => this._txtLanguage
						}
					}
			}
			);
		}
		
		/// <summary>
		/// Constant master page name, so every rendering of this screen uses the same master page.
		/// </summary>
		protected override string MasterPageName
		{
			get
			{
				return "Dashboard";
			}
		}

		#region Triggers
		#region Activate trigger
		
		/// <summary>
		/// Activate trigger properties. Each getter returns and each setter stores its backing
		/// field directly, with no validation, conversion or notification, so null, negative or
		/// out-of-range values pass through unchanged. The same shape repeats in every trigger
		/// region below.
		/// </summary>
		public string ActivateAllWords2Search
		{
			get
			{
				return this._activateAllWords2Search;
			}
			set
			{
				this._activateAllWords2Search = value;
			}
		}
		
		/// <summary>
		/// Example: setting 0 stores 0, distinct from leaving it null; nothing here checks that
		/// StartIdx does not exceed EndIdx or that the page number is positive.
		/// </summary>
		public int? ActivatePageNumber
		{
			get
			{
				return this._activatePageNumber;
			}
			set
			{
				this._activatePageNumber = value;
			}
		}
		
		public long? ActivateStartIdx
		{
			get
			{
				return this._activateStartIdx;
			}
			set
			{
				this._activateStartIdx = value;
			}
		}
		
		public long? ActivateEndIdx
		{
			get
			{
				return this._activateEndIdx;
			}
			set
			{
				this._activateEndIdx = value;
			}
		}
		
		public int? ActivateCurrentPagingStyle
		{
			get
			{
				return this._activateCurrentPagingStyle;
			}
			set
			{
				this._activateCurrentPagingStyle = value;
			}
		}
		
		public bool? ActivateDisplayAdvancedParams
		{
			get
			{
				return this._activateDisplayAdvancedParams;
			}
			set
			{
				this._activateDisplayAdvancedParams = value;
			}
		}
		
		public VideoTutorialSearchOrderParamDataContract? ActivateOrderParam
		{
			get
			{
				return this._activateOrderParam;
			}
			set
			{
				this._activateOrderParam = value;
			}
		}
		
		public bool? ActivateSearchExecuted
		{
			get
			{
				return this._activateSearchExecuted;
			}
			set
			{
				this._activateSearchExecuted = value;
			}
		}
		
		public string ActivatePageId
		{
			get
			{
				return this._activatePageId;
			}
			set
			{
				this._activatePageId = value;
			}
		}
		
		public string ActivateMessage
		{
			get
			{
				return this._activateMessage;
			}
			set
			{
				this._activateMessage = value;
			}
		}
		
		public BaseStateDataContract? ActivateState
		{
			get
			{
				return this._activateState;
			}
			set
			{
				this._activateState = value;
			}
		}
		
		public string ActivateLanguage
		{
			get
			{
				return this._activateLanguage;
			}
			set
			{
				this._activateLanguage = value;
			}
		}
		#endregion
		#region Deactivate trigger
		
		/// <summary>
		/// Deactivate properties mirror the Activate ones name for name and touch only the
		/// _deactivate fields.
		/// </summary>
		public string DeactivateAllWords2Search
		{
			get
			{
				return this._deactivateAllWords2Search;
			}
			set
			{
				this._deactivateAllWords2Search = value;
			}
		}
		
		public int? DeactivatePageNumber
		{
			get
			{
				return this._deactivatePageNumber;
			}
			set
			{
				this._deactivatePageNumber = value;
			}
		}
		
		public long? DeactivateStartIdx
		{
			get
			{
				return this._deactivateStartIdx;
			}
			set
			{
				this._deactivateStartIdx = value;
			}
		}
		
		public long? DeactivateEndIdx
		{
			get
			{
				return this._deactivateEndIdx;
			}
			set
			{
				this._deactivateEndIdx = value;
			}
		}
		
		public int? DeactivateCurrentPagingStyle
		{
			get
			{
				return this._deactivateCurrentPagingStyle;
			}
			set
			{
				this._deactivateCurrentPagingStyle = value;
			}
		}
		
		public bool? DeactivateDisplayAdvancedParams
		{
			get
			{
				return this._deactivateDisplayAdvancedParams;
			}
			set
			{
				this._deactivateDisplayAdvancedParams = value;
			}
		}
		
		public VideoTutorialSearchOrderParamDataContract? DeactivateOrderParam
		{
			get
			{
				return this._deactivateOrderParam;
			}
			set
			{
				this._deactivateOrderParam = value;
			}
		}
		
		public bool? DeactivateSearchExecuted
		{
			get
			{
				return this._deactivateSearchExecuted;
			}
			set
			{
				this._deactivateSearchExecuted = value;
			}
		}
		
		public string DeactivatePageId
		{
			get
			{
				return this._deactivatePageId;
			}
			set
			{
				this._deactivatePageId = value;
			}
		}
		
		public string DeactivateMessage
		{
			get
			{
				return this._deactivateMessage;
			}
			set
			{
				this._deactivateMessage = value;
			}
		}
		
		public BaseStateDataContract? DeactivateState
		{
			get
			{
				return this._deactivateState;
			}
			set
			{
				this._deactivateState = value;
			}
		}
		
		public string DeactivateLanguage
		{
			get
			{
				return this._deactivateLanguage;
			}
			set
			{
				this._deactivateLanguage = value;
			}
		}
		#endregion
		#region Delete trigger
		
		/// <summary>
		/// Delete properties, same pass-through shape, touching only the _delete fields.
		/// </summary>
		public string DeleteAllWords2Search
		{
			get
			{
				return this._deleteAllWords2Search;
			}
			set
			{
				this._deleteAllWords2Search = value;
			}
		}
		
		public int? DeletePageNumber
		{
			get
			{
				return this._deletePageNumber;
			}
			set
			{
				this._deletePageNumber = value;
			}
		}
		
		public long? DeleteStartIdx
		{
			get
			{
				return this._deleteStartIdx;
			}
			set
			{
				this._deleteStartIdx = value;
			}
		}
		
		public long? DeleteEndIdx
		{
			get
			{
				return this._deleteEndIdx;
			}
			set
			{
				this._deleteEndIdx = value;
			}
		}
		
		public int? DeleteCurrentPagingStyle
		{
			get
			{
				return this._deleteCurrentPagingStyle;
			}
			set
			{
				this._deleteCurrentPagingStyle = value;
			}
		}
		
		public bool? DeleteDisplayAdvancedParams
		{
			get
			{
				return this._deleteDisplayAdvancedParams;
			}
			set
			{
				this._deleteDisplayAdvancedParams = value;
			}
		}
		
		public VideoTutorialSearchOrderParamDataContract? DeleteOrderParam
		{
			get
			{
				return this._deleteOrderParam;
			}
			set
			{
				this._deleteOrderParam = value;
			}
		}
		
		public bool? DeleteSearchExecuted
		{
			get
			{
				return this._deleteSearchExecuted;
			}
			set
			{
				this._deleteSearchExecuted = value;
			}
		}
		
		public string DeletePageId
		{
			get
			{
				return this._deletePageId;
			}
			set
			{
				this._deletePageId = value;
			}
		}
		
		public string DeleteMessage
		{
			get
			{
				return this._deleteMessage;
			}
			set
			{
				this._deleteMessage = value;
			}
		}
		
		public BaseStateDataContract? DeleteState
		{
			get
			{
				return this._deleteState;
			}
			set
			{
				this._deleteState = value;
			}
		}
		
		public string DeleteLanguage
		{
			get
			{
				return this._deleteLanguage;
			}
			set
			{
				this._deleteLanguage = value;
			}
		}
		#endregion
		#region ChangePagingStyle trigger
		
		/// <summary>
		/// ChangePagingStyle properties; they store a requested paging style as a plain int?, with
		/// no check against known styles.
		/// </summary>
		public string ChangePagingStyleAllWords2Search
		{
			get
			{
				return this._changePagingStyleAllWords2Search;
			}
			set
			{
				this._changePagingStyleAllWords2Search = value;
			}
		}
		
		public int? ChangePagingStylePageNumber
		{
			get
			{
				return this._changePagingStylePageNumber;
			}
			set
			{
				this._changePagingStylePageNumber = value;
			}
		}
		
		public long? ChangePagingStyleStartIdx
		{
			get
			{
				return this._changePagingStyleStartIdx;
			}
			set
			{
				this._changePagingStyleStartIdx = value;
			}
		}
		
		public long? ChangePagingStyleEndIdx
		{
			get
			{
				return this._changePagingStyleEndIdx;
			}
			set
			{
				this._changePagingStyleEndIdx = value;
			}
		}
		
		public int? ChangePagingStyleCurrentPagingStyle
		{
			get
			{
				return this._changePagingStyleCurrentPagingStyle;
			}
			set
			{
				this._changePagingStyleCurrentPagingStyle = value;
			}
		}
		
		public bool? ChangePagingStyleDisplayAdvancedParams
		{
			get
			{
				return this._changePagingStyleDisplayAdvancedParams;
			}
			set
			{
				this._changePagingStyleDisplayAdvancedParams = value;
			}
		}
		
		public VideoTutorialSearchOrderParamDataContract? ChangePagingStyleOrderParam
		{
			get
			{
				return this._changePagingStyleOrderParam;
			}
			set
			{
				this._changePagingStyleOrderParam = value;
			}
		}
		
		public bool? ChangePagingStyleSearchExecuted
		{
			get
			{
				return this._changePagingStyleSearchExecuted;
			}
			set
			{
				this._changePagingStyleSearchExecuted = value;
			}
		}
		
		public string ChangePagingStylePageId
		{
			get
			{
				return this._changePagingStylePageId;
			}
			set
			{
				this._changePagingStylePageId = value;
			}
		}
		
		public string ChangePagingStyleMessage
		{
			get
			{
				return this._changePagingStyleMessage;
			}
			set
			{
				this._changePagingStyleMessage = value;
			}
		}
		
		public BaseStateDataContract? ChangePagingStyleState
		{
			get
			{
				return this._changePagingStyleState;
			}
			set
			{
				this._changePagingStyleState = value;
			}
		}
		
		public string ChangePagingStyleLanguage
		{
			get
			{
				return this._changePagingStyleLanguage;
			}
			set
			{
				this._changePagingStyleLanguage = value;
			}
		}
		#endregion
		#region ResultListGoToPage trigger
		
		/// <summary>
		/// ResultListGoToPage properties; the page number and indexes are stored independently, so
		/// they are not kept consistent with each other here.
		/// </summary>
		public string ResultListGoToPageAllWords2Search
		{
			get
			{
				return this._resultListGoToPageAllWords2Search;
			}
			set
			{
				this._resultListGoToPageAllWords2Search = value;
			}
		}
		
		public int? ResultListGoToPagePageNumber
		{
			get
			{
				return this._resultListGoToPagePageNumber;
			}
			set
			{
				this._resultListGoToPagePageNumber = value;
			}
		}
		
		public long? ResultListGoToPageStartIdx
		{
			get
			{
				return this._resultListGoToPageStartIdx;
			}
			set
			{
				this._resultListGoToPageStartIdx = value;
			}
		}
		
		public long? ResultListGoToPageEndIdx
		{
			get
			{
				return this._resultListGoToPageEndIdx;
			}
			set
			{
				this._resultListGoToPageEndIdx = value;
			}
		}
		
		public int? ResultListGoToPageCurrentPagingStyle
		{
			get
			{
				return this._resultListGoToPageCurrentPagingStyle;
			}
			set
			{
				this._resultListGoToPageCurrentPagingStyle = value;
			}
		}
		
		public bool? ResultListGoToPageDisplayAdvancedParams
		{
			get
			{
				return this._resultListGoToPageDisplayAdvancedParams;
			}
			set
			{
				this._resultListGoToPageDisplayAdvancedParams = value;
			}
		}
		
		public VideoTutorialSearchOrderParamDataContract? ResultListGoToPageOrderParam
		{
			get
			{
				return this._resultListGoToPageOrderParam;
			}
			set
			{
				this._resultListGoToPageOrderParam = value;
			}
		}
		
		public bool? ResultListGoToPageSearchExecuted
		{
			get
			{
				return this._resultListGoToPageSearchExecuted;
			}
			set
			{
				this._resultListGoToPageSearchExecuted = value;
			}
		}
		
		public string ResultListGoToPagePageId
		{
			get
			{
				return this._resultListGoToPagePageId;
			}
			set
			{
				this._resultListGoToPagePageId = value;
			}
		}
		
		public string ResultListGoToPageMessage
		{
			get
			{
				return this._resultListGoToPageMessage;
			}
			set
			{
				this._resultListGoToPageMessage = value;
			}
		}
		
		public BaseStateDataContract? ResultListGoToPageState
		{
			get
			{
				return this._resultListGoToPageState;
			}
			set
			{
				this._resultListGoToPageState = value;
			}
		}
		
		public string ResultListGoToPageLanguage
		{
			get
			{
				return this._resultListGoToPageLanguage;
			}
			set
			{
				this._resultListGoToPageLanguage = value;
			}
		}
		#endregion
		#region SaveSearchAjax trigger
		
		/// <summary>
		/// The popup model key has no counterpart in the other triggers; a null key is stored like
		/// any other value.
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
		
		public string SaveSearchAjaxAllWords2Search
		{
			get
			{
				return this._saveSearchAjaxAllWords2Search;
			}
			set
			{
				this._saveSearchAjaxAllWords2Search = value;
			}
		}
		
		public int? SaveSearchAjaxPageNumber
		{
			get
			{
				return this._saveSearchAjaxPageNumber;
			}
			set
			{
				this._saveSearchAjaxPageNumber = value;
			}
		}
		
		public long? SaveSearchAjaxStartIdx
		{
			get
			{
				return this._saveSearchAjaxStartIdx;
			}
			set
			{
				this._saveSearchAjaxStartIdx = value;
			}
		}
		
		public long? SaveSearchAjaxEndIdx
		{
			get
			{
				return this._saveSearchAjaxEndIdx;
			}
			set
			{
				this._saveSearchAjaxEndIdx = value;
			}
		}
		
		public int? SaveSearchAjaxCurrentPagingStyle
		{
			get
			{
				return this._saveSearchAjaxCurrentPagingStyle;
			}
			set
			{
				this._saveSearchAjaxCurrentPagingStyle = value;
			}
		}
		
		public bool? SaveSearchAjaxDisplayAdvancedParams
		{
			get
			{
				return this._saveSearchAjaxDisplayAdvancedParams;
			}
			set
			{
				this._saveSearchAjaxDisplayAdvancedParams = value;
			}
		}
		
		public VideoTutorialSearchOrderParamDataContract? SaveSearchAjaxOrderParam
		{
			get
			{
				return this._saveSearchAjaxOrderParam;
			}
			set
			{
				this._saveSearchAjaxOrderParam = value;
			}
		}
		
		public bool? SaveSearchAjaxSearchExecuted
		{
			get
			{
				return this._saveSearchAjaxSearchExecuted;
			}
			set
			{
				this._saveSearchAjaxSearchExecuted = value;
			}
		}
		
		public string SaveSearchAjaxPageId
		{
			get
			{
				return this._saveSearchAjaxPageId;
			}
			set
			{
				this._saveSearchAjaxPageId = value;
			}
		}
		
		public string SaveSearchAjaxMessage
		{
			get
			{
				return this._saveSearchAjaxMessage;
			}
			set
			{
				this._saveSearchAjaxMessage = value;
			}
		}
		
		public BaseStateDataContract? SaveSearchAjaxState
		{
			get
			{
				return this._saveSearchAjaxState;
			}
			set
			{
				this._saveSearchAjaxState = value;
			}
		}
		
		public string SaveSearchAjaxLanguage
		{
			get
			{
				return this._saveSearchAjaxLanguage;
			}
			set
			{
				this._saveSearchAjaxLanguage = value;
			}
		}
		#endregion
		#region QuickSearchAjax trigger
		
		/// <summary>
		/// QuickSearchAjax exposes only these two properties, so it carries no paging, ordering or
		/// filter values.
		/// </summary>
		public string QuickSearchAjaxAllWords2Search
		{
			get
			{
				return this._quickSearchAjaxAllWords2Search;
			}
			set
			{
				this._quickSearchAjaxAllWords2Search = value;
			}
		}
		
		public bool? QuickSearchAjaxDisplayAdvancedParams
		{
			get
			{
				return this._quickSearchAjaxDisplayAdvancedParams;
			}
			set
			{
				this._quickSearchAjaxDisplayAdvancedParams = value;
			}
		}
		#endregion
		#region AdvancedSearchAjax trigger
		
		/// <summary>
		/// AdvancedSearchAjax properties, the full twelve-parameter pass-through set.
		/// </summary>
		public string AdvancedSearchAjaxAllWords2Search
		{
			get
			{
				return this._advancedSearchAjaxAllWords2Search;
			}
			set
			{
				this._advancedSearchAjaxAllWords2Search = value;
			}
		}
		
		public int? AdvancedSearchAjaxPageNumber
		{
			get
			{
				return this._advancedSearchAjaxPageNumber;
			}
			set
			{
				this._advancedSearchAjaxPageNumber = value;
			}
		}
		
		public long? AdvancedSearchAjaxStartIdx
		{
			get
			{
				return this._advancedSearchAjaxStartIdx;
			}
			set
			{
				this._advancedSearchAjaxStartIdx = value;
			}
		}
		
		public long? AdvancedSearchAjaxEndIdx
		{
			get
			{
				return this._advancedSearchAjaxEndIdx;
			}
			set
			{
				this._advancedSearchAjaxEndIdx = value;
			}
		}
		
		public int? AdvancedSearchAjaxCurrentPagingStyle
		{
			get
			{
				return this._advancedSearchAjaxCurrentPagingStyle;
			}
			set
			{
				this._advancedSearchAjaxCurrentPagingStyle = value;
			}
		}
		
		public bool? AdvancedSearchAjaxDisplayAdvancedParams
		{
			get
			{
				return this._advancedSearchAjaxDisplayAdvancedParams;
			}
			set
			{
				this._advancedSearchAjaxDisplayAdvancedParams = value;
			}
		}
		
		public VideoTutorialSearchOrderParamDataContract? AdvancedSearchAjaxOrderParam
		{
			get
			{
				return this._advancedSearchAjaxOrderParam;
			}
			set
			{
				this._advancedSearchAjaxOrderParam = value;
			}
		}
		
		public bool? AdvancedSearchAjaxSearchExecuted
		{
			get
			{
				return this._advancedSearchAjaxSearchExecuted;
			}
			set
			{
				this._advancedSearchAjaxSearchExecuted = value;
			}
		}
		
		public string AdvancedSearchAjaxPageId
		{
			get
			{
				return this._advancedSearchAjaxPageId;
			}
			set
			{
				this._advancedSearchAjaxPageId = value;
			}
		}
		
		public string AdvancedSearchAjaxMessage
		{
			get
			{
				return this._advancedSearchAjaxMessage;
			}
			set
			{
				this._advancedSearchAjaxMessage = value;
			}
		}
		
		public BaseStateDataContract? AdvancedSearchAjaxState
		{
			get
			{
				return this._advancedSearchAjaxState;
			}
			set
			{
				this._advancedSearchAjaxState = value;
			}
		}
		
		public string AdvancedSearchAjaxLanguage
		{
			get
			{
				return this._advancedSearchAjaxLanguage;
			}
			set
			{
				this._advancedSearchAjaxLanguage = value;
			}
		}
		#endregion
		#endregion
		#region Fetching configuration
		/// <summary>
		/// Not initialized here, so it stays null until something assigns it.
		/// </summary>
		private List<string> availableScreenCodes;

        // Default action invokers
        private static ServiceInvoker popupModel_getByCode_Invoker;
        /// <summary>
        /// The three popupModel_getByCode invokers are static, so each holds one value shared by
        /// every instance of this class and its subclasses. None is assigned here, so each stays
        /// null until set.
        /// </summary>
        private static ServiceInvoker popupModel_getByCode_Invoker1;
        private static ServiceInvoker popupModel_getByCode_Invoker2;

		#endregion
	}
}
