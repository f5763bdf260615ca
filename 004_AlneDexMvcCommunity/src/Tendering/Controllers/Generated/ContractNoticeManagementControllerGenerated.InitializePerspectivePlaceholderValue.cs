/*
 * Serves the contract notice management screen. The GET Index action stores its query arguments in
 * controller fields and parses the six date strings. When model storage is enabled, it then builds
 * a fresh model, fills its search criteria and defaults, and runs the credit and meta-action
 * pipeline before rendering. PrintPDF runs the same pipeline on posted form data with the existing
 * or a newly initialized model. The placeholder methods resolve title, help text and tool tip for
 * the model's current perspective, and SetModelDefaultValues relies on InitializeModelAttributes
 * having created the search criteria first.
 */
#pragma warning disable 0105

using System;
using System.Web;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Logging;
using Fenlalio.CommonLibrary.MvcLib.Report;
using Fenlalio.CommonLibrary.MvcLib.Table;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Tendering;
using AlneDex.Mvc.Community.Tendering.Models;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.Translator.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Newtonsoft.Json;
using Fenlalio.Translator;
#pragma warning restore 0105

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>Abstract Controller @c ContractNoticeManagementControllerGenerated is a generated MVC controller, which serves as a superclass for the @c ContractNoticeManagementController. @remarks</summary>
    public abstract partial class ContractNoticeManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeManagementModel>
    {
        /// <summary>
        /// Perspective placeholder value initialization method
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element)
        {
            // Stays null unless a perspective and key below match, so callers get null for every
            // unhandled combination, including the Default perspective and any key other than
            // "GridTitle".
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value = null;
            // Reads Model.CurrentPerspective directly, so Model must already be set when this is
            // called or a NullReferenceException follows.
            switch (Model.CurrentPerspective)
            {
                case AlneDex.Mvc.Community.Tendering.Models.ContractNoticeManagementPerspectiveEnum.All:
                    // The key test is an ordinal, case-sensitive string comparison, so "gridtitle"
                    // does not match. The element is optional: only when one is passed does it
                    // also receive the sentence code for this title.
                    if (key == "GridTitle") { value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"ALL CONTRACT NOTICES"); if(element != null) {element.SetSentenceCode(@"Community.Tendering.ContractNoticeManagement.All_GridTitle");}}
                    break;
                // The Default perspective and any other value leave the result null, so no grid
                // title is supplied for them.
                case AlneDex.Mvc.Community.Tendering.Models.ContractNoticeManagementPerspectiveEnum.Default:

                    break;
                default:

                    break;
            }
            return value;
        }

        /// <summary>
        /// Perspective placeholder help text initialization method
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // Follows the same lookup as InitializePerspectivePlaceholderValue but takes no
            // element, so no sentence code is set. Only the All perspective with key "GridTitle"
            // returns a wrapper, holding the literal shown, and every other combination returns
            // null.
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value = null;
            switch (Model.CurrentPerspective)
            {
                case AlneDex.Mvc.Community.Tendering.Models.ContractNoticeManagementPerspectiveEnum.All:
                    if (key == "GridTitle") { value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@""); }
                    break;
                case AlneDex.Mvc.Community.Tendering.Models.ContractNoticeManagementPerspectiveEnum.Default:

                    break;
                default:

                    break;
            }
            return value;
        }

        /// <summary>
        /// Perspective placeholder tool tip initialization method
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // Same lookup for tool tips: a non-null wrapper comes back only for the All
            // perspective with key "GridTitle", and any other perspective or key gives null.
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value = null;
            switch (Model.CurrentPerspective)
            {
                case AlneDex.Mvc.Community.Tendering.Models.ContractNoticeManagementPerspectiveEnum.All:
                    if (key == "GridTitle") { value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@""); }
                    break;
                case AlneDex.Mvc.Community.Tendering.Models.ContractNoticeManagementPerspectiveEnum.Default:

                    break;
                default:

                    break;
            }
            return value;
        }

        /// <summary>
        /// Sets each cached view element field listed below to null in one pass, covering the form,
        /// main table, search widget, friendly search text, grid and boxes. After the call every
        /// one of them reads null until assigned again, and an element field added elsewhere needs
        /// a matching line here to be cleared as well.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _tblMainTable = null;
            _tblMainTableTrRowTop = null;
            _tblMainTableTrRowTopTdCell1 = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
            _tblMainTableTrRowMiddle = null;
            _tblMainTableTrRowMiddleTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblForm = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
            _txtAllWords2Search = null;
            _txtAllWords2SearchAdvanced = null;
            _txtReference = null;
            _txtDescription = null;
            _lkpMainCategory = null;
            _hdnMainCategoryHidden = null;
            _txtMainCategoryText = null;
            _btnMainCategoryButton = null;
            spnMainCategorySpanFriendlyId = null;
            _hdnCategorizationSystemCode = null;
            _txtRegion = null;
            _txtRegulation = null;
            _selRequestStatus = null;
            _dtmbPublishDateFrom = null;
            _dtmbPublishDateTo = null;
            _dtmbTendersDeadlineFrom = null;
            _dtmbTendersDeadlineTo = null;
            _dtmbOpenDateFrom = null;
            _dtmbOpenDateTo = null;
            _btnGoButton = null;
            _btnSearchButton = null;
            _lnkCollapseFields = null;
            _lnkAdvancedSearch = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCell = null;
            _divVatsTagDiv = null;
            _selProcedureType = null;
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
            _tblMainTableTrRowBottom = null;
            _tblMainTableTrRowBottomTdCell1 = null;
            _tblMainTableTrRowBottomTdCell1TblForm = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxes = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
            _lnkAllPerspectiveBoxLink = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
        }

        /// <summary>
        /// Fills only members that still have no value, so anything assigned earlier in the Index
        /// sequence, such as by ProcessIndexBoundArguments, is kept. For example, with
        /// DefaultGridPageSize set to "20" and nothing bound, the grid starts at StartIndex 1,
        /// EndIndex 20 and PageNumber 0. Custom search mode, search executed and advanced
        /// parameters all start as false.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if(!(Model.CustomSearchMode).HasValue){(Model.CustomSearchMode).Value = false;}
            if(!(Model.CurrentPagingStyle).HasValue){(Model.CurrentPagingStyle).Value = 0;}
            if(!(Model.SearchExecuted).HasValue){(Model.SearchExecuted).Value = false;}
            if(!(Model.DisplayAdvancedParams).HasValue){(Model.DisplayAdvancedParams).Value = false;}
            if(!(Model.StartIndex).HasValue){(Model.StartIndex).Value = 1;}
            // int.Parse throws ArgumentNullException when the DefaultGridPageSize setting is
            // absent and FormatException when it is not an integer. The setting is only read when
            // EndIndex is still unset.
            if(!(Model.EndIndex).HasValue){(Model.EndIndex).Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);}
            if(!(Model.PageNumber).HasValue){(Model.PageNumber).Value = 0;}
            // Needs SearchCriteria.Value to be non-null, which InitializeModelAttributes ensures.
            // The perspective is passed by its enum name, for example "All", and the returned
            // value is cast to the order parameter contract type.
            if(!(Model.SearchCriteria.Value.OrderParam).HasValue){(Model.SearchCriteria.Value.OrderParam).Value = (AlneDex.Services.Community.Contracts.Tendering.ContractNoticePublicSearchOrderParamDataContract)GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString());}
        }
        /// <summary>
        /// Replaces SearchCriteria with a new empty instance on every call, discarding any criteria
        /// already held. It also creates the custom query trees for result rows and columns,
        /// calling InitializeChildNodes on each so their children exist before use. This must run
        /// before SetModelDefaultValues.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.SearchCriteria.Value= new AlneDex.Mvc.Community.Tendering.Models.ContractNoticePublicSearchQueryParametersModel();
            Model.CustomQueryResult.Value= new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
            Model.CustomQueryResult.Value.InitializeChildNodes();
            Model.CustomQueryColumns.Value= new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>();
            Model.CustomQueryColumns.Value.InitializeChildNodes();
        }
        /// <summary>
        /// <para>Summary for Action @c PrintPDF</para>
        /// </summary>
        /// <param name="frmData"> Contains the data holded in the HTML form of the view related to the "PrintPDF" @c ContractNoticeManagementModel model instance.</param>
        public ActionResult PrintPDF(FormCollection frmData)
        {
            // Builds a model only when storage is disabled and none exists yet. With storage
            // enabled, the current Model is used as it stands.
            if ((!ModelStorageEnabled) && Model == null)
            {
                InitializeModel();
            }
            // Copies the posted form values into the model before any check, so the credit test
            // and the meta actions see the submitted data.
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            // Remains EmptyResult on the failure paths for Ajax requests, so those get an empty
            // response and the added message is their only effect.
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ContractNoticeManagement.PrintPDF"))
            {
                // A false return skips PrintPDFInternal and the after meta action entirely.
                if(ExecuteBeforeActionMetaAction("PrintPDF"))
                {
                    result = PrintPDFInternal(frmData);
                    // Runs whether or not the action succeeded; only the credit charge below
                    // depends on IsActionSuccesful.
                    ExecuteAfterActionMetaAction("PrintPDF");
                    if (IsActionSuccesful())
                    {
                        // Charges credits under ScreenCode followed by
                        // ".ContractNoticeManagement.PrintPDF", while the check above uses the
                        // code without the ScreenCode prefix.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ContractNoticeManagement.PrintPDF", "ContractNoticeManagement", "Community");
                    }
                }
               else
                {
                    AddExecuteBeforeActionFailedMessage("PrintPDF");
                    // Non-Ajax requests get the full view carrying the failure message, and
                    // InitializeElements must run before View builds it.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Uses the same fallback as a failed before meta action: add the message, then
                // render the view for non-Ajax requests only.
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        /// <summary>
        /// Default rendering for PrintPDF: initializes elements and returns the configured view
        /// with the current model. Overriding this changes what PrintPDF returns on the success
        /// path.
        /// </summary>
        protected virtual ActionResult PrintPDFInternal(System.Web.Mvc.FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }
        public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData)
        {
            }
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        /// <summary>
        /// Passes the perspective captured by Index, so a model created before Index assigns
        /// _currentPerspective sees whatever value the field held at that time.
        /// </summary>
        protected override ContractNoticeManagementModel CreateModel()
        {
            return new ContractNoticeManagementModel(ContractNoticeManagementInitActionEnum.Index, _currentPerspective);
        }
        /// <summary>
        /// GET entry action. Every argument is optional and is kept in an _index field for later
        /// binding into the model.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(Nullable<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeManagementPerspectiveEnum> perspective, string externalId, string logicalId, Nullable<bool> fromMarketplace, string authorityVat, string allWords2Search, Nullable<int> pageNumber, Nullable<long> startIdx, Nullable<long> endIdx, Nullable<int> currentPagingStyle, Nullable<bool> displayAdvancedParams, Nullable<AlneDex.Services.Community.Contracts.Tendering.ContractNoticePublicSearchOrderParamDataContract> orderParam, Nullable<bool> searchExecuted, string reference, string description, string mainCategory, string mainCategoryText, string categorizationSystemCode, string region, string regulation, Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.ContractNoticeStateDataContract> requestStatus, string publishDateFrom, string publishDateTo, string tendersDeadlineFrom, string tendersDeadlineTo, string openDateFrom, string openDateTo)
        {
            _currentPerspective = perspective;
            _indexExternalId = externalId;
            _indexLogicalId = logicalId;
            _indexFromMarketplace = fromMarketplace;
            _indexAuthorityVat = authorityVat;
            _indexAllWords2Search = allWords2Search;
            _indexPageNumber = pageNumber;
            _indexStartIdx = startIdx;
            _indexEndIdx = endIdx;
            _indexCurrentPagingStyle = currentPagingStyle;
            _indexDisplayAdvancedParams = displayAdvancedParams;
            _indexOrderParam = orderParam;
            _indexSearchExecuted = searchExecuted;
            _indexReference = reference;
            _indexDescription = description;
            _indexMainCategory = mainCategory;
            _indexMainCategoryText = mainCategoryText;
            _indexCategorizationSystemCode = categorizationSystemCode;
            _indexRegion = region;
            _indexRegulation = regulation;
            _indexRequestStatus = requestStatus;
            // Each date string goes through DateTime.TryParse with the current culture, so null,
            // empty or malformed text such as "abc" yields a null field rather than an error.
            DateTime pDateTimePublishDateFrom;
            if(DateTime.TryParse(publishDateFrom, out pDateTimePublishDateFrom))
            {
                _indexPublishDateFrom = pDateTimePublishDateFrom;
            }
            else
            {
                _indexPublishDateFrom = null;
            }
            DateTime pDateTimePublishDateTo;
            if(DateTime.TryParse(publishDateTo, out pDateTimePublishDateTo))
            {
                _indexPublishDateTo = pDateTimePublishDateTo;
            }
            else
            {
                _indexPublishDateTo = null;
            }
            DateTime pDateTimeTendersDeadlineFrom;
            if(DateTime.TryParse(tendersDeadlineFrom, out pDateTimeTendersDeadlineFrom))
            {
                _indexTendersDeadlineFrom = pDateTimeTendersDeadlineFrom;
            }
            else
            {
                _indexTendersDeadlineFrom = null;
            }
            DateTime pDateTimeTendersDeadlineTo;
            if(DateTime.TryParse(tendersDeadlineTo, out pDateTimeTendersDeadlineTo))
            {
                _indexTendersDeadlineTo = pDateTimeTendersDeadlineTo;
            }
            else
            {
                _indexTendersDeadlineTo = null;
            }
            DateTime pDateTimeOpenDateFrom;
            if(DateTime.TryParse(openDateFrom, out pDateTimeOpenDateFrom))
            {
                _indexOpenDateFrom = pDateTimeOpenDateFrom;
            }
            else
            {
                _indexOpenDateFrom = null;
            }
            DateTime pDateTimeOpenDateTo;
            if(DateTime.TryParse(openDateTo, out pDateTimeOpenDateTo))
            {
                _indexOpenDateTo = pDateTimeOpenDateTo;
            }
            else
            {
                _indexOpenDateTo = null;
            }
            // With storage enabled, a fresh model is built on every Index request and the order of
            // these calls matters. InitializeModelAttributes creates the SearchCriteria that
            // SetModelDefaultValues reads, and defaults run after argument binding so they only
            // fill what binding left unset.
            if(ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // A null perspective argument is mapped to the enum value whose integer is 1.
                Model = new ContractNoticeManagementModel(ContractNoticeManagementInitActionEnum.Index, (ContractNoticeManagementPerspectiveEnum)(_currentPerspective.HasValue ? (int)_currentPerspective.Value:1));
                AfterModelInstanciation();
                InitializeModelAttributes();
                this.ProcessIndexBoundArguments();
                SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            // Runs the same credit and meta-action pipeline as PrintPDF, here with "Index" as the
            // action code, and stays EmptyResult for Ajax requests on the failure paths.
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ContractNoticeManagement.Index"))
            {
                if(ExecuteBeforeActionMetaAction("Index"))
                {
                    result = IndexInternal();
                    ExecuteAfterActionMetaAction("Index");
                    if (IsActionSuccesful())
                    {
                        // Credits are charged only when IsActionSuccesful reports success, after
                        // the after meta action has already run.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ContractNoticeManagement.Index", "ContractNoticeManagement", "Community");
                    }
                }
               else
                {
                    AddExecuteBeforeActionFailedMessage("Index");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        /// <summary>
        /// Parameterless overload that opens the All perspective with the remaining 26 arguments
        /// null. Every search and date field therefore starts empty, and, when model storage is
        /// enabled, paging and ordering come from SetModelDefaultValues.
        /// </summary>
        public ActionResult Index()
        {
            return Index(AlneDex.Mvc.Community.Tendering.Models.ContractNoticeManagementPerspectiveEnum.All, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }
    }
}
