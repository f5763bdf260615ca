/*
 * Declares the fixed identity, the view element fields and the per-action parameter fields of an
 * abstract partial controller for a bulk action screen over ad zones. It builds on
 * CommunityManagementControllerBase and uses AdZoneManagementBulkActionModel as its model. The
 * view fields form a tree: a main form and table, with top, middle and bottom rows. Those rows
 * hold a search widget and its text boxes, a result grid, and two toolbars that carry the same
 * buttons. GetPerpectiveFoldersSelectedItem turns the model's current perspective into the toolbar
 * folder to select. GetAllMvcViewArguments collects model values and form elements into the named
 * arguments sent with a posted action.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Web.Mvc;
using StarterSTSLib.Controllers;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Controllers.Generated;
using Fenlalio.CommonLibrary.Common;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.Reflection;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Utils;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Renderers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Selectors;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Translation;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Advertising;
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	public abstract partial class AdZoneManagementBulkActionControllerGenerated: CommunityManagementControllerBase<AdZoneManagementBulkActionModel>
	{
		/// <summary>
		/// These constants back the AreaName, ControllerName and ViewName overrides below, and
		/// controller and view share one string, so renaming one of them means changing these
		/// values and the literal ScreenCode too.
		/// </summary>
		private const string AREA_NAME = "Advertising";
		private const string CONTROLLER_NAME = "AdZoneManagementBulkAction";
		private const string VIEW_NAME = "AdZoneManagementBulkAction";
		
		/// <summary>
		/// Both fields are nullable enums, so a perspective or init action that has not been set
		/// stays null rather than falling back to the enum's first member.
		/// </summary>
		private AlneDex.Mvc.Community.Advertising.Models.AdZoneManagementBulkActionPerspectiveEnum? _currentPerspective;
		private AlneDex.Mvc.Community.Advertising.Models.AdZoneManagementBulkActionInitActionEnum? _currentInitAction;
		
		#region View declarations
		/// <summary>
		/// Each field name joins the path of its enclosing elements, so a field's position in the
		/// page tree can be read from its name: form, main table, row, cell, then the widget and
		/// its child.
		/// </summary>
		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _tblMainTable;
		protected MVCViewTableRow _tblMainTableTrRowTop;
		protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
		/// <summary>
		/// The top toolbar is typed over PerpectiveFoldersEnum, the same type
		/// GetPerpectiveFoldersSelectedItem returns, which lets that method's result pick the
		/// toolbar folder that shows as selected.
		/// </summary>
		protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
		/// <summary>
		/// The toolbar's children are the Activate, Deactivate and Delete buttons, matching the
		/// three perspectives mapped in GetPerpectiveFoldersSelectedItem, plus a close-popup button
		/// and a back link.
		/// </summary>
		protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate;
		protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate;
		protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete;
		protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
		protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
		protected MVCViewTableRow _tblMainTableTrRowMiddle;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
		protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1;
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
		/// <summary>
		/// The search widget in the middle row owns the text boxes, buttons and links declared
		/// right after it, which are kept as top-level fields so the argument builder can reach
		/// them directly.
		/// </summary>
		protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
		/// <summary>
		/// Of the search text boxes, GetAllMvcViewArguments reads the advanced free-text box and
		/// the name, width, height and allowed-types boxes; the quick-search box
		/// _txtAllWords2Search is not among its arguments.
		/// </summary>
		protected MVCViewTextBox _txtAllWords2Search;
		protected MVCViewTextBox _txtAllWords2SearchAdvanced;
		protected MVCViewTextBox _txtName;
		protected MVCViewTextBox _txtMinimumWidth;
		protected MVCViewTextBox _txtMaximumWidth;
		protected MVCViewTextBox _txtMinimumHeight;
		protected MVCViewTextBox _txtMaximumHeight;
		protected MVCViewTextBox _txtAllowedTypes;
		protected MVCViewButton _btnGoButton;
		protected MVCViewButton _btnSearchButton;
		protected MVCViewLink _lnkCollapseFields;
		protected MVCViewLink _lnkAdvancedSearch;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
		/// <summary>
		/// The title row holds separate spans for the advanced-search, quick-search, filtering and
		/// grid titles, so the page can show the heading that fits the current search mode.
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
		/// The friendly search text uses an ellipsis span, so a long summary of the active filters
		/// is shortened, with reset and save-search links beside it.
		/// </summary>
		protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle;
		/// <summary>
		/// The result grid has its own change-paging-style link, while the grid cell also holds
		/// one, so both must be kept in step if paging behaviour changes.
		/// </summary>
		protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
		protected MVCViewTableRow _tblMainTableTrRowBottom;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
		/// <summary>
		/// The bottom toolbar repeats the top toolbar's five children with the same enum type, so a
		/// button added to one toolbar usually needs its twin here.
		/// </summary>
		protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
		protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate;
		protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate;
		protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete;
		protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp;
		protected MVCViewLink _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack;
		#endregion
		#region Action parameters
		// Action Activate
		private string _activateAllWords2Search;
		/// <summary>
		/// Each action keeps its own copy of the search state, made up of page number, start and
		/// end index, paging style, advanced-params flag, sort order, search-executed flag, and the
		/// name, dimension and allowed-types filters. These match the arguments built by
		/// GetAllMvcViewArguments, and every value-typed field is nullable so it can be absent.
		/// </summary>
		private int? _activatePageNumber;
		/// <summary>
		/// Start and end indexes are long while the page number is int, so a range bound stored
		/// here can exceed the int range used for page numbers.
		/// </summary>
		private long? _activateStartIdx;
		private long? _activateEndIdx;
		private int? _activateCurrentPagingStyle;
		private bool? _activateDisplayAdvancedParams;
		/// <summary>
		/// The order parameter is a nullable value type, so no chosen sort order is represented by
		/// null rather than by a default member.
		/// </summary>
		private AdZoneSearchOrderParamDataContract? _activateOrderParam;
		private bool? _activateSearchExecuted;
		private string _activateName;
		private int? _activateMinimumWidth;
		private int? _activateMaximumWidth;
		private int? _activateMinimumHeight;
		private int? _activateMaximumHeight;
		private string _activateAllowedTypes;
		
		// Action Deactivate
		private string _deactivateAllWords2Search;
		private int? _deactivatePageNumber;
		private long? _deactivateStartIdx;
		private long? _deactivateEndIdx;
		private int? _deactivateCurrentPagingStyle;
		private bool? _deactivateDisplayAdvancedParams;
		private AdZoneSearchOrderParamDataContract? _deactivateOrderParam;
		private bool? _deactivateSearchExecuted;
		private string _deactivateName;
		private int? _deactivateMinimumWidth;
		private int? _deactivateMaximumWidth;
		private int? _deactivateMinimumHeight;
		private int? _deactivateMaximumHeight;
		private string _deactivateAllowedTypes;
		
		// Action Delete
		private string _deleteAllWords2Search;
		private int? _deletePageNumber;
		private long? _deleteStartIdx;
		private long? _deleteEndIdx;
		private int? _deleteCurrentPagingStyle;
		private bool? _deleteDisplayAdvancedParams;
		private AdZoneSearchOrderParamDataContract? _deleteOrderParam;
		private bool? _deleteSearchExecuted;
		private string _deleteName;
		private int? _deleteMinimumWidth;
		private int? _deleteMaximumWidth;
		private int? _deleteMinimumHeight;
		private int? _deleteMaximumHeight;
		private string _deleteAllowedTypes;
		
		// Action ChangePagingStyle
		private string _changePagingStyleAllWords2Search;
		private int? _changePagingStylePageNumber;
		private long? _changePagingStyleStartIdx;
		private long? _changePagingStyleEndIdx;
		private int? _changePagingStyleCurrentPagingStyle;
		private bool? _changePagingStyleDisplayAdvancedParams;
		private AdZoneSearchOrderParamDataContract? _changePagingStyleOrderParam;
		private bool? _changePagingStyleSearchExecuted;
		private string _changePagingStyleName;
		private int? _changePagingStyleMinimumWidth;
		private int? _changePagingStyleMaximumWidth;
		private int? _changePagingStyleMinimumHeight;
		private int? _changePagingStyleMaximumHeight;
		private string _changePagingStyleAllowedTypes;
		
		// Action ResultListGoToPage
		private string _resultListGoToPageAllWords2Search;
		private int? _resultListGoToPagePageNumber;
		private long? _resultListGoToPageStartIdx;
		private long? _resultListGoToPageEndIdx;
		private int? _resultListGoToPageCurrentPagingStyle;
		private bool? _resultListGoToPageDisplayAdvancedParams;
		private AdZoneSearchOrderParamDataContract? _resultListGoToPageOrderParam;
		private bool? _resultListGoToPageSearchExecuted;
		private string _resultListGoToPageName;
		private int? _resultListGoToPageMinimumWidth;
		private int? _resultListGoToPageMaximumWidth;
		private int? _resultListGoToPageMinimumHeight;
		private int? _resultListGoToPageMaximumHeight;
		private string _resultListGoToPageAllowedTypes;
		
		// Action SaveSearchAjax
		private string _saveSearchAjaxPopupModelKey;
		/// <summary>
		/// Apart from the search state, SaveSearchAjax also carries the popup model key declared
		/// just above.
		/// </summary>
		private string _saveSearchAjaxAllWords2Search;
		private int? _saveSearchAjaxPageNumber;
		private long? _saveSearchAjaxStartIdx;
		private long? _saveSearchAjaxEndIdx;
		private int? _saveSearchAjaxCurrentPagingStyle;
		private bool? _saveSearchAjaxDisplayAdvancedParams;
		private AdZoneSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
		private bool? _saveSearchAjaxSearchExecuted;
		private string _saveSearchAjaxName;
		private int? _saveSearchAjaxMinimumWidth;
		private int? _saveSearchAjaxMaximumWidth;
		private int? _saveSearchAjaxMinimumHeight;
		private int? _saveSearchAjaxMaximumHeight;
		private string _saveSearchAjaxAllowedTypes;
		
		// Action QuickSearchAjax
		private string _quickSearchAjaxAllWords2Search;
		/// <summary>
		/// QuickSearchAjax keeps only the free-text words and the advanced-params flag, with no
		/// paging, order or filter fields, unlike every other action here.
		/// </summary>
		private bool? _quickSearchAjaxDisplayAdvancedParams;
		
		// Action AdvancedSearchAjax
		private string _advancedSearchAjaxAllWords2Search;
		/// <summary>
		/// AdvancedSearchAjax carries the full set of search fields, the same as the bulk actions
		/// and paging actions above.
		/// </summary>
		private int? _advancedSearchAjaxPageNumber;
		private long? _advancedSearchAjaxStartIdx;
		private long? _advancedSearchAjaxEndIdx;
		private int? _advancedSearchAjaxCurrentPagingStyle;
		private bool? _advancedSearchAjaxDisplayAdvancedParams;
		private AdZoneSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
		private bool? _advancedSearchAjaxSearchExecuted;
		private string _advancedSearchAjaxName;
		private int? _advancedSearchAjaxMinimumWidth;
		private int? _advancedSearchAjaxMaximumWidth;
		private int? _advancedSearchAjaxMinimumHeight;
		private int? _advancedSearchAjaxMaximumHeight;
		private string _advancedSearchAjaxAllowedTypes;
		#endregion
		#region Available screen codes
		/// <summary>
		/// The list is never initialised in this class, so it is null until something assigns it
		/// and must be checked before use.
		/// </summary>
		private List<string> availableScreenCodes; 
		#endregion
		#region Widget item selector methods
		/// <summary>
		/// Compares the model's current perspective against the three bulk perspectives in turn,
		/// returning TopActivate, TopDeactivate or TopDelete. Any other value, including an unset
		/// one, returns null so that no folder is selected. Being virtual, a subclass can add more
		/// mappings.
		/// </summary>
		protected virtual  PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
		{
			if (Model.CurrentPerspective == AlneDex.Mvc.Community.Advertising.Models.AdZoneManagementBulkActionPerspectiveEnum.Activate)
			{
				return PerpectiveFoldersEnum.TopActivate;
			}
			if (Model.CurrentPerspective == AlneDex.Mvc.Community.Advertising.Models.AdZoneManagementBulkActionPerspectiveEnum.Deactivate)
			{
				return PerpectiveFoldersEnum.TopDeactivate;
			}
			if (Model.CurrentPerspective == AlneDex.Mvc.Community.Advertising.Models.AdZoneManagementBulkActionPerspectiveEnum.Delete)
			{
				return PerpectiveFoldersEnum.TopDelete;
			}
			return null;
		} 
		#endregion
		#region Base properties
		/// <summary>
		/// The release name is a fixed literal and makes up the first segment of ScreenCode.
		/// </summary>
		public override string ReleaseName
		{
			get
			{
				return "Community";
			}
		}
		
		/// <summary>
		/// AreaName is Advertising and can't be changed.
		/// </summary>
		public override string AreaName
		{
			get
			{
				return AREA_NAME;
			}
		}
		
		/// <summary>
		/// ControllerName is AdZoneManagementBulkAction and can't be changed.
		/// </summary>
		public override string ControllerName
		{
			get
			{
				return CONTROLLER_NAME;
			}
		}
		
		/// <summary>
		/// ViewName is AdZoneManagementBulkAction and can't be changed.
		/// </summary>
		public override string ViewName
		{
			get
			{
				return VIEW_NAME;
			}
		}
		
		/// <summary>
		/// The screen code is the release, area and controller names joined by dots. For example,
		/// "Community", "Advertising" and "AdZoneManagementBulkAction" give this exact string, but
		/// it is a separate literal, so it does not follow changes to those constants.
		/// </summary>
		public override string ScreenCode
		{
			get
			{
				return "Community.Advertising.AdZoneManagementBulkAction";
			}
		}
		/// <summary>
		/// Fixed at false for this screen, so whatever model storage the base class offers is
		/// switched off here unless a subclass overrides it again.
		/// </summary>
		public override bool ModelStorageEnabled
		{
			get
			{
				return false;
			}
		}
		#endregion
		
		#region MVCViewArguments
		/// <summary>
		/// For passing posted arguments
		/// </summary>
		/// <returns></returns>
		private MVCViewArgumentCollection GetAllMvcViewArguments()
		{
			// Builds the argument list in one pass. Model-backed values are wrapped with
			// StringValueWrapper from ToString at call time, so they capture the model as it is
			// now. Form-element values hold a lambda over the field, so the element is looked up
			// only when the argument is read, and it works even if the field is set after this
			// call. The start and end indexes are each emitted under two names, startIndex and
			// startIdx, endIndex and endIdx, so either name receives Model.StartIndex or
			// Model.EndIndex.
			return new  MVCViewArgumentCollection(new []{new MVCViewArgument
			{
				// Perspective and initAction go first so the posted action can restore the screen
				// mode. The displayAdvancedParams argument is not a server value but a literal
				// jQuery expression that checks whether #trAdvancedSearchParams is visible. It is
				// run in the browser when posting, and AvoidCommas and AvoidEncode keep the
				// expression unchanged in the generated script. The free-text argument reads the
				// advanced text box.
				Name = "perspective",
				Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
			}, new MVCViewArgument
			{
				Name = "initAction",
				Value = new StringValueWrapper(Model.InitAction.ToString())
			}, new MVCViewArgument
			{
				Name = "allWords2Search",
				Value = new MVCViewFormElementArgumentValue
				{
					Element = ()=>_txtAllWords2SearchAdvanced
				}
			}, new MVCViewArgument
			{
				Name = "pageNumber",
				Value = new StringValueWrapper(Model.PageNumber.ToString())
			}, new MVCViewArgument
			{
				Name = "startIndex",
				Value = new StringValueWrapper(Model.StartIndex.ToString())
			}, new MVCViewArgument
			{
				Name = "startIdx",
				Value = new StringValueWrapper(Model.StartIndex.ToString())
			}, new MVCViewArgument
			{
				Name = "endIndex",
				Value = new StringValueWrapper(Model.EndIndex.ToString())
			}, new MVCViewArgument
			{
				Name = "endIdx",
				Value = new StringValueWrapper(Model.EndIndex.ToString())
			}, new MVCViewArgument
			{
				Name = "currentPagingStyle",
				Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
			}, new MVCViewArgument
			{
				Name = "displayAdvancedParams",
				Value = new MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')")
				{
					AvoidCommas=true,
				},
				AvoidEncode = true
			}, new MVCViewArgument
			{
				Name = "orderParam",
				Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
			}, new MVCViewArgument
			{
				Name = "searchExecuted",
				Value = new StringValueWrapper(Model.SearchExecuted.ToString())
			}, new MVCViewArgument
			{
				Name = "name",
				Value = new MVCViewFormElementArgumentValue
				{
					Element = ()=>_txtName
				}
			}, new MVCViewArgument
			{
				Name = "minimumWidth",
				Value = new MVCViewFormElementArgumentValue
				{
					Element = ()=>_txtMinimumWidth
				}
			}, new MVCViewArgument
			{
				Name = "maximumWidth",
				Value = new MVCViewFormElementArgumentValue
				{
					Element = ()=>_txtMaximumWidth
				}
			}, new MVCViewArgument
			{
				Name = "minimumHeight",
				Value = new MVCViewFormElementArgumentValue
				{
					Element = ()=>_txtMinimumHeight
				}
			}, new MVCViewArgument
			{
				Name = "maximumHeight",
				Value = new MVCViewFormElementArgumentValue
				{
					Element = ()=>_txtMaximumHeight
				}
			}, new MVCViewArgument
			{
				Name = "allowedTypes",
				Value = new MVCViewFormElementArgumentValue
				{
					Element = ()=>_txtAllowedTypes
				}
			}});
		} 
		#endregion
		/// <summary>
		/// The screen renders inside the "Dashboard" master page, a fixed choice that a subclass
		/// can only change by overriding this property.
		/// </summary>
		protected override string MasterPageName
		{
			get
			{
				return "Dashboard";
			}
		}
	}
}
