/*
 * Builds and drives the admin IP management screen: it lazily builds the tools cell and its link
 * box, sets up the element tree, and supplies per-perspective grid title text. It fills model
 * defaults and handles the Index and PrintPDF actions. Element builders cache each element in a
 * field and skip it when that field is already set; CleanElements nulls all those fields so the
 * next build starts over. Both actions follow the same order: prepare the model, check credits,
 * run the before-action hook, do the work, run the after-action hook, then charge credits only if
 * the action succeeded. When a check fails on a non-AJAX request, the normal view is rendered with
 * a message.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    #region Using directives

    using System.Linq;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common.Utilities;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Resources;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Utils;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Models;
    using AlneDex.Mvc.Community.Users.Controllers;
    using AlneDex.Services.Community.Contracts.Users;
    

    #endregion
    public abstract partial class AdminIpsManagementControllerGenerated : CommunityManagementControllerBase<AdminIpsManagementModel>
    {
        /// <summary>
        /// Builds the bottom-row tools cell (32% wide) once and nests the tools link box inside it.
        /// The parent row field must already be set, or the cell's ParentElement stays null.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new MVCViewTableCell() {Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell", Width = new System.Web.UI.WebControls.Unit(32F, System.Web.UI.WebControls.UnitType.Percentage), ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes};
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child box must be built before the Add on the next line; otherwise a null
                // entry would be added to ChildElements.
                this.InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
            }
        }
        /// <summary>
        /// Builds the tools link box once, keyed by its sentence code string, with the tools cell
        /// as its parent.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null)
            {
                // One wrapper instance is shared by HelpText and Title at construction, so both
                // start with the same object.
                StringValueWrapper wrapperHelper = new StringValueWrapper("");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget("Community.Users.AdminIpsManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools") {Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools", ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell, HelpText = wrapperHelper, Title = wrapperHelper};
                // Title gets a new wrapper here, so it no longer shares the object that HelpText
                // keeps.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper("Tools");
            }
        }
        #region InitializeElements
        /// <summary>
        /// Builds the element tree in a fixed order: base elements, then the main form, then search
        /// and grid state, then extra folders, and finally the after-initialize hook.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            this.InitializeMainFormElement();
            // The search widget field must be non-null by this point, so this line has to follow
            // InitializeMainFormElement. The widget's advanced flag is copied only when the model
            // holds a value; with no value, the widget keeps its own setting.
            if (this.Model.DisplayAdvancedParams.Value != null) _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
            // Grid state and extra folders are applied after the form exists, so they work on
            // elements that are already built.
            this.SetGridState();
            this.AddExtraFolders();

            // The hook runs last, so overrides see the finished tree.
            this.OnAfterInitializeElements();
        }
        #endregion
        #region Initialize Perspective

        /// <summary>
        /// Returns the display text for a placeholder key under the current perspective, or null
        /// when nothing applies. Only the All perspective with key "GridTitle" produces a value;
        /// every other perspective or key falls through to null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> r = null;

            switch (this.Model.CurrentPerspective)
            {
                case AdminIpsManagementPerspectiveEnum.All:
                    if (key == "GridTitle")
                    {
                        r = new StringValueWrapper("Admin IP's");
                        // For example, with the All perspective, key "GridTitle" and a non-null
                        // element, the result wraps "Admin IP's" and the element is tagged with
                        // the All_GridTitle sentence code. With a null element, only the text is
                        // returned.
                        if (element != null)
                            element.SetSentenceCode("Community.Users.AdminIpsManagement.All_GridTitle");
                    }
                    break;
                case AdminIpsManagementPerspectiveEnum.Default:
                    break;

                default: break;
            }

            return r;
        }

        /// <summary>
        /// Mirrors the value lookup for help text. A wrapper is returned only for All with key
        /// "GridTitle"; any other combination returns null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> r = null;

            switch (this.Model.CurrentPerspective)
            {
                case AdminIpsManagementPerspectiveEnum.All:
                    if (key == "GridTitle")
                    {
                        r = new StringValueWrapper("");
                    }
                    break;
                case AdminIpsManagementPerspectiveEnum.Default:
                    break;
                default: break;
            }

            return r;
        }

        /// <summary>
        /// Same lookup pattern for tool tips. Only All with "GridTitle" yields a wrapper, and
        /// callers must handle null for everything else.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> r = null;

            switch (this.Model.CurrentPerspective)
            {
                case AdminIpsManagementPerspectiveEnum.All:
                    if (key == "GridTitle")
                    {
                        r = new StringValueWrapper("");
                    }
                    break;
                case AdminIpsManagementPerspectiveEnum.Default:
                    break;
                default: break;
            }

            return r;
        }
        #endregion

        /// <summary>
        /// Resets every cached element field to null. Because each builder creates its element only
        /// when its field is null, calling this before InitializeElements makes the whole tree be
        /// rebuilt instead of reused.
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
            _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
            _txtAllWords2Search = null;
            _txtAllWords2SearchAdvanced = null;
            _txtIP = null;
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
            _lnkDeleteBoxLink = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
            _lnkAllPerspectiveBoxLink = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
        }
        /// <summary>
        /// Fills in only the session and input parameters that have no value yet, so values already
        /// bound from the request are kept.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            #region Session/Input Parameters

            if (!this.Model.CustomSearchMode.HasValue)
                this.Model.CustomSearchMode.Value = false;

            if (!this.Model.CurrentPagingStyle.HasValue)
                this.Model.CurrentPagingStyle.Value = 0;

            if (!this.Model.SearchExecuted.HasValue)
                this.Model.SearchExecuted.Value = false;

            if (!this.Model.DisplayAdvancedParams.HasValue)
                this.Model.DisplayAdvancedParams.Value = false;

            // The default window runs from StartIndex 1 to EndIndex 8, with PageNumber 0, unless
            // the request supplied these.
            if (!this.Model.StartIndex.HasValue)
                this.Model.StartIndex.Value = 1;

            if (!this.Model.EndIndex.HasValue)
                this.Model.EndIndex.Value = 8;

            if (!this.Model.PageNumber.HasValue)
                this.Model.PageNumber.Value = 0;

            // Needs SearchCriteria.Value to be non-null, which InitializeModelAttributes provides.
            // Index calls that method before this one. The default order comes from the current
            // perspective's name, for example "All".
            if (!this.Model.SearchCriteria.Value.OrderParam.HasValue)
                this.Model.SearchCriteria.Value.OrderParam.Value = this.GetDefaultSearchOrderByFolder(this.Model.CurrentPerspective.ToString());
            #endregion
        }

        /// <summary>
        /// Gives the model a fresh search criteria object and empty root nodes for custom query
        /// results and columns, with their child collections ready. Any previous criteria or
        /// results on the model are replaced.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            this.Model.SearchCriteria.Value = new AdminIpsSearchQueryParametersModel();

            this.Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            this.Model.CustomQueryResult.Value.InitializeChildNodes();
            this.Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
            this.Model.CustomQueryColumns.Value.InitializeChildNodes();

        }
        
        /// <summary>
        /// Renders the screen for PDF output. When model storage is off, it creates a model only if
        /// none exists; it then applies the posted form values before the credit and hook checks.
        /// </summary>
        public ActionResult PrintPDF(FormCollection frmData)
        {
            if (!this.ModelStorageEnabled)
            {
                if (this.Model == null)
                    this.InitializeModel();
            }
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();

            ActionResult result = new EmptyResult();

            // The credit check uses the action key "AdminIpsManagement.PrintPDF". If it fails, no
            // hooks run and no credits are charged.
            if (HasCreditsToPerformAction("AdminIpsManagement.PrintPDF"))
            {
                if (this.ExecuteBeforeActionMetaAction("PrintPDF"))
                {
                    result = PrintPDFInternal(frmData);
                    this.ExecuteAfterActionMetaAction("PrintPDF");
                    // Credits are charged only after the after-action hook runs and the action
                    // reports success. A failed action returns its result without any charge.
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdminIpsManagement.PrintPDF", "AdminIpsManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("PrintPDF");
                    // AJAX requests get an EmptyResult together with the queued message. Only
                    // full-page requests rebuild the elements and render the view.
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Default PDF work: builds the elements and returns the same view and model as the normal
        /// screen. Override this to change the output.
        /// </summary>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return View(this.ViewName, this.Model);
        }

        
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
        /// Creates a model for the Index init action, using the perspective field that Index fills
        /// in from the query string.
        /// </summary>
        protected override AdminIpsManagementModel CreateModel()
        {
            return new AdminIpsManagementModel(AdminIpsManagementInitActionEnum.Index, this._currentPerspective);
        }


        #region Actions
      


        /// <summary>
        /// GET entry point for the screen. Every argument is optional, and a missing perspective
        /// falls back to All.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(AdminIpsManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AdminIpsSearchOrderParamDataContract? orderParam, bool? searchExecuted, string iP)
        {
            // The later calls in this method take no arguments, so the request values are kept in
            // instance fields for the rest of the request.
            _currentPerspective = perspective;
            _indexAllWords2Search = allWords2Search;
            _indexPageNumber = pageNumber;
            _indexStartIdx = startIdx;
            _indexEndIdx = endIdx;
            _indexCurrentPagingStyle = currentPagingStyle;
            _indexDisplayAdvancedParams = displayAdvancedParams;
            _indexOrderParam = orderParam;
            _indexSearchExecuted = searchExecuted;
            _indexIP = iP;

            // With model storage on, a brand-new model is built on every request in this order:
            // instantiate, initialize attributes, bind the request arguments, then fill defaults.
            // Defaults come after binding, so values from the query string win.
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // For example, a request with no perspective builds the model for All;
                // perspective=Default builds it for Default.
                this.Model = new AdminIpsManagementModel(AdminIpsManagementInitActionEnum.Index, _currentPerspective.HasValue?(AdminIpsManagementPerspectiveEnum)_currentPerspective.Value:AdminIpsManagementPerspectiveEnum.All);
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessIndexBoundArguments();

                this.SetModelDefaultValues();

                this.UpdateCurrentContextUrl();
            }
            // With model storage off, a model is built only when none exists yet, so an existing
            // model is reused as is.
            if (!this.ModelStorageEnabled)
            {
                if (this.Model == null)
                {
                    if (!_currentPerspective.HasValue)
                    {
                        // The perspective is defaulted to All before InitializeModel, so model
                        // creation on this path never sees a null perspective.
                        _currentPerspective = AdminIpsManagementPerspectiveEnum.All;
                    }

                    this.InitializeModel(true, this.ProcessIndexBoundArguments);
                    // The page name is looked up as a screen label sentence, with "Admin Ips
                    // Management" as the default text.
                    Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Admin Ips Management"));
                }
            }

            ActionResult result = new EmptyResult();

            // The rest mirrors PrintPDF, with "Index" as the action key and hook name. Credits are
            // charged only when IndexInternal succeeds.
            if (HasCreditsToPerformAction("AdminIpsManagement.Index"))
            {
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
                    result = IndexInternal();
                    this.ExecuteAfterActionMetaAction("Index");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdminIpsManagement.Index", "AdminIpsManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Overload with no parameters that forwards to the full Index with the All perspective and
        /// every other argument null. Those nulls leave the model defaults in place.
        /// </summary>
        public ActionResult Index()
        {
            return Index(AdminIpsManagementPerspectiveEnum.All, null, null, null, null, null, null, null, null, null);
        }
        #endregion
    }
}
