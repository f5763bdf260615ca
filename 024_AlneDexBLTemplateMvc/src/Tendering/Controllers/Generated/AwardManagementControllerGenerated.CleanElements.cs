/*
 * Serves the award management search screen: it clears cached page element fields, prepares the
 * model's search criteria and defaults, and handles the Index and PrintPDF actions. Index stores
 * its query-string arguments in fields and then builds or initializes the model.
 * ProcessIndexBoundArguments copies those fields onto the model, and SetModelDefaultValues then
 * fills whatever is still unset. Both actions share one pattern: a credit check, a before
 * meta-action, the overridable internal action, an after meta-action, and a credit charge on
 * success. InitializeModelAttributes must run before the other two model steps, because they
 * dereference SearchCriteria.Value.
 */
using System;
using System.Linq;

using System.Web.Mvc;

using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.DataSheetManager;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Querybuilder;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Clients;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Enums;
using Fenlalio.CommonLibrary.Services.Clients;
using Fenlalio.BI.Services.Contracts;

using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Enums;
using AlneDex.Services.Community.Clients;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Enums;
using AlneDex.Services.Marketplace.Contracts.Tendering;

using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// This is the AwardManagement Controller class generated for ManagementControllerBase
    /// </summary>
    public abstract partial class AwardManagementControllerGenerated : BusinessLineManagementControllerBase<AwardManagementModel>
    {
        #region Cleaning

        /// <summary>
        /// Sets every cached element field to null; the field names follow the nested main table,
        /// row, cell and widget layout of the page, so a field added to the layout needs a matching
        /// line here.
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
            _txtUniqueIdentifier = null;
            _txtBuyerDossierUniqueIdentifier = null;
            _txtRequestUniqueIdentifier = null;
            _dtmbCreateDateFrom = null;
            _dtmbCreateDateTo = null;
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
            _tblMainTableTrRowBottom = null;
            _tblMainTableTrRowBottomTdCell1 = null;
            _tblMainTableTrRowBottomTdCell1TblForm = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxes = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = null;
            _lnkCancelBoxLink = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
            _lnkLastModifiedAwardsPerspectiveBoxLink = null;
            _lnkAllAwardsPerspectiveBoxLink = null;
            _lnkDraftAwardPerspectiveBoxLink = null;
            _lnkUnderApprovalAwardPerspectiveBoxLink = null;
            _lnkActiveApprovalAwardPerspectiveBoxLink = null;
            _lnkFinishedAwardPerspectiveBoxLink = null;
            _lnkCanceledAwardPerspectiveBoxLink = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
        }
        #endregion

        protected override void InitializeModelAttributes()
        {
            // SearchCriteria is created here and nowhere else in this file;
            // ProcessIndexBoundArguments and SetModelDefaultValues both write through
            // SearchCriteria.Value and would fail on a null value if they ran first.
            Model.SearchCriteria.Value = new AwardSearchQueryParametersModel();
            Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            // The custom query result and column trees each get their child node collections
            // initialized right after creation, before anything adds rows or columns.
            Model.CustomQueryResult.Value.InitializeChildNodes();
            Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
            Model.CustomQueryColumns.Value.InitializeChildNodes();
        }

        protected override void SetModelDefaultValues()
        {
            // Each default is applied only when the wrapper reports no value, so arguments already
            // copied from the query string are kept; for example, an omitted pageNumber leaves
            // PageNumber unset and it becomes 0.
            if (!Model.CustomSearchMode.HasValue)
                Model.CustomSearchMode.Value = false;
            if (!Model.CurrentPagingStyle.HasValue)
                Model.CurrentPagingStyle.Value = 0;
            if (!Model.SearchExecuted.HasValue)
                Model.SearchExecuted.Value = false;
            if (!Model.DisplayAdvancedParams.HasValue)
                Model.DisplayAdvancedParams.Value = false;
            // With StartIndex 1 and a configured page size of 20, the first page covers rows 1
            // through 20.
            if (!Model.StartIndex.HasValue)
                Model.StartIndex.Value = 1;
            if (!Model.EndIndex.HasValue)
                Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if (!Model.PageNumber.HasValue)
                Model.PageNumber.Value = 0;
            if (!Model.SearchCriteria.Value.OrderParam.HasValue) {
                // The default sort order comes from the enum name of the current perspective, for
                // example "LastModifiedAwards", and is applied only when no orderParam was bound.
                Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString());
            }
        }

        /// <summary>
        /// The posted form is written into the model before the credit check, so the re-rendered
        /// view shows the submitted values even when the action is refused.
        /// </summary>
        public ActionResult PrintPDF(FormCollection frmData)
        {
            if (!ModelStorageEnabled && this.Model == null)
                InitializeModel(false, null, null);

            UpdateValueNodes(frmData);

            MainFormUpdateReferenceDataVersionNorm();

            ActionResult result = new EmptyResult();
            // The check uses the key "AwardManagement.PrintPDF", while a successful run is charged
            // under ScreenCode prefixed to that key, e.g. "S.AwardManagement.PrintPDF" for
            // ScreenCode "S".
            if (HasCreditsToPerformAction("AwardManagement.PrintPDF"))
            {
                if (ExecuteBeforeActionMetaAction("PrintPDF"))
                {
                    result = PrintPDFInternal(frmData);
                    
                    ExecuteAfterActionMetaAction("PrintPDF");
                    // Credits are charged only if the after meta-action still reports success, so
                    // a refused or failed action costs nothing.
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardManagement.PrintPDF", "AwardManagement", "BusinessLine");                        
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("PrintPDF");
                    // For Ajax requests the result stays an EmptyResult and only the message is
                    // added; full requests re-render the screen with the current model.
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
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// The default implementation renders the normal screen view; overrides supply the actual
        /// print output while keeping the credit and meta-action wrapping in PrintPDF.
        /// </summary>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Changes the ValueNodes to the corresponding controllers values based on the given formData
        /// </summary>
        /// <param name="frmData">Form data correspondent to the controllers visual components</param>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        private void MainFormUpdateReferenceDataVersionNorm()
        {
            // No BLItem Version dependencies
        }
        private void MainFormExtensibleAttributesUpdate()
        {

        }
        /// <summary>
        /// The model is built with the Index init action and _currentPerspective, which Index
        /// assigns before any model work, so a model created during Index gets the requested
        /// perspective.
        /// </summary>
        protected override AwardManagementModel CreateModel()
        {
            return new AwardManagementModel(AwardManagementInitActionEnum.Index, _currentPerspective);
        }
        
        /// <summary>
        /// Every argument is optional; date arguments arrive as strings and are parsed below rather
        /// than bound as DateTime.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(
                                    AwardManagementPerspectiveEnum? perspective, String allWords2Search, 
                                    int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AwardSearchOrderParamDataContract? orderParam, bool? searchExecuted, String uniqueIdentifier, String buyerDossierUniqueIdentifier, String requestUniqueIdentifier, String createDateFrom, String createDateTo
        ) 
        {
            // The arguments are kept in fields because ProcessIndexBoundArguments takes no
            // parameters and is handed to InitializeModel as a callback.
            _currentPerspective = perspective;
            _indexAllWords2Search = allWords2Search;
            _indexPageNumber = pageNumber;
            _indexStartIdx = startIdx;
            _indexEndIdx = endIdx;
            _indexCurrentPagingStyle = currentPagingStyle;
            _indexDisplayAdvancedParams = displayAdvancedParams;
            _indexOrderParam = orderParam;
            _indexSearchExecuted = searchExecuted;
            _indexUniqueIdentifier = uniqueIdentifier;
            _indexBuyerDossierUniqueIdentifier = buyerDossierUniqueIdentifier;
            _indexRequestUniqueIdentifier = requestUniqueIdentifier;
            DateTime dtmCreateDateFrom;
            // DateTime.TryParse uses the current culture and returns false for null or unparsable
            // text, so a malformed createDateFrom silently drops that filter instead of raising an
            // error.
            if (DateTime.TryParse(createDateFrom, out dtmCreateDateFrom))
                _indexCreateDateFrom = dtmCreateDateFrom;
            else
                _indexCreateDateFrom = null;
            DateTime dtmCreateDateTo;
            if (DateTime.TryParse(createDateTo, out dtmCreateDateTo))
                _indexCreateDateTo = dtmCreateDateTo;
            else
                _indexCreateDateTo = null;
            // With model storage enabled a fresh model is built on every Index call, and the steps
            // run in a fixed order: attributes, then bound arguments, then defaults, then the
            // context URL.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // A missing perspective falls back to enum value 1 through the int cast.
                Model = new AwardManagementModel(AwardManagementInitActionEnum.Index, (AwardManagementPerspectiveEnum?)(_currentPerspective.HasValue? (int)_currentPerspective.Value : 1));
                AfterModelInstanciation();

                InitializeModelAttributes();

                ProcessIndexBoundArguments();

                SetModelDefaultValues();

                UpdateCurrentContextUrl();
            }

            // Without model storage, initialization happens only when no model exists yet; a null
            // perspective becomes LastModifiedAwards first, so CreateModel sees it.
            if (!ModelStorageEnabled && this.Model == null)
            {
                if (!_currentPerspective.HasValue)
                    _currentPerspective = AwardManagementPerspectiveEnum.LastModifiedAwards;
                InitializeModel(true, ProcessIndexBoundArguments);
                // The page name is set from the "Procedure Awards Management" screen label only on
                // this path.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode,"Procedure Awards Management"));
            }
            ActionResult result = new EmptyResult();
            // This follows the same credit, meta-action and charge sequence as PrintPDF, with
            // "AwardManagement.Index" as the check key.
            if (HasCreditsToPerformAction("AwardManagement.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    result = IndexInternal();
                    
                    ExecuteAfterActionMetaAction("Index");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardManagement.Index", "AwardManagement", "BusinessLine");                        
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
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Delegates to the full overload with the LastModifiedAwards perspective and every other
        /// argument null, so each search value is then filled by SetModelDefaultValues.
        /// </summary>
        public ActionResult Index()
        {
            return Index(AwardManagementPerspectiveEnum.LastModifiedAwards, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }

        /// <summary>
        /// Copies every stored Index argument onto the model, nulls included; a null here clears
        /// that value, so a later SetModelDefaultValues call can fill it with a default.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
            // The perspective is overwritten only when _givenPerspective has a value; otherwise
            // the one chosen when the model was constructed stays.
            if (_givenPerspective.HasValue)
                Model.CurrentPerspective = _givenPerspective.Value;
            ((MVCManSearchQueryParametersModelBase)Model.SearchCriteria.Value).AllWords2Search.Value = _indexAllWords2Search;
            Model.PageNumber.Value = _indexPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _indexStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _indexEndIdx;
            Model.CurrentPagingStyle.Value = _indexCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _indexDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _indexOrderParam;
            Model.SearchExecuted.Value = _indexSearchExecuted;
            Model.SearchCriteria.Value.UniqueIdentifier.Value = _indexUniqueIdentifier;
            Model.SearchCriteria.Value.BuyerDossierUniqueIdentifier.Value = _indexBuyerDossierUniqueIdentifier;
            Model.SearchCriteria.Value.RequestUniqueIdentifier.Value = _indexRequestUniqueIdentifier;
            Model.SearchCriteria.Value.CreateDateFrom.Value = _indexCreateDateFrom;
            Model.SearchCriteria.Value.CreateDateTo.Value = _indexCreateDateTo;
        }
    }
}
