/*
 * Supplies the fixed identity of the procedure documents catalog management screen: release, area,
 * controller, view, screen code and master page names. It also declares the protected view-element
 * fields of its layout and groups of private nullable fields whose prefixes match the screen's
 * actions. GetAllMvcViewArguments builds the named arguments a trigger sends back, taking each
 * value in one of three ways: from the Model when the collection is built, from a form element, or
 * from a script run in the browser. OnBeforeInitializeElements registers the bulk-action screen
 * code on the parent controller when one exists, and on this controller otherwise.
 */
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.DataHelpers;
using Fenlalio.CommonLibrary.Common.FunctionalUtils;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Modals;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tabs.Generated;
using AlneDex.ProcurementProcedureDocuments.MetaModel;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	public abstract partial class ProcedureDocumentsCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureDocumentsCatalogManagementModel>
	{
		/// <summary>
		/// Returned by AreaName. The same text is also written literally inside ScreenCode, so
		/// changing it here does not change the screen code.
		/// </summary>
		private const string AREA_NAME = "ProcedureProfile";
		/// <summary>
		/// Returned by ControllerName. Like AREA_NAME, it is repeated literally inside ScreenCode.
		/// </summary>
		private const string CONTROLLER_NAME = "ProcedureDocumentsCatalogManagement";
		/// <summary>
		/// Returned by ViewName. It holds the same text as CONTROLLER_NAME, but the two are
		/// separate constants and can be changed apart.
		/// </summary>
		private const string VIEW_NAME = "ProcedureDocumentsCatalogManagement";
		/// <summary>
		/// Nullable, so it holds null until something assigns a perspective.
		/// </summary>
		private ProcedureDocumentsCatalogManagementPerspectiveEnum? _currentPerspective;
		#region member variables and default constructor.
		/// <summary>
		/// Each field name joins the names of the elements that contain it. For example,
		/// _tblMainTableTrRowTopTdCell1 is typed as a table cell and _tblMainTableTrRowTop as a
		/// table row.
		/// </summary>
		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _tblMainTable;
		protected MVCViewTableRow _tblMainTableTrRowTop;
		protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
		/// <summary>
		/// The toolbar widget is typed over PerpectiveFoldersEnum, the same enum whose nullable
		/// value GetPerpectiveFoldersSelectedItem returns.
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
		protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
		/// <summary>
		/// GetAllMvcViewArguments reads the allWords2Search argument from
		/// _txtAllWords2SearchAdvanced, declared next, not from this box.
		/// </summary>
		protected MVCViewTextBox _txtAllWords2Search;
		protected MVCViewTextBox _txtAllWords2SearchAdvanced;
		/// <summary>
		/// Supplies the catalogVersion argument through a form-element argument value.
		/// </summary>
		protected MVCViewTextBox _txtCatalogVersion;
		/// <summary>
		/// Together with _dtmbCreateDateTo, supplies the createDateFrom and createDateTo arguments.
		/// </summary>
		protected MVCViewDateTimeBox _dtmbCreateDateFrom;
		protected MVCViewDateTimeBox _dtmbCreateDateTo;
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
		/// The fixed grid and the dynamic grid below each have their own change-paging-style link
		/// field.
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
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
		protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;
		protected MVCViewLink _lnkLastModifiedProcedureDocumentsCatalogsPerspectiveBoxLink;
		protected MVCViewLink _lnkAllProcedureDocumentsCatalogsPerspectiveBoxLink;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
		protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;
		private ProcedureDocumentsCatalogManagementPerspectiveEnum? _givenPerspective;
		/// <summary>
		/// The eleven _index fields share their names with arguments built in
		/// GetAllMvcViewArguments. Page numbers are int?, start and end indexes are long?, the
		/// order parameter is the nullable search-order data contract, and the create dates are
		/// DateTime?.
		/// </summary>
		private string _indexAllWords2Search;
		private int? _indexPageNumber;
		private long? _indexStartIdx;
		private long? _indexEndIdx;
		private int? _indexCurrentPagingStyle;
		private bool? _indexDisplayAdvancedParams;
		private ProcedureDocumentsCatalogIndexedSearchOrderParamDataContract? _indexOrderParam;
		private bool? _indexSearchExecuted;
		private int? _indexCatalogVersion;
		private DateTime? _indexCreateDateFrom;
		private DateTime? _indexCreateDateTo;
		/// <summary>
		/// Same eleven parameters as the _index group, under the changePagingStyle prefix.
		/// </summary>
		private string _changePagingStyleAllWords2Search;
		private int? _changePagingStylePageNumber;
		private long? _changePagingStyleStartIdx;
		private long? _changePagingStyleEndIdx;
		private int? _changePagingStyleCurrentPagingStyle;
		private bool? _changePagingStyleDisplayAdvancedParams;
		private ProcedureDocumentsCatalogIndexedSearchOrderParamDataContract? _changePagingStyleOrderParam;
		private bool? _changePagingStyleSearchExecuted;
		private int? _changePagingStyleCatalogVersion;
		private DateTime? _changePagingStyleCreateDateFrom;
		private DateTime? _changePagingStyleCreateDateTo;
		/// <summary>
		/// Same eleven parameters again, under the resultListGoToPage prefix.
		/// </summary>
		private string _resultListGoToPageAllWords2Search;
		private int? _resultListGoToPagePageNumber;
		private long? _resultListGoToPageStartIdx;
		private long? _resultListGoToPageEndIdx;
		private int? _resultListGoToPageCurrentPagingStyle;
		private bool? _resultListGoToPageDisplayAdvancedParams;
		private ProcedureDocumentsCatalogIndexedSearchOrderParamDataContract? _resultListGoToPageOrderParam;
		private bool? _resultListGoToPageSearchExecuted;
		private int? _resultListGoToPageCatalogVersion;
		private DateTime? _resultListGoToPageCreateDateFrom;
		private DateTime? _resultListGoToPageCreateDateTo;
		/// <summary>
		/// The only field of the saveSearchAjax group exposed through a public property,
		/// SaveSearchAjaxPopupModelKey. The other eleven repeat the _index set.
		/// </summary>
		private string _saveSearchAjaxPopupModelKey;
		private string _saveSearchAjaxAllWords2Search;
		private int? _saveSearchAjaxPageNumber;
		private long? _saveSearchAjaxStartIdx;
		private long? _saveSearchAjaxEndIdx;
		private int? _saveSearchAjaxCurrentPagingStyle;
		private bool? _saveSearchAjaxDisplayAdvancedParams;
		private ProcedureDocumentsCatalogIndexedSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
		private bool? _saveSearchAjaxSearchExecuted;
		private int? _saveSearchAjaxCatalogVersion;
		private DateTime? _saveSearchAjaxCreateDateFrom;
		private DateTime? _saveSearchAjaxCreateDateTo;
		/// <summary>
		/// This group has only two fields: the search words and the advanced-parameters flag.
		/// </summary>
		private string _quickSearchAjaxAllWords2Search;
		private bool? _quickSearchAjaxDisplayAdvancedParams;
		/// <summary>
		/// The advancedSearchAjax group repeats the full eleven-field set.
		/// </summary>
		private string _advancedSearchAjaxAllWords2Search;
		private int? _advancedSearchAjaxPageNumber;
		private long? _advancedSearchAjaxStartIdx;
		private long? _advancedSearchAjaxEndIdx;
		private int? _advancedSearchAjaxCurrentPagingStyle;
		private bool? _advancedSearchAjaxDisplayAdvancedParams;
		private ProcedureDocumentsCatalogIndexedSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
		private bool? _advancedSearchAjaxSearchExecuted;
		private int? _advancedSearchAjaxCatalogVersion;
		private DateTime? _advancedSearchAjaxCreateDateFrom;
		private DateTime? _advancedSearchAjaxCreateDateTo;
		/// <summary>
		/// Exposed through FolderFolderName, and _folderFolderCode through FolderFolderCode.
		/// </summary>
		private string _folderFolderName;
		private string _folderFolderCode;
		/// <summary>
		/// Exposed through DeleteFolderFolderName and DeleteFolderFolderCode.
		/// </summary>
		private string _deleteFolderFolderName;
		private string _deleteFolderFolderCode;
		/// <summary>
		/// Has no initializer, so it starts as null.
		/// </summary>
		private List<string> availableScreenCodes;
		#endregion
		#region Widgets perspective folders methods
		/// <summary>
		/// Virtual, so a derived controller can return a selected folder. This body returns null,
		/// meaning no folder is selected.
		/// </summary>
		protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
		{
			return null;
		}
		#endregion
		#region start properties.
		/// <summary>
		/// ScreenCode begins with this value followed by the area and controller names, joined by
		/// dots: "BusinessLine" + "." + "ProcedureProfile" + "." +
		/// "ProcedureDocumentsCatalogManagement".
		/// </summary>
		public override string ReleaseName
		{
			get { return "BusinessLine"; }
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
		/// A literal string, not built from ReleaseName, AREA_NAME and CONTROLLER_NAME, so it must
		/// be edited by hand if any of those change.
		/// </summary>
		public override string ScreenCode
		{
			get { return "BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogManagement"; }
		}

		/// <summary>
		/// Overridden to return false for this screen.
		/// </summary>
		public override bool ModelStorageEnabled
		{
			get { return false; }
		}

		/// <summary>
		/// Plain pass-through to _saveSearchAjaxPopupModelKey, with no checks on get or set.
		/// </summary>
		public string SaveSearchAjaxPopupModelKey
		{
			get { return _saveSearchAjaxPopupModelKey; }
			set { _saveSearchAjaxPopupModelKey = value; }
		}

		/// <summary>
		/// Like the three properties after it, this reads and writes its backing field directly, so
		/// null or empty values are stored as given.
		/// </summary>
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
		#endregion
		#region Method to load arguments. This method is being used to add arguments to the argument collection.
		/// <summary>
		/// Builds fifteen named arguments of three kinds. StringValueWrapper values call ToString
		/// on Model members when this method runs, so they reflect the model at that moment.
		/// MVCViewFormElementArgumentValue values hold a lambda that returns a field, so the field
		/// is read only when the lambda is called and an element assigned later is still picked up.
		/// displayAdvancedParams is a script expression.
		/// </summary>
		private MVCViewArgumentCollection GetAllMvcViewArguments()
		{
			// The argument list also sends Model.StartIndex twice, as startIndex and startIdx, and
			// Model.EndIndex twice, as endIndex and endIdx. Dropping either name of a pair changes
			// what arrives under that name.
			return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
			{
				#region perspective
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
				{
					// This is the first argument. displayAdvancedParams, further down, is the only
					// one whose value is a jQuery expression: it is worked out in the browser,
					// reporting whether the element with id trAdvancedSearchParams is visible.
					// That value is set with AvoidCommas and AvoidEncode.
					Name = ("perspective"),
					Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPerspective.ToString())
				},
				#endregion
				#region initAction
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
				{
					Name = ("initAction"),
					Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.InitAction.ToString())
				},
				#endregion
				#region allWords2Search
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
				{
					Name = ("allWords2Search"),
					Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
					{
						Element = () => _txtAllWords2SearchAdvanced
					}
				},
				#endregion
				#region pageNumber
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
				{
					Name = ("pageNumber"),
					Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.PageNumber.ToString())
				},
				#endregion
				#region startIndex
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
				{
					Name = ("startIndex"),
					Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.StartIndex.ToString())
				},
				#endregion
				#region startIdx
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
				{
					Name = ("startIdx"),
					Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.StartIndex.ToString())
				},
				#endregion
				#region endIndex
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
				{
					Name = ("endIndex"),
					Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.EndIndex.ToString())
				},
				#endregion
				#region endIdx
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
				{
					Name = ("endIdx"),
					Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.EndIndex.ToString())
				},
				#endregion
				#region currentPagingStyle
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
				{
					Name = ("currentPagingStyle"),
					Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPagingStyle.ToString())
				},
				#endregion
				#region displayAdvancedParams
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
				{
					Name = ("displayAdvancedParams"),
					Value = new MVCViewLiteralArgumentValue(("$('#trAdvancedSearchParams').is(':visible')")) { AvoidCommas = true },
					AvoidEncode = true
				},
				#endregion
				#region orderParam
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
				{
					Name = ("orderParam"),
					Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
				},
				#endregion
				#region searchExecuted
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
				{
					Name = ("searchExecuted"),
					Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.SearchExecuted.ToString())
				},
				#endregion
				#region catalogVersion
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
				{
					Name = ("catalogVersion"),
					Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
					{
						Element = () => _txtCatalogVersion
					}
				},
				#endregion
				#region createDateFrom
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
				{
					Name = ("createDateFrom"),
					Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
					{
						Element = () => _dtmbCreateDateFrom
					}
				},
				#endregion
				#region createDateTo
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
				{
					Name = ("createDateTo"),
					Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
					{
						Element = () => _dtmbCreateDateTo
					}
				},
				#endregion
			});
		}
		#endregion
		#region Page Title method.

		/// <summary>
		/// Fixes the master page for this screen to "Dashboard".
		/// </summary>
		protected override string MasterPageName
		{
			get
			{
				return "Dashboard";
			}
		}

		#endregion
		#region Included screen codes.
		/// <summary>
		/// Runs the base behaviour first, then records that the bulk-action screen is included with
		/// this one.
		/// </summary>
		public override void OnBeforeInitializeElements()
		{
			base.OnBeforeInitializeElements();
			// When this controller is nested under a parent, the screen code goes on the parent's
			// IncludedScreenCodes list instead of its own.
			if (ParentController != null)
			{
				ParentController.IncludedScreenCodes.AddIfNew("BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogManagementBulkAction");
				// Returning here keeps the code off this controller's own list when a parent
				// exists, so exactly one of the two lists receives it.
				return;
			}
			// Reached only when ParentController is null, so a top-level controller records the
			// bulk-action screen code itself.
			IncludedScreenCodes.AddIfNew("BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogManagementBulkAction");
		}
		#endregion
	}
}
