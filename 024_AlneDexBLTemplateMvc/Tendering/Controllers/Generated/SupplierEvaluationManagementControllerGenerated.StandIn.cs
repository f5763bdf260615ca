// Stand-in for the product's own code: the piece of the generated supplier evaluation management controller that holds what the
// first commit's pieces name but do not hold (its view and release names and area, its full action name, the buttons of its
// perspective folders' tool bar, none selected, the fields of its elements and of its actions' arguments, its screen codes list),
// as the procedure reply management's piece holds them; and the members of its generated base that no piece holds: the bodies of
// its Index, QuickSearchAjax, AdvancedSearchAjax, ResetSearchAjax and ChangePagingStyle and the advanced search's arguments'
// processing, the Folder action that its perspective box links call (the buyer catalog management's
// ProcessAdvancedSearchAjaxBoundArguments piece holds its like), in the form the same generator gives its sibling (the supplier
// evaluation questionnaire management's QuickSearchAjax, ChangePagingStyleInternal and PerformSearch pieces), and the members
// that render its grids, fields and search widget, in the generator's form (part 001's evaluation matrix management's
// PerformSearch piece).
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;

    public abstract partial class SupplierEvaluationManagementControllerGenerated
    {
        /// <summary>
        /// Area name held as a private constant; the view and release names below are exposed
        /// through overridable properties instead.
        /// </summary>
        private const string AREA_NAME = "Tendering";

        // The buttons of the perspective folders' tool bar.
        protected enum PerpectiveFoldersEnum
        {
            /// <summary>
            /// The only button of the perspective folders' tool bar, so its selectable item is
            /// either Back or nothing.
            /// </summary>
            Back = 0
        }

        /// <summary>
        /// No tool bar button is marked as selected here; an override can return Back to highlight
        /// it.
        /// </summary>
        protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            return null;
        }

        /// <summary>
        /// The same "BusinessLine" text is passed again as a literal to CreditViewAction in Folder.
        /// </summary>
        public override string ReleaseName { get { return "BusinessLine"; } }

        /// <summary>
        /// IndexInternal and Folder both render the full view by this name together with Model.
        /// </summary>
        public override string ViewName { get { return "SupplierEvaluationManagement"; } }

        // The key its elements' names begin with (as the other pieces name them: "BusinessLine.Tendering.SupplierEvaluationManagement.<element>").
        protected string FullActionName { get { return "BusinessLine.Tendering.SupplierEvaluationManagement"; } }

        private List<string> availableScreenCodes;

        // The fields of its elements and of its actions' arguments (their types as the pieces' initializers and actions give them).
        protected string _advancedSearchAjaxAllWords2Search;
        /// <summary>
        /// Each action has its own set of argument fields, named by the action as a prefix.
        /// ProcessAdvancedSearchAjaxBoundArguments copies the advancedSearchAjax set into the
        /// model: top-level values such as PageNumber go onto Model, and the search values go into
        /// Model.SearchCriteria.
        /// </summary>
        protected DateTime? _advancedSearchAjaxCreateDateFrom;
        protected DateTime? _advancedSearchAjaxCreateDateTo;
        protected int? _advancedSearchAjaxCurrentPagingStyle;
        protected bool? _advancedSearchAjaxDisplayAdvancedParams;
        protected string _advancedSearchAjaxDocumentUniqueIdentifier;
        protected long? _advancedSearchAjaxEndIdx;
        protected SupplierEvaluationLocationDataContract? _advancedSearchAjaxEvaluationLocation;
        protected SupplierEvaluationIndexedSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
        protected int? _advancedSearchAjaxPageNumber;
        protected string _advancedSearchAjaxReference;
        protected string _advancedSearchAjaxRequestName;
        protected bool? _advancedSearchAjaxSearchExecuted;
        protected long? _advancedSearchAjaxStartIdx;
        protected string _advancedSearchAjaxSupplierCompany;
        protected string _advancedSearchAjaxUniqueIdentifier;
        protected MVCViewButton _btnGoButton;
        protected MVCViewButton _btnSearchButton;
        protected string _changePagingStyleAllWords2Search;
        protected DateTime? _changePagingStyleCreateDateFrom;
        protected DateTime? _changePagingStyleCreateDateTo;
        protected int? _changePagingStyleCurrentPagingStyle;
        protected bool? _changePagingStyleDisplayAdvancedParams;
        protected string _changePagingStyleDocumentUniqueIdentifier;
        protected long? _changePagingStyleEndIdx;
        protected SupplierEvaluationLocationDataContract? _changePagingStyleEvaluationLocation;
        protected SupplierEvaluationIndexedSearchOrderParamDataContract? _changePagingStyleOrderParam;
        protected int? _changePagingStylePageNumber;
        protected string _changePagingStyleReference;
        protected string _changePagingStyleRequestName;
        protected bool? _changePagingStyleSearchExecuted;
        protected long? _changePagingStyleStartIdx;
        protected string _changePagingStyleSupplierCompany;
        protected string _changePagingStyleUniqueIdentifier;
        /// <summary>
        /// Folder sets this from its perspective argument before any credit or meta-action check
        /// runs.
        /// </summary>
        protected SupplierEvaluationManagementPerspectiveEnum? _currentPerspective;
        protected string _deleteFolderFolderCode;
        protected string _deleteFolderFolderName;
        protected MVCViewDateTimeBox _dtmbCreateDateFrom;
        protected MVCViewDateTimeBox _dtmbCreateDateTo;
        /// <summary>
        /// Folder sets this and _folderFolderName from its arguments on every call, even when the
        /// action is then refused.
        /// </summary>
        protected string _folderFolderCode;
        protected string _folderFolderName;
        protected MVCViewForm _frmMainForm;
        protected SupplierEvaluationManagementPerspectiveEnum? _givenPerspective;
        /// <summary>
        /// RefreshCustomSearchGrid renders this grid straight into the response after
        /// SetCustomSearchGridState has run.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewDynamicGrid _grdCustomQueryResultGrid;
        protected MVCViewLink _grdCustomQueryResultGridLnkLinkChangePagingStyle;
        protected string _indexAllWords2Search;
        protected DateTime? _indexCreateDateFrom;
        protected DateTime? _indexCreateDateTo;
        protected int? _indexCurrentPagingStyle;
        protected bool? _indexDisplayAdvancedParams;
        protected string _indexDocumentUniqueIdentifier;
        protected long? _indexEndIdx;
        protected SupplierEvaluationLocationDataContract? _indexEvaluationLocation;
        protected SupplierEvaluationIndexedSearchOrderParamDataContract? _indexOrderParam;
        protected int? _indexPageNumber;
        protected string _indexReference;
        protected string _indexRequestName;
        protected bool? _indexSearchExecuted;
        protected long? _indexStartIdx;
        protected string _indexSupplierCompany;
        protected string _indexUniqueIdentifier;
        protected MVCViewLink _lnkAdvancedSearch;
        protected MVCViewLink _lnkAllSupplierEvaluationsPerspectiveBoxLink;
        protected MVCViewLink _lnkCollapseFields;
        protected MVCViewLink _lnkDeleteBoxLink;
        protected MVCViewLink _lnkLastModifiedSupplierEvaluationsPerspectiveBoxLink;
        protected string _quickSearchAjaxAllWords2Search;
        /// <summary>
        /// The quick search binds only the typed words and the advanced-panel flag; it has no
        /// paging, ordering or criteria fields of its own.
        /// </summary>
        protected bool? _quickSearchAjaxDisplayAdvancedParams;
        protected string _resultListGoToPageAllWords2Search;
        protected DateTime? _resultListGoToPageCreateDateFrom;
        protected DateTime? _resultListGoToPageCreateDateTo;
        protected int? _resultListGoToPageCurrentPagingStyle;
        protected bool? _resultListGoToPageDisplayAdvancedParams;
        protected string _resultListGoToPageDocumentUniqueIdentifier;
        protected long? _resultListGoToPageEndIdx;
        protected SupplierEvaluationLocationDataContract? _resultListGoToPageEvaluationLocation;
        protected SupplierEvaluationIndexedSearchOrderParamDataContract? _resultListGoToPageOrderParam;
        protected int? _resultListGoToPagePageNumber;
        protected string _resultListGoToPageReference;
        protected string _resultListGoToPageRequestName;
        protected bool? _resultListGoToPageSearchExecuted;
        protected long? _resultListGoToPageStartIdx;
        protected string _resultListGoToPageSupplierCompany;
        protected string _resultListGoToPageUniqueIdentifier;
        protected string _saveSearchAjaxAllWords2Search;
        protected DateTime? _saveSearchAjaxCreateDateFrom;
        protected DateTime? _saveSearchAjaxCreateDateTo;
        protected int? _saveSearchAjaxCurrentPagingStyle;
        protected bool? _saveSearchAjaxDisplayAdvancedParams;
        protected string _saveSearchAjaxDocumentUniqueIdentifier;
        protected long? _saveSearchAjaxEndIdx;
        protected SupplierEvaluationLocationDataContract? _saveSearchAjaxEvaluationLocation;
        protected SupplierEvaluationIndexedSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
        protected int? _saveSearchAjaxPageNumber;
        /// <summary>
        /// Save search is the only action with a popup model key among its arguments.
        /// </summary>
        protected string _saveSearchAjaxPopupModelKey;
        protected string _saveSearchAjaxReference;
        protected string _saveSearchAjaxRequestName;
        protected bool? _saveSearchAjaxSearchExecuted;
        protected long? _saveSearchAjaxStartIdx;
        protected string _saveSearchAjaxSupplierCompany;
        protected string _saveSearchAjaxUniqueIdentifier;
        protected MVCViewSelect _selEvaluationLocation;
        protected MVCViewTable _tblMainTable;
        protected MVCViewTableRow _tblMainTableTrRowBottom;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
        protected MVCViewTable _tblMainTableTrRowBottomTdCell1TblForm;
        protected MVCViewTableRow _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;
        protected MVCViewTableRow _tblMainTableTrRowMiddle;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
        protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
        /// <summary>
        /// UpdateSearchWidget sets its ShowAdvancedSearch flag from the model, and
        /// WriteSearchWidget renders it on its own.
        /// </summary>
        protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
        protected MVCViewTableRow _tblMainTableTrRowTop;
        protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
        /// <summary>
        /// The tool bar is typed by PerpectiveFoldersEnum, so its items are the enum's members.
        /// </summary>
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
        protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
        protected MVCViewTextBox _txtAllWords2Search;
        protected MVCViewTextBox _txtAllWords2SearchAdvanced;
        protected MVCViewTextBox _txtDocumentUniqueIdentifier;
        protected MVCViewTextBox _txtReference;
        protected MVCViewTextBox _txtRequestName;
        protected MVCViewTextBox _txtSupplierCompany;
        protected MVCViewTextBox _txtUniqueIdentifier;

        #region Executed Action Methods

        /// <summary>
        /// Builds the model first, then the elements, and clears the title fields before returning
        /// the full view. A full page load therefore starts with no quick or advanced search title
        /// text.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            this.InitModel();
            InitializeElements();
            CleanUpTitleFields();
            return View(this.ViewName, Model);
        }

        /// <summary>
        /// Runs a quick search as an Ajax call. It resets paging to the first page, validates,
        /// searches, refreshes the grid at page 0, sets the titles and widget, and writes the form
        /// table's HTML straight into the response. It returns EmptyResult because the markup has
        /// already been written; on failed validation only a warning is added and nothing is
        /// rendered.
        /// </summary>
        protected virtual ActionResult QuickSearchAjaxInternal()
        {
            // False here, so UpdateSearchWidget later hides the advanced search part of the
            // widget.
            Model.DisplayAdvancedParams.Value = false;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            // The first page spans StartIndex 1 to the configured page size; with
            // DefaultGridPageSize set to "20", EndIndex becomes 20. Int32.Parse throws if the
            // setting is missing or not a number.
            Model.EndIndex.Value = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // When the criteria fail validation, the warning tells the user the minimum number of
            // characters from CommonSettings, and the search is not run.
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Warning, String.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            PerformSearch(false);
            // Makes sure the form table exists before the grid is refreshed and before
            // WriteFieldsPartial renders it; without it the render below would have no element.
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);
            // Clears the advanced title so that only the quick search title shows.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            // Appends the typed words to the existing title text; for example "Results" with the
            // words steel becomes "Results 'steel' (". The parenthesis is left open in this text.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + (string)Model.SearchCriteria.Value.AllWords2Search + "' (");

            // Reads DisplayAdvancedParams, which was set to false above, so the value it needs is
            // always present here.
            UpdateSearchWidget();

            WriteFieldsPartial();
            return new EmptyResult();
        }

        /// <summary>
        /// Same flow as the quick search, with three differences: it shows the advanced widget
        /// part, clears the quick search title instead of the advanced one, and appends no search
        /// words to any title.
        /// </summary>
        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
            Model.DisplayAdvancedParams.Value = true;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Warning, String.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            PerformSearch(false);
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            UpdateSearchWidget();

            WriteFieldsPartial();
            return new EmptyResult();
        }

        /// <summary>
        /// Copies every advancedSearchAjax field into the model without checks, so a field left
        /// null by binding also sets its model value to null. Model.SearchCriteria.Value must
        /// already hold an object, or these assignments fail.
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
            Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
            Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
            Model.SearchCriteria.Value.UniqueIdentifier.Value = _advancedSearchAjaxUniqueIdentifier;
            Model.SearchCriteria.Value.Reference.Value = _advancedSearchAjaxReference;
            Model.SearchCriteria.Value.EvaluationLocation.Value = _advancedSearchAjaxEvaluationLocation;
            Model.SearchCriteria.Value.RequestName.Value = _advancedSearchAjaxRequestName;
            Model.SearchCriteria.Value.SupplierCompany.Value = _advancedSearchAjaxSupplierCompany;
            Model.SearchCriteria.Value.DocumentUniqueIdentifier.Value = _advancedSearchAjaxDocumentUniqueIdentifier;
            Model.SearchCriteria.Value.CreateDateFrom.Value = _advancedSearchAjaxCreateDateFrom;
            Model.SearchCriteria.Value.CreateDateTo.Value = _advancedSearchAjaxCreateDateTo;
        }

        /// <summary>
        /// Accepts both GET and POST. It stores its arguments, prepares the model, and runs
        /// FolderInternal only when the credit check and the before meta-action both pass.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult Folder(SupplierEvaluationManagementPerspectiveEnum? perspective, string folderName, string folderCode)
        {
            _currentPerspective = perspective;
            _folderFolderName = folderName;
            _folderFolderCode = folderCode;
            // With model storage on, the current context URL is refreshed on every call, before
            // any check.
            if (ModelStorageEnabled)
            {
                UpdateCurrentContextUrl();
            }
            // With model storage off and no model yet, a new model is built and given the page
            // name from the screen's label sentence.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel(false);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Supplier Evaluation Management"));
            }

            // Stays EmptyResult on the failure paths of an Ajax call, so nothing is rendered.
            ActionResult result = new EmptyResult();
            // The credit check uses a key without the screen code, while the credit recorded below
            // prefixes ScreenCode.
            if (HasCreditsToPerformAction("SupplierEvaluationManagement.Folder"))
            {
                if (ExecuteBeforeActionMetaAction("Folder"))
                {
                    result = FolderInternal();
                    // The after meta-action runs whether or not the action succeeded; only the
                    // credit recording depends on IsActionSuccesful.
                    ExecuteAfterActionMetaAction("Folder");
                    if (IsActionSuccesful())
                    {
                        // The action key is ScreenCode followed by
                        // ".SupplierEvaluationManagement.Folder"; with a screen code of X it
                        // becomes "X.SupplierEvaluationManagement.Folder".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SupplierEvaluationManagement.Folder", "SupplierEvaluationManagement", "BusinessLine");
                    }
                    // Returning here means the full-view rendering below runs only after a refused
                    // credit check or a failed before meta-action.
                    return result;
                }
                AddExecuteBeforeActionFailedMessage("Folder");
            }
            else
            {
                AddCreditsInsufficientMessage();
            }
            // A plain request that was refused still receives the full page, carrying the message
            // that was just added; an Ajax request receives EmptyResult.
            if (!Request.IsAjaxRequest())
            {
                InitializeElements();
                result = View(ViewName, Model);
            }
            return result;
        }

        /// <summary>
        /// Switches the paging style between 0 and 1 and goes back to the first page. Any value
        /// other than 0, including null, becomes 0; for example a style of 1 becomes 0, and 0
        /// becomes 1.
        /// </summary>
        protected virtual ActionResult ChangePagingStyleInternal()
        {
            Model.PageNumber.Value = 0;
            if (Model.CurrentPagingStyle.Value == 0)
            {
                Model.CurrentPagingStyle.Value = 1;
            }
            else
            {
                Model.CurrentPagingStyle.Value = 0;
            }
            // PageNumber was set to 0 just above, so reading .Value.Value cannot meet a null here.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

        /// <summary>
        /// With model storage on, the criteria are always replaced by a new empty object. With it
        /// off, the existing object is kept unless it is null; ResetManagement(false) then runs in
        /// both cases.
        /// </summary>
        protected virtual ActionResult ResetSearchAjaxInternal()
        {
            if (Model.SearchCriteria.Value == null || this.ModelStorageEnabled)
            {
                Model.SearchCriteria.Value = new SupplierEvaluationIndexedSearchQueryParametersModel();
            }

            ResetManagement(false);
            return new EmptyResult();
        }

        /// <summary />
        public virtual void RefreshCustomSearchGrid(int pageNumber)
        {
            // Records the current URL, stores the requested page, ensures the form table exists
            // and sets the grid's state, then writes only the custom query grid's HTML to the
            // response.
            this.UpdateCurrentContextUrl();
            Model.PageNumber.Value = pageNumber;
            this.InitializeFieldsPartial();
            this.SetCustomSearchGridState();

            using (System.Web.UI.HtmlTextWriter output = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _grdCustomQueryResultGrid.Render(output);
            }
        }

        #endregion

        #region Widget methods

        /// <summary />
        public virtual void UpdateSearchWidget()
        {
            // Needs DisplayAdvancedParams to hold a value. Both search actions set it before
            // calling here; a call made with no value set reads .Value on an empty nullable.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch =
                        this.Model.DisplayAdvancedParams.Value.Value;
        }

        #endregion

        #region Elements initializing

        /// <summary />
        protected virtual void InitializeFieldsPartial()
        {
            // Builds the form table only the first time; later calls reuse the same element on
            // this controller instance.
            if (this._tblMainTableTrRowMiddleTdCell1TblForm == null)
                InitializeMainTableRowMiddleCell1FormElement();
            return;
        }

        #endregion

        #region Writing Methods

        /// <summary />
        public virtual void WriteFieldsPartial()
        {
            // Renders the form table, including the grid and widget rows inside it, straight into
            // the response. InitializeFieldsPartial must have run first so the table is not null.
            using (System.Web.UI.HtmlTextWriter output = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblForm.Render(output);
            }
        }

        /// <summary />
        public virtual void WriteSearchWidget()
        {
            // Renders only the search widget, for a caller that refreshes the widget without the
            // rest of the form.
            using (System.Web.UI.HtmlTextWriter output = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(output);
            }
        }

        #endregion
    }
}
