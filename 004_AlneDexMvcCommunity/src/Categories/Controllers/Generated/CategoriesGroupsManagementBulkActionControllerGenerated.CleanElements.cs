/*
 * Serves a bulk-action screen for categories groups through an MVC controller base. Activate
 * stores its query-string arguments in fields and, when model storage is enabled, builds a new
 * model, creates its child objects, copies the arguments in and fills still-unset values with
 * defaults. Activate and PrintPDF then pass the same gate: a credit check, a before-action hook,
 * an overridable internal method, an after-action hook, and a credit charge only if the action
 * succeeded. When the credit check or the before-action hook fails, a message is added; non-Ajax
 * requests get the main view re-rendered, and Ajax requests get an empty result. CleanElements
 * sets the screen's element references to null.
 */
#pragma warning disable 618 
#pragma warning disable 612 
#pragma warning disable 219 
#pragma warning disable 1591

using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.Mvc.Community.Categories.Controllers.Generated
{
    /// <summary>
    /// MVC controller generated for use by inheritance for the screen bound to S_COMMUNITY/Categories/CategoriesGroupsManagementBulkAction.
    /// <para>
    /// This screen is used to execute bulk operations on CategoriesGroups, for the Categories function.
    /// </para>
    /// </summary>
    public abstract partial class CategoriesGroupsManagementBulkActionControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase< AlneDex.Mvc.Community.Categories.Models.CategoriesGroupsManagementBulkActionModel >
    {
        /// <summary>
        /// Initializes the referenced HTML element bound to each of the screen components and children forms.
        /// </summary>
        protected virtual void CleanElements()
        {
            // Each assignment drops one element reference. The field names trace the layout's
            // nesting, from the main form down through table rows and cells to the toolbars, spans
            // and links they hold.
            _frmMainForm = null;
            _tblMainTable = null;
            _tblMainTableTrRowTop = null;
            _tblMainTableTrRowTopTdCell1 = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = null;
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
            // The search inputs, buttons and links are held under short names rather than under
            // the table path they sit in.
            _txtAllWords2Search = null;
            _txtAllWords2SearchAdvanced = null;
            _txtName = null;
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
            // The bottom button bar repeats the top toolbar's activate, deactivate, delete,
            // close-popup and back controls, so both sets of references are cleared.
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = null;

        }
        /// <summary>
        /// Setup default model values for this Controller,
        /// this method shouldn't be called by other methods than the {partialName}Controller.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Each default applies only when HasValue is false, so a value already set, such as
            // one bound by ProcessActivateBoundArguments, is kept.
            if (!Model.CustomSearchMode.HasValue)
                Model.CustomSearchMode.Value = false;
            if (!Model.CurrentPagingStyle.HasValue)
                Model.CurrentPagingStyle.Value = 0;
            if (!Model.SearchExecuted.HasValue)
                Model.SearchExecuted.Value = false;
            if (!Model.DisplayAdvancedParams.HasValue)
                Model.DisplayAdvancedParams.Value = false;
            // StartIndex defaults to 1 while PageNumber defaults to 0, so the first row index and
            // the page counter start from different bases.
            if (!Model.StartIndex.HasValue)
                Model.StartIndex.Value = 1;
            // The page size comes from the DefaultGridPageSize app setting. A setting of "20"
            // gives EndIndex 20 with StartIndex 1. Int32.Parse throws if the key is missing or the
            // text is not an integer.
            if (!Model.EndIndex.HasValue)
                Model.EndIndex.Value = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if (!Model.PageNumber.HasValue)
                Model.PageNumber.Value = 0;
            // This reads through SearchCriteria.Value, which InitializeModelAttributes creates, so
            // this method must run after it. Without a bound order, results sort by DataItemId
            // descending.
            if (!Model.SearchCriteria.Value.OrderParam.HasValue)
                Model.SearchCriteria.Value.OrderParam.Value = AlneDex.Services.Community.Contracts.Categories.CategoriesGroupsSearchOrderParamDataContract.DataItemId_DESC;
        }

        /// <summary>
        /// Initializes model parameters for children forms.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // A new search criteria object and three empty node trees replace whatever the model
            // held. Calling this after arguments were bound would discard them.
            Model.SearchCriteria.Value = new AlneDex.Mvc.Community.Categories.Models.CategoriesGroupsSearchQueryParametersModel();
            Model.CustomQueryResult.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
            Model.CustomQueryResult.Value.InitializeChildNodes();
            Model.CustomQueryColumns.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>();
            Model.CustomQueryColumns.Value.InitializeChildNodes();
            // The selection tree holds Int64 value nodes and starts with no children.
            Model.CategoriesGroupsSelected.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
            Model.CategoriesGroupsSelected.Value.InitializeChildNodes();
        }
        /// <summary>
        /// ActionMethod perform the corresponding processing and redirect to the MainForm.
        /// </summary>
        /// <param name="frmData">FormCollection containing parameters returned by the view.</param>
        public ActionResult PrintPDF(FormCollection frmData)
        {
            // When model storage is disabled, a model is built only if none exists yet. With
            // storage enabled, this line builds nothing.
            if (!ModelStorageEnabled && Model == null) InitializeModel();
            // Posted values are applied before any check. If a check fails, the re-rendered view
            // therefore shows what the user submitted.
            this.UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            // This empty result is returned when a check fails on an Ajax request, because the
            // view branches are skipped for those.
            ActionResult actionResult = new EmptyResult();
            // The credit key checked here is the screen name plus the action name.
            if (HasCreditsToPerformAction("CategoriesGroupsManagementBulkAction.PrintPDF"))
            {
                if (ExecuteBeforeActionMetaAction("PrintPDF"))
                {
                    actionResult = this.PrintPDFInternal(frmData);
                    // The after-action hook runs whatever PrintPDFInternal returned. Success is
                    // tested only after the hook, and a credit is charged only then.
                    ExecuteAfterActionMetaAction("PrintPDF");
                    if(IsActionSuccesful())
                    {
                        // The charged key prefixes ScreenCode to the key that was checked,
                        // followed by the screen and module names.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CategoriesGroupsManagementBulkAction.PrintPDF", "CategoriesGroupsManagementBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("PrintPDF");
                    if (!this.Request.IsAjaxRequest())
                    {
                        // Elements are initialized before rendering, the same way PrintPDFInternal
                        // does it, so the view has its element references.
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }

        /// <summary>
        /// By default this re-renders the main view with the current model. An override replaces
        /// only the work done between the two hooks; the credit and hook handling in PrintPDF stay
        /// in place.
        /// </summary>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
        {
            InitializeElements();
        	return View(ViewName, Model);
        }

        /// <summary>
        /// Updates the value nodes based on the information sent using a HttpFormPost request.
        /// <para>
        /// This method should be overriden if needed.
        /// </para>
        /// </summary>
        /// <param name="frmData">Post data sent by html form.</param>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        /// <summary>
        /// Adjust the model values based on Reference Data state.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        /// <summary>
        /// Adjust Extensible Attributes Model for correct postback informations.
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
        }

        /// <summary>
        /// Creates the model that will be stored into Model property, this method shouldn't be called by clients code, exists for test purposes.
        /// </summary>
        protected override AlneDex.Mvc.Community.Categories.Models.CategoriesGroupsManagementBulkActionModel CreateModel()
        {
            // The model is built from the stored init action and perspective fields, not from a
            // fixed action.
            return new AlneDex.Mvc.Community.Categories.Models.CategoriesGroupsManagementBulkActionModel(_currentInitAction, _currentPerspective);
        }
        /// <summary>
        /// ActionMethod perform the corresponding processing and redirect to the MainForm.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Activate(AlneDex.Mvc.Community.Categories.Models.CategoriesGroupsManagementBulkActionPerspectiveEnum? perspective, AlneDex.Mvc.Community.Categories.Models.CategoriesGroupsManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Community.Contracts.Categories.CategoriesGroupsSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name
        )
        {
            // The arguments are kept in fields rather than written to the model at once.
            // ProcessActivateBoundArguments, which can be overridden, reads them only after the
            // model and its search criteria exist.
            _currentPerspective = perspective;
            _activateAllWords2Search = allWords2Search;
            _activatePageNumber = pageNumber;
            _activateStartIdx = startIdx;
            _activateEndIdx = endIdx;
            _activateCurrentPagingStyle = currentPagingStyle;
            _activateDisplayAdvancedParams = displayAdvancedParams;
            _activateOrderParam = orderParam;
            _activateSearchExecuted = searchExecuted;
            _activateName = name;
            // The model is rebuilt here only when model storage is enabled. Otherwise the stored
            // arguments are not applied by this method.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // This model always uses the Activate init action. A null perspective falls back
                // to Default through an int cast.
                Model = new AlneDex.Mvc.Community.Categories.Models.CategoriesGroupsManagementBulkActionModel(
                        AlneDex.Mvc.Community.Categories.Models.CategoriesGroupsManagementBulkActionInitActionEnum.Activate,
                        (AlneDex.Mvc.Community.Categories.Models.CategoriesGroupsManagementBulkActionPerspectiveEnum)(_currentPerspective.HasValue? (int)_currentPerspective.Value:(int)AlneDex.Mvc.Community.Categories.Models.CategoriesGroupsManagementBulkActionPerspectiveEnum.Default)
                    );
                AfterModelInstanciation();
                // The order matters. Attributes must exist before binding, because binding writes
                // into SearchCriteria. Binding must come before defaults, so the defaults do not
                // overwrite bound values.
                InitializeModelAttributes();
                ProcessActivateBoundArguments();
                SetModelDefaultValues();
                // The context URL is updated only after the model has its attributes, bound
                // arguments and defaults.
                this.UpdateCurrentContextUrl();
            }
            ActionResult actionResult = new EmptyResult();
            // The gate here matches PrintPDF, but the credit key and hook names use Activate.
            if (HasCreditsToPerformAction("CategoriesGroupsManagementBulkAction.Activate"))
            {
                if (ExecuteBeforeActionMetaAction("Activate"))
                {
                    actionResult = this.ActivateInternal();
                    ExecuteAfterActionMetaAction("Activate");
                    if(IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CategoriesGroupsManagementBulkAction.Activate", "CategoriesGroupsManagementBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Activate");
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }

        protected virtual void ProcessActivateBoundArguments()
        {
            // Values are copied as received, nulls included. startIdx and endIdx go into the
            // search criteria, not into Model.StartIndex or Model.EndIndex, so those grid indices
            // still receive their defaults of 1 and the configured page size.
            Model.SearchCriteria.Value.AllWords2Search.Value = _activateAllWords2Search;
            Model.PageNumber.Value = _activatePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _activateStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _activateEndIdx;
            Model.CurrentPagingStyle.Value = _activateCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _activateDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _activateOrderParam;
            Model.SearchExecuted.Value = _activateSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = _activateName;
        }
    }
}
