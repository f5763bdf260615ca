/*
 * Supplies the generated MVC actions and model setup for the evaluation team management search
 * screen. Index stores its query-string arguments in fields and builds a model for the requested
 * perspective. It then copies those arguments into the model through ProcessIndexBoundArguments
 * and fills remaining gaps through SetModelDefaultValues; InitializeModelAttributes must run
 * before both, because they write into the SearchCriteria object it creates. Index and PrintPDF
 * share one gate: the action runs only when HasCreditsToPerformAction and the before-action meta
 * action both allow it, and a view credit is recorded only after a successful run.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.EvaluationManagement.Mvc.Teams.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.EvaluationManagement.Mvc.Teams.Controllers.Generated
{
    /// <summary> 
    /// Base controller for main forms within Evaluation Manager Agent Function UC - Evaluation Team Management
    /// </summary>
    public abstract partial class EvaluationTeamManagementControllerGenerated : EvaluationManagementManagementControllerBase<AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamManagementModel>
    {
        #region Main Generated Methods
        /// <summary>
        /// Sets each screen element field listed here to null, dropping the references built for a
        /// rendering; it is virtual, so a derived controller that holds further element fields can
        /// override it and clear those as well.
        /// </summary>
        protected virtual void CleanElements()
        {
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
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
            _tblMainTableTrRowBottom = null;
            _tblMainTableTrRowBottomTdCell1 = null;
            _tblMainTableTrRowBottomTdCell1TblForm = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxes = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = null;
            _lnkCreateBoxLink = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
            _lnkLastModifiedPerspectiveBoxLink = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
        }
        /// <summary>
        /// Fills a default only where a value wrapper reports no value, so anything
        /// ProcessIndexBoundArguments already set from the request is kept. For example, a model
        /// with no paging values gets StartIndex 1, PageNumber 0, CurrentPagingStyle 0 and EndIndex
        /// from the DefaultGridPageSize setting.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            #region Model to Record Mapping

            #region Main Form Triggers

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
            if (!Model.StartIndex.HasValue)
            {
                Model.StartIndex.Value = 1;
            }
            if (!Model.EndIndex.HasValue)
            {
                // Int32.Parse throws ArgumentNullException when the DefaultGridPageSize app
                // setting is missing and FormatException when it is not an integer; a setting of
                // "20" gives StartIndex 1 and EndIndex 20.
                Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            if (!Model.PageNumber.HasValue)
            {
                Model.PageNumber.Value = 0;
            }
            // Reads through SearchCriteria.Value, so InitializeModelAttributes must already have
            // created that object or this line throws a NullReferenceException; the default order
            // comes from GetDefaultSearchOrderByFolder, given the perspective name as text, for
            // example "LastModified".
            if (!Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString());
            }

            #endregion Main Form Triggers

            #endregion Model to Record Mapping
        }

        /// <summary>
        /// Creates fresh, empty objects for the model values the request does not bind: a new
        /// search criteria model and two tree roots for custom query rows and columns. Calling it
        /// on a model that already holds criteria or query results replaces them.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            #region Initializing Model Attributes that are not passed by request

            #region Controller Attributes

            #region Main Form Attributes

            Model.SearchCriteria.Value = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationTeamSearchQueryParametersModel();
            Model.CustomQueryResult.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
            // Each new root has InitializeChildNodes called on it before the method returns, so
            // later code receives roots that are already initialised.
            Model.CustomQueryResult.Value.InitializeChildNodes();
            Model.CustomQueryColumns.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>();
            Model.CustomQueryColumns.Value.InitializeChildNodes();

            #endregion Main Form Attributes

            #endregion Controller Attributes

            #endregion Initializing Model Attributes that are not passed by request
        }

        /// <summary>
        /// Renders the screen for printing after applying the posted form values. When model
        /// storage is disabled and no model exists yet, a model is built with null for the callback
        /// arguments, so no Index arguments are applied; UpdateValueNodes then copies the posted
        /// fields into the model.
        /// </summary>
        public ActionResult PrintPDF(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel(false, null, null, null);
            }
            UpdateValueNodes(frmData);

            // Form Triggers

            MainFormUpdateReferenceDataVersionNorm();

            ActionResult actionResult = new EmptyResult();

            // The credit check comes first: with too few credits neither meta action runs and only
            // a message is added. On both failure paths an Ajax request gets the EmptyResult
            // created above, while a normal request gets the full view re-rendered with the
            // message.
            if (HasCreditsToPerformAction("EvaluationTeamManagement.PrintPDF"))
            {
                bool performAction = ExecuteBeforeActionMetaAction("PrintPDF");
                if (performAction)
                {
                    actionResult = PrintPDFInternal(frmData);
                    // The view credit is booked only when IsActionSuccesful reports success after
                    // the after-action meta action, under ScreenCode followed by
                    // ".EvaluationTeamManagement.PrintPDF".
                    ExecuteAfterActionMetaAction("PrintPDF");
                    // Credit View Action
                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EvaluationTeamManagement.PrintPDF", "EvaluationTeamManagement", "EvaluationManagement");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("PrintPDF");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = this.View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = this.View(ViewName, Model);
                }
            }
            return actionResult;
        }

        /// <summary>
        /// Default print behaviour rebuilds the screen elements and returns the normal view; an
        /// override can return a different result, and the credit and meta action handling in
        /// PrintPDF still wraps it.
        /// </summary>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
        {
            InitializeElements();
            return this.View(ViewName, Model);
        }

        /// <summary>
        /// Empty virtual hook; a derived controller can override it to copy posted main form fields
        /// into the model.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        #region Form Triggers

        /// <summary>
        /// Form trigger that PrintPDF calls after the posted values are applied; its body is empty,
        /// so the call changes nothing.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        /// <summary>
        /// Returns immediately and is private, so no derived controller can give it behaviour.
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
            return;
        }

        #endregion Form Triggers

        #endregion Main Generated Methods

        #region Model Instanciation Methods

        /// <summary>
        /// Builds the model for the Index init action from _currentPerspective, so it reflects the
        /// request only when called after Index has stored the perspective in that field.
        /// </summary>
        protected override AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamManagementModel CreateModel()
        {
            return new AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamManagementModel(AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamManagementInitActionEnum.Index, _currentPerspective);
        }

        #endregion Model Instanciation Methods

        #region Main Action

        /// <summary>
        /// Main action of the screen. Stores the passed search arguments, builds the model for the requested perspective
        /// and, when enough credits are available, runs IndexInternal and credits the view action.
        /// </summary>
        /// <param name="perspective">The folder perspective to display. For example: "LastModified"</param>
        /// <returns>The ActionResult to be outputted.</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(EvaluationTeamManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationTeamSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name)
        {
            // Save Passed Arguments
            _currentPerspective = perspective;

            // Assigning Local Variables
            _indexAllWords2Search = allWords2Search;
            _indexPageNumber = pageNumber;
            _indexStartIdx = startIdx;
            _indexEndIdx = endIdx;
            _indexCurrentPagingStyle = currentPagingStyle;
            _indexDisplayAdvancedParams = displayAdvancedParams;
            _indexOrderParam = orderParam;
            _indexSearchExecuted = searchExecuted;
            _indexName = name;

            // With model storage enabled, a new model is built on every GET, replacing any kept
            // one, and a missing perspective falls back to LastModified. The order matters:
            // attributes are created before the bound arguments are written into them, and
            // defaults are applied last, so they fill only what the arguments left without a
            // value.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                Model = new AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamManagementModel(AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamManagementInitActionEnum.Index, _currentPerspective.HasValue ? _currentPerspective.Value : AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamManagementPerspectiveEnum.LastModified);
                AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessIndexBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }

            // Without model storage, the model is built only if none exists. The LastModified
            // default is written to the field before InitializeModel runs, so CreateModel, which
            // reads that field, gets a perspective instead of null; ProcessIndexBoundArguments is
            // passed as a delegate to apply the stored arguments.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamManagementPerspectiveEnum.LastModified;
                }
                InitializeModel(true, ProcessIndexBoundArguments, null, null);
                // Only this branch sets CurrentPageName, from the screen label looked up for
                // ScreenCode with "Evaluation Team Management" as the given sentence.
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Evaluation Team Management"));
            }

            ActionResult actionResult = new EmptyResult();

            // Same gate as PrintPDF, with the credit check and the view credit key built from
            // "EvaluationTeamManagement.Index".
            if (HasCreditsToPerformAction("EvaluationTeamManagement.Index"))
            {
                bool performAction = ExecuteBeforeActionMetaAction("Index");
                if (performAction)
                {
                    actionResult = IndexInternal();
                    ExecuteAfterActionMetaAction("Index");
                    // Credit View Action
                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EvaluationTeamManagement.Index", "EvaluationTeamManagement", "EvaluationManagement");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = this.View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = this.View(ViewName, Model);
                }
            }
            return actionResult;
        }

        /// <summary>
        /// Parameterless overload that forwards to the full Index with the LastModified perspective
        /// and every other argument null, so no search text, paging, ordering or name filter is
        /// given.
        /// </summary>
        public ActionResult Index()
        {
            return Index(AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamManagementPerspectiveEnum.LastModified, null, null, null, null, null, null, null, null, null);
        }

        #region Action Argument handling

        /// <summary>
        /// Reads the bound arguments part of the Index and applies the values to the model appropriately.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
            // The perspective is taken from _givenPerspective, not from the perspective argument
            // Index saved, and the model's current perspective is left unchanged when
            // _givenPerspective has no value.
            if (_givenPerspective.HasValue)
            {
                Model.CurrentPerspective = _givenPerspective.Value;
            }

            // The remaining arguments are copied unconditionally, nulls included, so every call
            // overwrites these model values with whatever Index last stored. Page start and end go
            // into SearchCriteria.StartIdx and EndIdx, not into the model's StartIndex and
            // EndIndex that SetModelDefaultValues fills.
            Model.SearchCriteria.Value.AllWords2Search.Value = _indexAllWords2Search;
            Model.PageNumber.Value = _indexPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _indexStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _indexEndIdx;
            Model.CurrentPagingStyle.Value = _indexCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _indexDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _indexOrderParam;
            Model.SearchExecuted.Value = _indexSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = _indexName;
        }

        #endregion Action Argument handling

        #endregion Main Action
    }
}
