/*
 * Defines the base controller state for a math function management screen in the Evaluation area:
 * the fields that hold its view elements, the per-action posted parameters, and the fixed names
 * that identify the screen. The view elements sit in a table layout with a top row (perspective
 * toolbar with create, close and back controls), a middle row (search widget, titles, search
 * summary, result grid and custom query grid) and a bottom row (option, folder and tool link
 * boxes). Each search-related action keeps its own private copy of the same parameter set, so
 * values posted to one action never overwrite another's. GetAllMvcViewArguments turns the current
 * Model and some form elements into named arguments. OnBeforeInitializeElements runs base
 * initialization first and then registers the bulk action screen code.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.RepositoryObjects;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exception;
using Fenlalio.CommonLibrary.Common.Exception.Contract;
using Fenlalio.CommonLibrary.Common.Container.Context;
using Fenlalio.CommonLibrary.Services.Contracts.Exception;
using System.ServiceModel;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Extender.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Querybuilder.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Querybuilder.MVCServerDataProviders.DataStructures;
using Fenlalio.CommonLibrary.MvcLib.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Extender.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Querybuilder.Extender.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Extender.Models;
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class MathFunctionManagementControllerGenerated : EvaluationManagementManagementControllerBase<MathFunctionManagementModel>
    {
        /// <summary>
        /// Returned as-is by AreaName, ControllerName and ViewName below, so controller and view
        /// share the same name.
        /// </summary>
        private const string AREA_NAME = "Evaluation";
		private const string CONTROLLER_NAME = "MathFunctionManagement";
		private const string VIEW_NAME = "MathFunctionManagement";
		
		private MathFunctionManagementPerspectiveEnum? _currentPerspective;
        protected MVCViewForm _frmMainForm;
		protected MVCViewTable _tblMainTable;
		protected MVCViewTableRow _tblMainTableTrRowTop;
		protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
		/// <summary>
		/// The toolbar is typed by PerpectiveFoldersEnum, the same type
		/// GetPerpectiveFoldersSelectedItem returns, so its items and the reported selection come
		/// from one set of values.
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
		/// The screen carries two result grids: this standard grid for the normal result list and
		/// the dynamic grid below for custom query results. Each has its own paging style link.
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
		/// The bottom row holds three link boxes (options, folders, tools) separated by two
		/// separator cells. Only the options and folders boxes have dedicated link fields here.
		/// </summary>
		protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;
		protected MVCViewLink _lnkCreateBoxLink;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
		protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;
		protected MVCViewLink _lnkLastModifiedPerspectiveBoxLink;
		protected MVCViewLink _lnkAllPerspectiveBoxLink;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
		protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;
		
		/// <summary>
		/// Returns null at this level. A subclass overrides it to report which perspective folder
		/// the toolbar shows as selected.
		/// </summary>
		protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
		{
			return null;
		}
		
		private MathFunctionManagementPerspectiveEnum? _givenPerspective;
		
		/// <summary>
		/// Parameters posted to the 'Index' action. Every value type is nullable, so a value that
		/// was not posted stays null and is not confused with a real value such as page number 0 or
		/// a false flag.
		/// </summary>
		private string _indexAllWords2Search;
		private int? _indexPageNumber;
		private long? _indexStartIdx;
		private long? _indexEndIdx;
		private int? _indexCurrentPagingStyle;
		private bool? _indexDisplayAdvancedParams;
		/// <summary>
		/// The order parameter uses the Marketplace TenderingSupport search-order contract, made
		/// nullable like the other posted values.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.TenderingSupport.MathFunctionSearchOrderParamDataContract? _indexOrderParam;
		private bool? _indexSearchExecuted;
		private string _indexLabel;
		/// <summary>
		/// Sharing type for a saved search template, posted alongside the label of the search being
		/// saved.
		/// </summary>
		private Fenlalio.CommonLibrary.Services.Contracts.Common.TemplateSharingTypeDataContract? _indexTemplateSharingType;
		//POST params for action 'ChangePagingStyle'
		
		private string _changePagingStyleAllWords2Search;
		/// <summary>
		/// Same parameter set as 'Index', kept apart so changing the paging style reads only what
		/// that action received.
		/// </summary>
		private int? _changePagingStylePageNumber;
		private long? _changePagingStyleStartIdx;
		private long? _changePagingStyleEndIdx;
		private int? _changePagingStyleCurrentPagingStyle;
		private bool? _changePagingStyleDisplayAdvancedParams;
		private AlneDex.Services.Marketplace.Contracts.TenderingSupport.MathFunctionSearchOrderParamDataContract? _changePagingStyleOrderParam;
		private bool? _changePagingStyleSearchExecuted;
		private string _changePagingStyleLabel;
		private Fenlalio.CommonLibrary.Services.Contracts.Common.TemplateSharingTypeDataContract? _changePagingStyleTemplateSharingType;
		//POST params for action 'ResultListGoToPage'
		
		private string _resultListGoToPageAllWords2Search;
		/// <summary>
		/// Same parameter set again, for moving the result list to another page.
		/// </summary>
		private int? _resultListGoToPagePageNumber;
		private long? _resultListGoToPageStartIdx;
		private long? _resultListGoToPageEndIdx;
		private int? _resultListGoToPageCurrentPagingStyle;
		private bool? _resultListGoToPageDisplayAdvancedParams;
		private AlneDex.Services.Marketplace.Contracts.TenderingSupport.MathFunctionSearchOrderParamDataContract? _resultListGoToPageOrderParam;
		private bool? _resultListGoToPageSearchExecuted;
		private string _resultListGoToPageLabel;
		private Fenlalio.CommonLibrary.Services.Contracts.Common.TemplateSharingTypeDataContract? _resultListGoToPageTemplateSharingType;
		//POST params for action 'SaveSearchAjax'
		
		private string _saveSearchAjaxPopupModelKey;
		/// <summary>
		/// 'SaveSearchAjax' posts the full search state plus the popup model key declared just
		/// above. Only that key is exposed through a public property.
		/// </summary>
		private string _saveSearchAjaxAllWords2Search;
		private int? _saveSearchAjaxPageNumber;
		private long? _saveSearchAjaxStartIdx;
		private long? _saveSearchAjaxEndIdx;
		private int? _saveSearchAjaxCurrentPagingStyle;
		private bool? _saveSearchAjaxDisplayAdvancedParams;
		private AlneDex.Services.Marketplace.Contracts.TenderingSupport.MathFunctionSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
		private bool? _saveSearchAjaxSearchExecuted;
		private string _saveSearchAjaxLabel;
		private Fenlalio.CommonLibrary.Services.Contracts.Common.TemplateSharingTypeDataContract? _saveSearchAjaxTemplateSharingType;
		//POST params for action 'QuickSearchAjax'
		
		private string _quickSearchAjaxAllWords2Search;
		/// <summary>
		/// 'QuickSearchAjax' takes only the search words and the advanced-params flag. It posts no
		/// paging, ordering or template fields.
		/// </summary>
		private bool? _quickSearchAjaxDisplayAdvancedParams;
		//POST params for action 'AdvancedSearchAjax'
		
		private string _advancedSearchAjaxAllWords2Search;
		/// <summary>
		/// 'AdvancedSearchAjax' posts the full parameter set, like 'Index'.
		/// </summary>
		private int? _advancedSearchAjaxPageNumber;
		private long? _advancedSearchAjaxStartIdx;
		private long? _advancedSearchAjaxEndIdx;
		private int? _advancedSearchAjaxCurrentPagingStyle;
		private bool? _advancedSearchAjaxDisplayAdvancedParams;
		private AlneDex.Services.Marketplace.Contracts.TenderingSupport.MathFunctionSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
		private bool? _advancedSearchAjaxSearchExecuted;
		private string _advancedSearchAjaxLabel;
		private Fenlalio.CommonLibrary.Services.Contracts.Common.TemplateSharingTypeDataContract? _advancedSearchAjaxTemplateSharingType;
		
		//POST params for action 'Folder'
		private string _folderFolderName;
		/// <summary>
		/// Folder name and code for the 'Folder' action. Unlike the search parameters, these and
		/// the 'DeleteFolder' pair are readable and settable through the public properties below.
		/// </summary>
		private string _folderFolderCode;
		//POST params for action 'DeleteFolder'
		private string _deleteFolderFolderName;
		private string _deleteFolderFolderCode;

        List<String> availableScreenCodes = new List<string>();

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
        /// Hard-coded as ReleaseName, AreaName and ControllerName joined by dots
        /// ("EvaluationManagement" + "." + "Evaluation" + "." + "MathFunctionManagement"). Changing
        /// one of those constants does not change this string.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "EvaluationManagement.Evaluation.MathFunctionManagement";
            }
        }

        /// <summary>
        /// Returns a constant false for this screen.
        /// </summary>
        public override bool ModelStorageEnabled
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Builds the named arguments from three kinds of source. Model values are turned into
        /// strings with ToString when the collection is created, so they hold the state at that
        /// moment. The allWords2Search, label and templateSharingType values point at form elements
        /// through lambdas, so each field is read only when the lambda runs, not when the
        /// collection is built. displayAdvancedParams is a literal client-side jQuery expression
        /// that tests whether the element with id trAdvancedSearchParams is visible, so its value
        /// comes from the browser. startIndex/startIdx and endIndex/endIdx are sent twice under two
        /// names with the same Model value, so a reader expecting either name gets the same number.
        /// </summary>
        private MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            return new MVCViewArgumentCollection(
																	new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) }, new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }, new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2SearchAdvanced}}, new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString()) }, new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString()) }, new MVCViewArgument() { Name = "startIdx", Value = new StringValueWrapper(Model.StartIndex.ToString()) }, new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString()) }, new MVCViewArgument() { Name = "endIdx", Value = new StringValueWrapper(Model.EndIndex.ToString()) }, new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) }, new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") {AvoidCommas=true}, AvoidEncode = true}, new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) }, new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString()) }, new MVCViewArgument() { Name = "label", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtLabel}}, new MVCViewArgument() { Name = "templateSharingType", Value = new MVCViewFormElementArgumentValue() { Element = () => _selTemplateSharingType}}
															);
        }

		/// <summary>
		/// Exposes the popup model key posted to 'SaveSearchAjax'.
		/// </summary>
		public string SaveSearchAjaxPopupModelKey
		{
			get { return _saveSearchAjaxPopupModelKey; }
			set { _saveSearchAjaxPopupModelKey = value; }
		}
		/// <summary>
		/// The folder name and code for 'Folder' and 'DeleteFolder' are exposed as plain read/write
		/// pairs over their backing fields, with no checks.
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
		/// <summary>
		/// Calls the base implementation before adding its own screen code, so base initialization
		/// comes first.
		/// </summary>
		public override void OnBeforeInitializeElements()
        {
			base.OnBeforeInitializeElements();
			// When the controller runs nested under a parent, the bulk action screen code goes
			// into the parent's IncludedScreenCodes. Otherwise it goes into this controller's own
			// collection. Either way exactly one collection receives it.
			if(ParentController != null)
			{
				this.ParentController.IncludedScreenCodes.AddIfNew("EvaluationManagement.Evaluation.MathFunctionManagementBulkAction");
			}
			else
			{
				this.IncludedScreenCodes.AddIfNew("EvaluationManagement.Evaluation.MathFunctionManagementBulkAction");
			}
        }
    }
}
