/*
 * Handles the holiday management screen's GET Index entry points and its PrintPDF post. Index
 * copies query-string arguments into controller fields; when model storage is enabled, it builds a
 * new model, allocates its search criteria and result trees, copies those fields in, then fills
 * remaining defaults. Both actions pass through the same gate: a credit check, a before-action
 * meta action, the internal handler, the after-action meta action and, on success, a view credit.
 * When either check fails, a message is added: non-AJAX requests get the view re-rendered, while
 * AJAX requests get an empty result. CleanElements drops the view's control references in one
 * pass.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Models;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.TreeModel;
    using Fenlalio.CommonLibrary.MvcBase.Resources;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using System;
    using System.Configuration;
    using System.Linq;
    using System.Security.Principal;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using Fenlalio.CommonLibrary.MvcLib.Constants;
    using AlneDex.Services.Community.Contracts.Tendering;
    using AlneDex.Mvc.Community.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcBase.Constants;
    using System.Web;
    using System.Web.UI;
    using System.Web.Mvc;
    
    public abstract partial class HolidayManagementControllerGenerated: CommunityManagementControllerBase<HolidayManagementModel>
    {
        /// <summary>
        /// Razaarea la null referintele la obiectele Genexus de tip Control din View care sunt
        /// setate cand este apelata clasa ElementsInitialize
        /// </summary>
        protected virtual void CleanElements()
        {
            // References are cleared in the order of the view layout: the form, the main table,
            // then the top, middle and bottom rows with their nested cells and controls.
            _frmMainForm = null;
            _tblMainTable = null;
            _tblMainTableTrRowTop = null;
            _tblMainTableTrRowTopTdCell1 = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
            _tblMainTableTrRowMiddle = null;
            _tblMainTableTrRowMiddleTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblForm = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
            // The search inputs and their buttons and links use short field names rather than the
            // layout path, but they are cleared in the same pass as the table cells around them.
            _txtAllWords2Search = null;
            _txtAllWords2SearchAdvanced = null;
            _txtPublicHolidayId = null;
            _txtName = null;
            _selCountryCode = null;
            _dtmbPublisDateTo = null;
            _dtmbModificationDateFrom = null;
            _btnGoButton = null;
            _btnSearchButton = null;
            _lnkCollapseFields = null;
            _lnkAdvancedSearch = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
            // The calendar block, its holidays summary and its break line sit in the middle cell
            // beside the search form and are released with it.
            _tblMainTableTrRowMiddleTdCell1DivCalendar = null;
            _tblMainTableTrRowMiddleTdCell1DivCalendarDivHolidaysSummaryDiv = null;
            _tblMainTableTrRowMiddleTdCell1DivCalendarDivHolidaysSummaryDivSchSumHolidaysSummary = null;
            _tblMainTableTrRowMiddleTdCell1DivCalendarBrkbreakline = null;
            _tblMainTableTrRowBottom = null;
            _tblMainTableTrRowBottomTdCell1 = null;
            _tblMainTableTrRowBottomTdCell1TblForm = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxes = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = null;
            // The box links for create, delete and the two perspective folders are cleared between
            // the box containers that hold them.
            _lnkCreateBoxLink = null;
            _lnkDeleteBoxLink = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
            _lnkAllPerspectiveBoxLink = null;
            _lnkCalendarPerspectiveBoxLink = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
        }

        /// <summary>
        /// Seteaza model values
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Facem eval pe proprietatile SDT
            if (!Model.CustomSearchMode.HasValue)
            {
                // Each default is written only when the wrapper reports no value, so anything
                // ProcessIndexBoundArguments stored first takes precedence wherever HasValue
                // counts it as set.
                Model.CustomSearchMode.Value = false;
            }
            
            // Facem eval pe proprietatile SDT
            if (!Model.CurrentPagingStyle.HasValue)
            {
                Model.CurrentPagingStyle.Value = 0;
            }
            
            // Facem eval pe proprietatile SDT
            if (!Model.SearchExecuted.HasValue)
            {
                Model.SearchExecuted.Value = false;
            }
            
            // Facem eval pe proprietatile SDT
            if (!Model.DisplayAdvancedParams.HasValue)
            {
                Model.DisplayAdvancedParams.Value = false;
            }
            
            // Facem eval pe proprietatile SDT
            if (!Model.StartIndex.HasValue)
            {
                // These defaults go to the model's StartIndex and EndIndex, which are separate
                // from the SearchCriteria StartIdx and EndIdx filled from the query string.
                Model.StartIndex.Value = 1;
            }
            
            // Facem eval pe proprietatile SDT
            if (!Model.EndIndex.HasValue)
            {
                // The page size is read from the DefaultGridPageSize app setting; int.Parse throws
                // if that key is absent or not an integer, so the setting must exist whenever
                // EndIndex starts unset.
                Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            
            // Facem eval pe proprietatile SDT
            if (!Model.PageNumber.HasValue)
            {
                Model.PageNumber.Value = 0;
            }
            // This reads SearchCriteria.Value without a null check, so InitializeModelAttributes
            // must have run first, as it does in Index; the default order depends on the
            // perspective's string form, such as Calendar or All.
            if (!Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString());
            }
        }

        protected override void InitializeModelAttributes()
        {
            // A new criteria object replaces any previous one, so every search value must be
            // written after this call, which is why Index calls it before
            // ProcessIndexBoundArguments.
            Model.SearchCriteria.Value = new HolidayIndexedSearchQueryParametersModel();
            Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            // Each result and column tree gets its child collection set up right after creation,
            // so later code can add rows and columns to an empty tree rather than a missing one.
            Model.CustomQueryResult.Value.InitializeChildNodes();
            Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
            Model.CustomQueryColumns.Value.InitializeChildNodes();
        }

        /// <summary>
        /// Metoda actioneaza pe actiunea PrintPDF
        /// </summary>
        public ActionResult PrintPDF(FormCollection frmData)
        {
            // Without model storage, a model that is still missing is created here before the
            // posted form values are applied to it.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel(false, null, null, null);
            }
            // The posted fields are merged into the model's value nodes before any check runs, so
            // the view re-rendered on failure shows what the user submitted.
            UpdateValueNodes(frmData);
            // This hook has an empty body here, so the call leaves the model unchanged.
            MainFormUpdateReferenceDataVersionNorm();
            ActionResult resultPrintPDF = new EmptyResult();
            // The credit key is the plain controller and action name, while the view credit
            // granted below prefixes ScreenCode to the same name.
            if (HasCreditsToPerformAction("HolidayManagement.PrintPDF"))
            {
                if (ExecuteBeforeActionMetaAction("PrintPDF"))
                {
                    resultPrintPDF = PrintPDFInternal(frmData);
                    ExecuteAfterActionMetaAction("PrintPDF");
                    // The view credit is granted only when the action reports success after both
                    // the internal handler and the after-action meta action have run.
                    if (IsActionSuccesful())
                    {
                        //Creditam utilizatorul pentru vizualizarea ecranului
                        CreditManagementHelper.CreditViewAction(this, $@"{ScreenCode}.HolidayManagement.PrintPDF", "HolidayManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("PrintPDF");
                    // For an AJAX request the EmptyResult set above is returned, so the client
                    // gets no markup, only whatever the added message produces elsewhere.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        resultPrintPDF = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    resultPrintPDF = View(ViewName, Model);
                }
            }
            return resultPrintPDF;
        }

        /// <summary>
        /// Metoda actioneaza pe actiunea PrintPDF
        /// </summary>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
        {
            // The shown handler renders the same screen view with the current model; derived
            // classes can override it to produce other output.
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// The body is empty, so calling it changes nothing unless a derived class overrides it.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        /// <summary>
        /// Both this and PrintPDF's call to it leave the model untouched, because the body is
        /// empty.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        private void MainFormExtensibleAttributesUpdate()
        {
        }

        /// <summary>
        /// The model is built with the Index init action and whatever value _currentPerspective
        /// holds, which Index sets from its perspective argument.
        /// </summary>
        protected override HolidayManagementModel CreateModel()
        {
            return new HolidayManagementModel(HolidayManagementInitActionEnum.Index, this._currentPerspective);
        }

        /// <summary>
        /// Metoda actioneaza pe actiunea Index
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(HolidayManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, HolidayIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string publicHolidayId, string name, string countryCode, string publisDateTo, string modificationDateFrom)
        {
            // Every argument is stored in a field first, because ProcessIndexBoundArguments later
            // reads these fields rather than the method's parameters.
            this._currentPerspective  = perspective;
            this._indexAllWords2Search = allWords2Search;
            this._indexPageNumber = pageNumber;
            this._indexStartIdx = startIdx;
            this._indexEndIdx = endIdx;
            this._indexCurrentPagingStyle = currentPagingStyle;
            this._indexDisplayAdvancedParams = displayAdvancedParams;
            this._indexOrderParam = orderParam;
            this._indexSearchExecuted = searchExecuted;
            this._indexPublicHolidayId = publicHolidayId;
            this._indexName = name;
            // An empty country code is stored as null, so an empty query-string value and a
            // missing one reach the search criteria the same way.
            this._indexCountryCode = string.IsNullOrEmpty(countryCode) ? default(string) : countryCode;
            DateTime indexPublisDateTo;
            // DateTime.TryParse uses the current culture; text it cannot read, for example "abc",
            // or a missing value leaves the field null with no error reported.
            if (DateTime.TryParse(publisDateTo, out indexPublisDateTo))
            {
                this._indexPublisDateTo = indexPublisDateTo;
            }
            else
            {
                this._indexPublisDateTo = default(DateTime?);
            }
            DateTime indexModificationDateFrom;
            if (DateTime.TryParse(modificationDateFrom, out indexModificationDateFrom))
            {
                this._indexModificationDateFrom = indexModificationDateFrom;
            }
            else
            {
                this._indexModificationDateFrom = default(DateTime?);
            }
            // A fresh model is built on every GET only when model storage is enabled; otherwise
            // the action works with whatever Model already holds.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // A null perspective falls back to All here, while the parameterless Index passes
                // Calendar explicitly.
                Model = new HolidayManagementModel(HolidayManagementInitActionEnum.Index, this._currentPerspective.HasValue? (HolidayManagementPerspectiveEnum)_currentPerspective.Value: HolidayManagementPerspectiveEnum.All);
                AfterModelInstanciation();
                // The order matters: attributes are allocated, the bound arguments are copied in,
                // then defaults fill the gaps, and the context URL is updated last from the
                // finished model.
                InitializeModelAttributes();
                // ProcessIndexBoundArguments takes the perspective from _givenPerspective, which
                // this action does not set, so the perspective argument reaches the model only
                // through the constructor above.
                ProcessIndexBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            // The credit and meta-action flow below matches PrintPDF, except that IndexInternal
            // takes no form data.
            ActionResult resultIndex = new EmptyResult();
            if (HasCreditsToPerformAction("HolidayManagement.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    resultIndex = IndexInternal();
                    ExecuteAfterActionMetaAction("Index");
                    if (IsActionSuccesful())
                    {
                        //Creditam utilizatorul pentru vizualizarea ecranului
                        CreditManagementHelper.CreditViewAction(this, $@"{ScreenCode}.HolidayManagement.Index", "HolidayManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        resultIndex = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    resultIndex = View(ViewName, Model);
                }
            }
            return resultIndex;
        }

        /// <summary>
        /// Metoda actioneaza pe actiunea Index
        /// </summary>
        public ActionResult Index()
        {
            // Every other argument is null, so after defaults the search starts at page number 0
            // and index 1, with the page size from configuration and the Calendar perspective's
            // default order.
            return Index(HolidayManagementPerspectiveEnum.Calendar, default(string), default(int?), default(long?), default(long?), default(int?), default(bool?), default(HolidayIndexedSearchOrderParamDataContract?), default(bool?), default(string), default(string), default(string), default(string), default(string));
        }

        /// <summary>
        /// Procceseaza parametrii trimisi la Index
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
            // The model's perspective is changed only when _givenPerspective has a value;
            // otherwise the one passed to the constructor stays.
            if (_givenPerspective.HasValue)
            {
                Model.CurrentPerspective = _givenPerspective.Value;
            }
            // Each value is copied unconditionally, so a missing query-string argument overwrites
            // the wrapper with null and leaves the default to SetModelDefaultValues.
            Model.SearchCriteria.Value.AllWords2Search.Value = _indexAllWords2Search;
            Model.PageNumber.Value = _indexPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _indexStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _indexEndIdx;
            Model.CurrentPagingStyle.Value = _indexCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _indexDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _indexOrderParam;
            Model.SearchExecuted.Value = _indexSearchExecuted;
            Model.SearchCriteria.Value.PublicHolidayId.Value = _indexPublicHolidayId;
            Model.SearchCriteria.Value.Name.Value = _indexName;
            Model.SearchCriteria.Value.CountryCode.Value = _indexCountryCode;
            Model.SearchCriteria.Value.PublisDateTo.Value = _indexPublisDateTo;
            Model.SearchCriteria.Value.ModificationDateFrom.Value = _indexModificationDateFrom;
        }
    }
}
