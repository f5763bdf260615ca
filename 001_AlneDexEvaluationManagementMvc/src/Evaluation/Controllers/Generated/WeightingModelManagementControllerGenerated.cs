/*
 * Abstract partial base controller for the weighting model management screen, built on the
 * framework's management controller base with WeightingModelManagementModel as its model. It fixes
 * the screen's identity (release, area, controller, view and screen code). It declares protected
 * fields for every element of the view tree and private nullable fields that hold search and
 * paging parameters, grouped by action prefix. Before elements are initialised it registers the
 * bulk action screen code, on the parent controller when nested and on itself otherwise. It builds
 * the client call arguments from the model and from form elements, and it lazily builds a
 * breadcrumb with a label and a home link, which it stores in ViewData.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Search;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Models;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
	public abstract partial class WeightingModelManagementControllerGenerated : EvaluationManagementManagementControllerBase<WeightingModelManagementModel>
	{
		/// <summary>
		/// These values are returned by the AreaName, ControllerName and ViewName overrides; the
		/// controller and the view share the same name.
		/// </summary>
		private const string AREA_NAME = "Evaluation";
		private const string CONTROLLER_NAME = "WeightingModelManagement";
		private const string VIEW_NAME = "WeightingModelManagement";
		private WeightingModelManagementPerspectiveEnum? _currentPerspective;
		/// <summary>
		/// Each field name spells its element's place in the layout, outer to inner: for example,
		/// the toolbar field is the widget in cell 1 of the top row of the main table. Renaming a
		/// field in a derived class breaks that link.
		/// </summary>
		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _tblMainTable;
		protected MVCViewTableRow _tblMainTableTrRowTop;
		protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
		protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
		protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton;
		protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
		protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
		protected MVCViewTableRow _tblMainTableTrRowMiddle;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
		protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
		protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
		/// <summary>
		/// These form inputs have no layout-path prefix. _txtAllWords2SearchAdvanced, _txtName and
		/// _rdbgIsMainModel are read lazily by GetAllMvcViewArguments, so they may still be
		/// unassigned when that collection is built.
		/// </summary>
		protected MVCViewTextBox _txtAllWords2Search;
		protected MVCViewTextBox _txtAllWords2SearchAdvanced;
		protected MVCViewTextBox _txtName;
		protected MVCViewRadioButtonGroup _rdbgIsMainModel;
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
		protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
		/// <summary>
		/// This dynamic grid sits beside the fixed result grid and has its own paging-style link.
		/// </summary>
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
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
		protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;
		protected MVCViewLink _lnkLastModifiedPerspectiveBoxLink;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
		protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;
		private WeightingModelManagementPerspectiveEnum? _givenPerspective;
		/// <summary>
		/// Each prefix (index, changePagingStyle, resultListGoToPage, saveSearchAjax,
		/// advancedSearchAjax) repeats the same set of search parameters, while quickSearchAjax
		/// keeps only the search text and the advanced-params flag. Nullable types let an absent
		/// value stay distinct from false or zero.
		/// </summary>
		private string _indexAllWords2Search;
		private int? _indexPageNumber;
		private long? _indexStartIdx;
		private long? _indexEndIdx;
		private int? _indexCurrentPagingStyle;
		private bool? _indexDisplayAdvancedParams;
		private WeightingModelSearchOrderParamDataContract? _indexOrderParam;
		private bool? _indexSearchExecuted;
		private string _indexName;
		private bool? _indexIsMainModel;
		private string _changePagingStyleAllWords2Search;
		private int? _changePagingStylePageNumber;
		private long? _changePagingStyleStartIdx;
		private long? _changePagingStyleEndIdx;
		private int? _changePagingStyleCurrentPagingStyle;
		private bool? _changePagingStyleDisplayAdvancedParams;
		private WeightingModelSearchOrderParamDataContract? _changePagingStyleOrderParam;
		private bool? _changePagingStyleSearchExecuted;
		private string _changePagingStyleName;
		private bool? _changePagingStyleIsMainModel;
		private string _resultListGoToPageAllWords2Search;
		private int? _resultListGoToPagePageNumber;
		private long? _resultListGoToPageStartIdx;
		private long? _resultListGoToPageEndIdx;
		private int? _resultListGoToPageCurrentPagingStyle;
		private bool? _resultListGoToPageDisplayAdvancedParams;
		private WeightingModelSearchOrderParamDataContract? _resultListGoToPageOrderParam;
		private bool? _resultListGoToPageSearchExecuted;
		private string _resultListGoToPageName;
		private bool? _resultListGoToPageIsMainModel;
		/// <summary>
		/// Only this key and the four folder fields below have public accessors in this class.
		/// </summary>
		private string _saveSearchAjaxPopupModelKey;
		private string _saveSearchAjaxAllWords2Search;
		private int? _saveSearchAjaxPageNumber;
		private long? _saveSearchAjaxStartIdx;
		private long? _saveSearchAjaxEndIdx;
		private int? _saveSearchAjaxCurrentPagingStyle;
		private bool? _saveSearchAjaxDisplayAdvancedParams;
		private WeightingModelSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
		private bool? _saveSearchAjaxSearchExecuted;
		private string _saveSearchAjaxName;
		private bool? _saveSearchAjaxIsMainModel;
		private string _quickSearchAjaxAllWords2Search;
		private bool? _quickSearchAjaxDisplayAdvancedParams;
		private string _advancedSearchAjaxAllWords2Search;
		private int? _advancedSearchAjaxPageNumber;
		private long? _advancedSearchAjaxStartIdx;
		private long? _advancedSearchAjaxEndIdx;
		private int? _advancedSearchAjaxCurrentPagingStyle;
		private bool? _advancedSearchAjaxDisplayAdvancedParams;
		private WeightingModelSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
		private bool? _advancedSearchAjaxSearchExecuted;
		private string _advancedSearchAjaxName;
		private bool? _advancedSearchAjaxIsMainModel;
		/// <summary>
		/// The folder and delete-folder groups each carry a name and a code, exposed through the
		/// plain pass-through properties further down.
		/// </summary>
		private string _folderFolderName;
		private string _folderFolderCode;
		private string _deleteFolderFolderName;
		private string _deleteFolderFolderCode;
		/// <summary>
		/// Stays null until BreadCrumbAvailabledScreenCodes first runs; after that the same list
		/// instance is reused.
		/// </summary>
		private List<string> availableScreenCodes;
		/// <summary>
		/// Virtual hook that returns null here; a derived class can override it to supply a
		/// selected toolbar item.
		/// </summary>
		protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
		{
			return null;
		}

		/// <summary>
		/// The same literal is the first segment of ScreenCode and the ReleaseName of the
		/// breadcrumb's home trigger, so these values must be kept in step.
		/// </summary>
		public override string ReleaseName
		{
			get
			{
				return "EvaluationManagement";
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
		/// Built as release, area and controller joined by dots; the breadcrumb label id is this
		/// value followed by ".BreadCrumb".
		/// </summary>
		public override string ScreenCode
		{
			get
			{
				return "EvaluationManagement.Evaluation.WeightingModelManagement";
			}
		}

		/// <summary>
		/// Always false for this screen, whatever the base class default is.
		/// </summary>
		public override bool ModelStorageEnabled
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Builds a new collection on every call, with three kinds of value. StringValueWrapper
		/// copies a model value as text at build time. MVCViewFormElementArgumentValue holds a
		/// lambda that reads the element field only when it is invoked. The displayAdvancedParams
		/// literal is a jQuery expression that checks on the client whether #trAdvancedSearchParams
		/// is visible; AvoidEncode keeps it from being encoded.
		/// </summary>
		private MVCViewArgumentCollection GetAllMvcViewArguments()
		{
			// startIndex and startIdx both carry Model.StartIndex, and endIndex and endIdx both
			// carry Model.EndIndex, so either name is available. orderParam reads
			// Model.SearchCriteria.Value, so SearchCriteria must be set before this method runs.
			return new MVCViewArgumentCollection(new MVCViewArgument[]
			{
			new MVCViewArgument(){Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())}, 
			new MVCViewArgument(){Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())}, 
			new MVCViewArgument(){Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue(){Element = () => _txtAllWords2SearchAdvanced}}, 
			new MVCViewArgument(){Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString())}, 
			new MVCViewArgument(){Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString())}, 
			new MVCViewArgument(){Name = "startIdx", Value = new StringValueWrapper(Model.StartIndex.ToString())}, 
			new MVCViewArgument(){Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString())}, 
			new MVCViewArgument(){Name = "endIdx", Value = new StringValueWrapper(Model.EndIndex.ToString())}, 
			new MVCViewArgument(){Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())}, 
			new MVCViewArgument(){Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas = true}, AvoidEncode = true}, 
			new MVCViewArgument(){Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())}, 
			new MVCViewArgument(){Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString())}, 
			new MVCViewArgument(){Name = "name", Value = new MVCViewFormElementArgumentValue(){Element = () => _txtName}}, 
			new MVCViewArgument(){Name = "isMainModel", Value = new MVCViewFormElementArgumentValue(){Element = () => _rdbgIsMainModel}}
			});
		}

		/// <summary>
		/// Plain pass-through to the backing field, with no validation or default.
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
		/// The base hook runs before the screen code is registered. When this controller is
		/// embedded, the bulk action code goes on the parent's IncludedScreenCodes instead of its
		/// own, so the outer screen carries it.
		/// </summary>
		public override void OnBeforeInitializeElements()
		{
			base.OnBeforeInitializeElements();
			if (this.ParentController != null)
			{
				this.ParentController.IncludedScreenCodes.AddIfNew("EvaluationManagement.Evaluation.WeightingModelManagementBulkAction");
			}
			else
			{
				this.IncludedScreenCodes.AddIfNew("EvaluationManagement.Evaluation.WeightingModelManagementBulkAction");
			}
		}

		/// <summary>
		/// Built once per controller instance: the null check skips the whole block, including the
		/// ViewData assignment, if _breadcrumb is already set.
		/// </summary>
		public override void InitializeBreadCrumbElement()
		{
			if (this._breadcrumb == null)
			{
				this._breadcrumb = new MVCViewBreadCrumb(null);
				this._breadcrumb.Id = "breadcrumb";
				this._breadcrumb.Controller = this;
				// The element list is created here rather than by the constructor call above, so
				// the label and link can be added in order, label first and then home link.
				this._breadcrumb._list = new List<MVCViewElement>();
				MVCViewLabel labelEvaluationManagement;
				labelEvaluationManagement = new MVCViewLabel("EvaluationManagement.Evaluation.WeightingModelManagement.BreadCrumb");
				labelEvaluationManagement.Controller = this;
				labelEvaluationManagement.Text = new StringValueWrapper("Evaluation Management");
				labelEvaluationManagement.CssClass = "BreadCrumbLabel";
				this._breadcrumb._list.Add(labelEvaluationManagement);
				MVCViewLink linkBreadCrumbHomeLnk;
				linkBreadCrumbHomeLnk = new MVCViewLink("EvaluationManagement.Common.Home.BreadCrumb");
				linkBreadCrumbHomeLnk.Controller = this;
				linkBreadCrumbHomeLnk.Text = new StringValueWrapper("Configuration Manager");
				linkBreadCrumbHomeLnk.CssClass = "BreadCrumbLink";
				this._breadcrumb._list.Add(linkBreadCrumbHomeLnk);
				// Clicking the home link redirects to the Default action of the Home controller in
				// the Common area of the same release.
				MVCViewElementRedirectToActionTrigger triggerRedirectToAction;
				triggerRedirectToAction = new MVCViewElementRedirectToActionTrigger();
				triggerRedirectToAction.Controller = this;
				triggerRedirectToAction.ActionName = "Default";
				triggerRedirectToAction.AreaName = "Common";
				triggerRedirectToAction.ControllerName = "Home";
				triggerRedirectToAction.ReleaseName = "EvaluationManagement";
				linkBreadCrumbHomeLnk.OnClick.Add(triggerRedirectToAction);
				// This matches the one code listed by BreadCrumbAvailabledScreenCodes.
				this._breadcrumb.ScreenCodes.Add("EvaluationManagement.Common.Home");
				// The view reads the breadcrumb under this key; the key is set only on the call
				// that builds the breadcrumb.
				base.ViewData["breadcrumbKey"] = this._breadcrumb;
			}
		}

		/// <summary>
		/// Creates the list on first call and returns that same instance afterwards, so a caller
		/// that changes it changes what every later call returns.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
				availableScreenCodes.Add("EvaluationManagement.Common.Home");
			}
			return availableScreenCodes;
		}
	}
}
