/*
 * Serves a screen for bulk-integrating sales contracts. A GET Integrate action takes search,
 * paging and ordering values from the query string and parks them in controller fields. It then
 * builds or reuses the model and copies those values into the model's search criteria, after which
 * defaults fill any gaps. Integrate and PrintPDF run the same gate: a credit check, a
 * before-action hook, the internal action, an after-action hook, and a credit charge only when the
 * action succeeded. InitializeModelAttributes must run before the bound arguments and defaults are
 * applied, because both write through SearchCriteria.Value.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.HttpAjaxHandler;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder;
using AlneDex.AlriTo.Mvc.Financial.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

namespace AlneDex.AlriTo.Mvc.Financial.Controllers.Generated
{
    public abstract partial class SalesContractIntegrationBulkActionControllerGenerated : AlriToManagementControllerBase<AlneDex.AlriTo.Mvc.Financial.Models.SalesContractIntegrationBulkActionModel>
    {
        /// <summary>
        /// Sets each cached page-element reference held by this class back to null. The list covers
        /// the main form and table, the top toolbar, the search widget and its inputs, the title
        /// and friendly-search rows, the grid row and the bottom button bar. A new element field
        /// added to the page must also be cleared here, or it keeps its old reference.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _tblMainTable = null;
            _tblMainTableTrRowTop = null;
            _tblMainTableTrRowTopTdCell1 = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopIntegrate = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
            _tblMainTableTrRowMiddle = null;
            _tblMainTableTrRowMiddleTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblForm = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
            _txtAllWords2Search = null;
            _txtAllWords2SearchAdvanced = null;
            _txtReference = null;
            _txtState = null;
            _dtmbCreatedFrom = null;
            _dtmbCreatedTo = null;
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
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
            _tblMainTableTrRowBottom = null;
            _tblMainTableTrRowBottomTdCell1 = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = null;
            // The bottom bar repeats the top toolbar's integrate, close pop-up and back controls,
            // so both sets are cleared separately.
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopIntegrate = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = null;
        }

        /// <summary>
        /// Fills only the values that still report no value, so anything bound from the request is
        /// kept. Integrate calls this after ProcessIntegrateBoundArguments for exactly that reason.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if (!Model.CustomSearchMode.HasValue)
            {
                Model.CustomSearchMode.Value = false;
            }

            if (!Model.CurrentPagingStyle.HasValue)
            {
                Model.CurrentPagingStyle.Value = 0;
            }

            if (!Model.SearchExecuted.HasValue)
            {
                Model.SearchExecuted.Value = false;
            }

            if (!Model.DisplayAdvancedParams.HasValue)
            {
                Model.DisplayAdvancedParams.Value = false;
            }

            // StartIndex is one-based while PageNumber starts at zero. With a page-size setting of
            // 20, a fresh grid spans StartIndex 1 to EndIndex 20 on page 0.
            if (!Model.StartIndex.HasValue)
            {
                Model.StartIndex.Value = 1;
            }

            if (!Model.EndIndex.HasValue)
            {
                // The DefaultGridPageSize app setting must hold an integer. Int32.Parse throws on
                // a missing or non-numeric value, and the request fails.
                Model.EndIndex.Value = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }

            if (!Model.PageNumber.HasValue)
            {
                Model.PageNumber.Value = 0;
            }

            // This reads through SearchCriteria.Value, so InitializeModelAttributes must already
            // have assigned it. Results default to descending order by reference.
            if (!Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                Model.SearchCriteria.Value.OrderParam.Value = SalesContractIntegrationSearchOrderParamDataContract.ReferenceDesc;
            }
        }

        /// <summary>
        /// Replaces the search criteria with a fresh object and creates empty tree nodes for the
        /// custom query rows, the query columns and the selected contract ids. Any criteria set
        /// earlier on the model are discarded, so this must precede bound-argument processing and
        /// default values.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.SearchCriteria.Value = new SalesContractIntegrationSearchQueryParametersModel();
            Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            Model.CustomQueryResult.Value.InitializeChildNodes();
            Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
            Model.CustomQueryColumns.Value.InitializeChildNodes();
            Model.SalesContractsSelected.Value = new NodeBase<Int64ValueNode>();
            Model.SalesContractsSelected.Value.InitializeChildNodes();
        }

        /// <summary>
        /// Handles the posted form. It binds the posted values, passes the credit and before-action
        /// checks, and then delegates to PrintPDFInternal.
        /// </summary>
        public ActionResult PrintPDF(FormCollection frmData)
        {
            // Unlike Integrate, this path initializes the model with false and no bound-argument
            // callback, so query-string values play no part here.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel(false);
            }

            // Posted values are copied into the value nodes before any check. A view re-rendered
            // after a failed check therefore shows what the user submitted.
            UpdateValueNodes(frmData);

            MainFormUpdateReferenceDataVersionNorm();

            ActionResult lvResult = new EmptyResult();

            if (HasCreditsToPerformAction("SalesContractIntegrationBulkAction.PrintPDF"))
            {
                if (ExecuteBeforeActionMetaAction("PrintPDF"))
                {
                    lvResult = PrintPDFInternal(frmData);
                    ExecuteAfterActionMetaAction("PrintPDF");

                    // Credits are charged only when the action reports success. A denied or failed
                    // action costs nothing.
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SalesContractIntegrationBulkAction.PrintPDF", "SalesContractIntegrationBulkAction", "AlriTo");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("PrintPDF");

                    // For Ajax calls the result stays an EmptyResult with just the message added.
                    // Full requests re-render the screen with the message.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        lvResult = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    lvResult = View(this.ViewName, this.Model);
                }
            }

            return lvResult;
        }

        /// <summary>
        /// Overridable body of the print action. Here it only initializes the elements and renders
        /// the screen's view with the current model.
        /// </summary>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Overridable hook that receives the posted form. Its body is empty here.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        private void MainFormExtensibleAttributesUpdate()
        {
        }

        /// <summary>
        /// _currentPerspective may be null at this point. Integrate defaults it to Integrate only
        /// on the path without model storage, while the storage path passes that default directly
        /// to the constructor.
        /// </summary>
        protected override AlneDex.AlriTo.Mvc.Financial.Models.SalesContractIntegrationBulkActionModel CreateModel()
        {
            return new AlneDex.AlriTo.Mvc.Financial.Models.SalesContractIntegrationBulkActionModel(SalesContractIntegrationBulkActionInitActionEnum.Integrate, _currentPerspective);
        }
        
        /// <summary>
        /// GET entry point. Date filters arrive as strings and are parsed leniently; every other
        /// argument is nullable, so any of them may be omitted.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Integrate(SalesContractIntegrationBulkActionPerspectiveEnum? perspective, System.String allWords2Search, System.Int32? pageNumber, System.Int64? startIdx, System.Int64? endIdx, System.Int32? currentPagingStyle, System.Boolean? displayAdvancedParams, SalesContractIntegrationSearchOrderParamDataContract? orderParam, System.Boolean? searchExecuted, System.String reference, System.String state, System.String createdFrom, System.String createdTo)
        {
            // The arguments are kept in fields because ProcessIntegrateBoundArguments takes no
            // parameters and is also handed to InitializeModel as a callback.
            _currentPerspective = perspective;
            _integrateAllWords2Search = allWords2Search;
            _integratePageNumber = pageNumber;
            _integrateStartIdx = startIdx;
            _integrateEndIdx = endIdx;
            _integrateCurrentPagingStyle = currentPagingStyle;
            _integrateDisplayAdvancedParams = displayAdvancedParams;
            _integrateOrderParam = orderParam;
            _integrateSearchExecuted = searchExecuted;
            _integrateReference = reference;
            _integrateState = state;
            DateTime lvCreatedFromValue;

            // A blank or malformed createdFrom string leaves the filter null instead of failing
            // the request. Parsing uses DateTime.TryParse's culture-dependent rules.
            if (DateTime.TryParse(createdFrom, out lvCreatedFromValue))
            {
                _integrateCreatedFrom = lvCreatedFromValue;
            }
            else
            {
                _integrateCreatedFrom = null;
            }

            DateTime lvCreatedToValue;

            if (DateTime.TryParse(createdTo, out lvCreatedToValue))
            {
                _integrateCreatedTo = lvCreatedToValue;
            }
            else
            {
                _integrateCreatedTo = null;
            }

            // With model storage enabled, a new model is always built, even if one exists. Its
            // attributes are created first, the query values are copied in next, defaults fill
            // what stayed empty, and finally the context URL is updated.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                Model = new AlneDex.AlriTo.Mvc.Financial.Models.SalesContractIntegrationBulkActionModel(SalesContractIntegrationBulkActionInitActionEnum.Integrate, _currentPerspective.HasValue ? (SalesContractIntegrationBulkActionPerspectiveEnum)_currentPerspective.Value : SalesContractIntegrationBulkActionPerspectiveEnum.Integrate);
                AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessIntegrateBoundArguments();
                // Running after the bound arguments, this means an omitted orderParam, for
                // example, ends up as ReferenceDesc.
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }

            // Skipped right after the storage path, because Model has just been assigned there.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = SalesContractIntegrationBulkActionPerspectiveEnum.Integrate;
                }

                // The bound-argument step is passed as an Action so InitializeModel can apply the
                // query values as part of its own setup.
                InitializeModel(true, new System.Action(ProcessIntegrateBoundArguments));
                // The page title comes from a screen-label lookup keyed by ScreenCode and this
                // sentence. It is set only on this path.
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "SalesContract Bulk Action"));
            }

            ActionResult lvResult = new EmptyResult();

            // Same gate as PrintPDF, under its own credit key
            // "SalesContractIntegrationBulkAction.Integrate".
            if (HasCreditsToPerformAction("SalesContractIntegrationBulkAction.Integrate"))
            {
                if (ExecuteBeforeActionMetaAction("Integrate"))
                {
                    lvResult = IntegrateInternal();
                    ExecuteAfterActionMetaAction("Integrate");

                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SalesContractIntegrationBulkAction.Integrate", "SalesContractIntegrationBulkAction", "AlriTo");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Integrate");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        lvResult = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    lvResult = View(this.ViewName, this.Model);
                }
            }

            return lvResult;
        }

        /// <summary>
        /// Copies the stored query values unconditionally, so an absent argument overwrites the
        /// target with null. startIdx and endIdx go into the search criteria, not into the model's
        /// StartIndex and EndIndex.
        /// </summary>
        protected virtual void ProcessIntegrateBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _integrateAllWords2Search;
            Model.PageNumber.Value = _integratePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _integrateStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _integrateEndIdx;
            Model.CurrentPagingStyle.Value = _integrateCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _integrateDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _integrateOrderParam;
            Model.SearchExecuted.Value = _integrateSearchExecuted;
            Model.SearchCriteria.Value.Reference.Value = _integrateReference;
            Model.SearchCriteria.Value.State.Value = _integrateState;
            Model.SearchCriteria.Value.CreatedFrom.Value = _integrateCreatedFrom;
            Model.SearchCriteria.Value.CreatedTo.Value = _integrateCreatedTo;
        }
    }
}
