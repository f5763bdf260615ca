#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using System.Web.Mvc;
    
    
    /// <summary>
    /// Abstract class that represents the parent controller for the [BlockingPolicyManagement] screen
    /// </summary>
    public abstract partial class BlockingPolicyManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Users.Models.BlockingPolicyManagementModel>
    {
        
        /// <summary>
        /// Drops every cached element reference so the next initialization rebuilds them and no
        /// element from an earlier render is reused.
        /// </summary>
        protected virtual void CleanElements()
        {
            this._frmMainForm = null;
            this._tblMainTable = null;
            this._tblMainTableTrRowTop = null;
            this._tblMainTableTrRowTopTdCell1 = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateBlockingPolicyTopButton = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
            this._tblMainTableTrRowMiddle = null;
            this._tblMainTableTrRowMiddleTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblForm = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
            this._txtAllWords2Search = null;
            this._txtAllWords2SearchAdvanced = null;
            this._txtPolicyName = null;
            this._lkpCompany = null;
            this._hdnCompanyHidden = null;
            this._txtCompanyText = null;
            this._btnCompanyButton = null;
            this.spnCompanyLookupSpanFriendlyId = null;
            this._selState = null;
            this._btnGoButton = null;
            this._btnSearchButton = null;
            this._lnkCollapseFields = null;
            this._lnkAdvancedSearch = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
            this._tblMainTableTrRowBottom = null;
            this._tblMainTableTrRowBottomTdCell1 = null;
            this._tblMainTableTrRowBottomTdCell1TblForm = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = null;
            this._lnkCreateBlockingPolicyBoxLink = null;
            this._lnkActivateBoxLink = null;
            this._lnkDeactivateBoxLink = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
            this._lnkLastModifiedPerspectiveBoxLink = null;
            this._lnkAllPerspectiveBoxLink = null;
            this._lnkActivePerspectiveBoxLink = null;
            this._lnkInactivePerspectiveBoxLink = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
        }
        
        protected override void SetModelDefaultValues()
        {
            // Each default is written only when the value is absent, so values bound from the
            // query string or restored from storage are kept.
            if ((this.Model.CustomSearchMode.HasValue == false))
            {
                this.Model.CustomSearchMode.Value = false;
            }
            if ((this.Model.CurrentPagingStyle.HasValue == false))
            {
                this.Model.CurrentPagingStyle.Value = 0;
            }
            if ((this.Model.SearchExecuted.HasValue == false))
            {
                this.Model.SearchExecuted.Value = false;
            }
            if ((this.Model.DisplayAdvancedParams.HasValue == false))
            {
                this.Model.DisplayAdvancedParams.Value = false;
            }
            if ((this.Model.StartIndex.HasValue == false))
            {
                // Rows are counted from 1 while PageNumber starts at 0.
                this.Model.StartIndex.Value = 1;
            }
            if ((this.Model.EndIndex.HasValue == false))
            {
                // Throws when the DefaultGridPageSize setting is missing or not an integer, and
                // this runs on every request that omits the end index. A page size of 20 gives
                // rows 1 to 20 with StartIndex 1.
                this.Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            if ((this.Model.PageNumber.HasValue == false))
            {
                this.Model.PageNumber.Value = 0;
            }
            // Relies on SearchCriteria.Value having been created by InitializeModelAttributes;
            // calling this first would dereference a null criteria object.
            if ((this.Model.SearchCriteria.Value.OrderParam.HasValue == false))
            {
                // The default sort follows the current folder view, so a request with no
                // orderParam on the LastModified perspective gets that perspective's order rather
                // than a fixed one.
                this.Model.SearchCriteria.Value.OrderParam.Value = this.GetDefaultSearchOrderByFolder(this.Model.CurrentPerspective.ToString());
            }
        }
        
        protected override void InitializeModelAttributes()
        {
            // Creates a new criteria object, replacing any earlier search values; anything that
            // must survive has to be set after this call.
            this.Model.SearchCriteria.Value = new AlneDex.Mvc.Community.Users.Models.BlockingPolicySearchQueryParametersModel();
            this.Model.CustomQueryResult.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
            // Child node collections are initialized right away so later code can add result rows
            // and columns without null checks.
            this.Model.CustomQueryResult.Value.InitializeChildNodes();
            this.Model.CustomQueryColumns.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>();
            this.Model.CustomQueryColumns.Value.InitializeChildNodes();
        }
        
        /// <summary>
        /// Public method exposed by the [BlockingPolicyManagement] screen. Represents an action exposed by the controller
        /// </summary>
        /// <param name="frmData">A form collection that contains the field values provided by the [PrintPDF] form</param>
        /// <returns>An action result that can represent a view or another redirect action</returns>
        public System.Web.Mvc.ActionResult PrintPDF(System.Web.Mvc.FormCollection frmData)
        {
            // When storage is off and no model exists yet, a model is created before posted values
            // are applied; with storage on, the existing model is expected to be present.
            if (((this.ModelStorageEnabled == false) 
                        && (this.Model == null)))
            {
                this.InitializeModel(false, null, null, null);
            }
            // Posted form values are applied before the credit check, so the model reflects them
            // even when the action is refused and the view is re-rendered.
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // The same credit, before-hook, after-hook and success sequence as Index, with its own
            // action key, so printing is charged separately from viewing.
            if ((this.HasCreditsToPerformAction("BlockingPolicyManagement.PrintPDF") == true))
            {
                if ((this.ExecuteBeforeActionMetaAction("PrintPDF") == true))
                {
                    result = this.PrintPDFInternal(frmData);
                    this.ExecuteAfterActionMetaAction("PrintPDF");
                    if ((this.IsActionSuccesful() == true))
                    {
                        // The credited key joins the screen code with the action path, giving one
                        // credit record per screen and action.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".BlockingPolicyManagement.PrintPDF"), "BlockingPolicyManagement", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("PrintPDF");
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Method to process the [PrintPDF] request once the validation of the stored procedure succeeded
        /// </summary>
        /// <param name="frmData">A form collection that contains the field values provided by the [PrintPDF] form</param>
        /// <returns>An action result that can represent a view or another redirect action</returns>
        protected virtual System.Web.Mvc.ActionResult PrintPDFInternal(System.Web.Mvc.FormCollection frmData)
        {
            // Elements must be initialized before the view is produced; the failure branches above
            // do the same before rendering.
            this.InitializeElements();
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Non-generated method that fills the model with the data sent in the [MainForm] form
        /// </summary>
        public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData)
        {
        }
        
        /// <summary>
        /// Generated block that updates the value of all fields in this block
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        
        /// <summary>
        /// Generated method that updates the value of all extensible attributes contained in this block
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        
        protected override AlneDex.Mvc.Community.Users.Models.BlockingPolicyManagementModel CreateModel()
        {
            // Uses the perspective captured by Index, which may still be null when no perspective
            // was bound.
            return new AlneDex.Mvc.Community.Users.Models.BlockingPolicyManagementModel(AlneDex.Mvc.Community.Users.Models.BlockingPolicyManagementInitActionEnum.Index, this._currentPerspective);
        }
        
        /// <summary>
        /// Public method exposed by the [BlockingPolicyManagement] screen. Represents an action exposed by the controller
        /// </summary>
        /// <param name="perspective">A parameter bound when the user performs a request on the [Index] controller that is expecting a [perspective] parameter</param>
        /// <param name="allWords2Search">A parameter bound when the user performs a request on the [Index] controller that is expecting a [allWords2Search] parameter</param>
        /// <param name="pageNumber">A parameter bound when the user performs a request on the [Index] controller that is expecting a [pageNumber] parameter</param>
        /// <param name="startIdx">A parameter bound when the user performs a request on the [Index] controller that is expecting a [startIdx] parameter</param>
        /// <param name="endIdx">A parameter bound when the user performs a request on the [Index] controller that is expecting a [endIdx] parameter</param>
        /// <param name="currentPagingStyle">A parameter bound when the user performs a request on the [Index] controller that is expecting a [currentPagingStyle] parameter</param>
        /// <param name="displayAdvancedParams">A parameter bound when the user performs a request on the [Index] controller that is expecting a [displayAdvancedParams] parameter</param>
        /// <param name="orderParam">A parameter bound when the user performs a request on the [Index] controller that is expecting a [orderParam] parameter</param>
        /// <param name="searchExecuted">A parameter bound when the user performs a request on the [Index] controller that is expecting a [searchExecuted] parameter</param>
        /// <param name="policyName">A parameter bound when the user performs a request on the [Index] controller that is expecting a [policyName] parameter</param>
        /// <param name="company">A parameter bound when the user performs a request on the [Index] controller that is expecting a [company] parameter</param>
        /// <param name="companyText">A parameter bound when the user performs a request on the [Index] controller that is expecting a [companyText] parameter</param>
        /// <param name="state">A parameter bound when the user performs a request on the [Index] controller that is expecting a [state] parameter</param>
        /// <returns>An action result that can represent a view or another redirect action</returns>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult Index(AlneDex.Mvc.Community.Users.Models.BlockingPolicyManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Community.Contracts.Users.BlockingPolicySearchOrderParamDataContract? orderParam, bool? searchExecuted, string policyName, long? company, string companyText, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state)
        {
            // Bound arguments are kept in fields because ProcessIndexBoundArguments takes no
            // parameters and may be invoked later as a callback from InitializeModel.
            this._currentPerspective = perspective;
            this._indexAllWords2Search = allWords2Search;
            this._indexPageNumber = pageNumber;
            this._indexStartIdx = startIdx;
            this._indexEndIdx = endIdx;
            this._indexCurrentPagingStyle = currentPagingStyle;
            this._indexDisplayAdvancedParams = displayAdvancedParams;
            this._indexOrderParam = orderParam;
            this._indexSearchExecuted = searchExecuted;
            this._indexPolicyName = policyName;
            this._indexCompany = company;
            this._indexCompanyText = companyText;
            this._indexState = state;
            if ((this.ModelStorageEnabled == true))
            {
                this.BeforeModelInstanciation();
                // With model storage on, a fresh model is always built for Index, discarding any
                // stored state; a missing perspective falls back to LastModified.
                this.Model = new AlneDex.Mvc.Community.Users.Models.BlockingPolicyManagementModel(AlneDex.Mvc.Community.Users.Models.BlockingPolicyManagementInitActionEnum.Index, ((AlneDex.Mvc.Community.Users.Models.BlockingPolicyManagementPerspectiveEnum)(perspective.HasValue ? perspective.Value : AlneDex.Mvc.Community.Users.Models.BlockingPolicyManagementPerspectiveEnum.LastModified)));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                // Order matters: attributes are created first so SearchCriteria exists, bound
                // arguments are copied next, and defaults are applied last so they fill only what
                // the request left empty.
                this.ProcessIndexBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            
            // Without model storage, an existing model is reused, and only a missing one is built
            // through InitializeModel with the bound-argument step as a callback.
            if (((this.ModelStorageEnabled == false) 
                        && (this.Model == null)))
            {
                // The model is built from _currentPerspective in CreateModel, so it must hold a
                // value before InitializeModel runs.
                if ((this._currentPerspective == default(AlneDex.Mvc.Community.Users.Models.BlockingPolicyManagementPerspectiveEnum?)))
                {
                    this._currentPerspective = AlneDex.Mvc.Community.Users.Models.BlockingPolicyManagementPerspectiveEnum.LastModified;
                }
                this.InitializeModel(true, new System.Action(this.ProcessIndexBoundArguments), null, null);
                // The page title is set only on the path that builds the model here, not on the
                // storage path above.
                this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Blocking Policies"));
            }
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // The credit check runs before the before-action hook; when it fails, the action body
            // is skipped and no view is credited.
            if ((this.HasCreditsToPerformAction("BlockingPolicyManagement.Index") == true))
            {
                if ((this.ExecuteBeforeActionMetaAction("Index") == true))
                {
                    result = this.IndexInternal();
                    this.ExecuteAfterActionMetaAction("Index");
                    // The view is credited only after the action and its after-action hook finish
                    // and report success, so a failed action consumes no credit.
                    if ((this.IsActionSuccesful() == true))
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".BlockingPolicyManagement.Index"), "BlockingPolicyManagement", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Index");
                    // For AJAX requests a failed check returns an EmptyResult holding only the
                    // added message; full requests re-render the screen so the message can show.
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Public method exposed by the [BlockingPolicyManagement] screen. Represents an action exposed by the controller
        /// </summary>
        /// <returns>An action result that can represent a view or another redirect action</returns>
        public System.Web.Mvc.ActionResult Index()
        {
            // The parameterless overload opens the LastModified folder with every filter and
            // paging value null, so the defaults decide paging and order.
            return this.Index(AlneDex.Mvc.Community.Users.Models.BlockingPolicyManagementPerspectiveEnum.LastModified, null, ((int?)(null)), ((long?)(null)), ((long?)(null)), ((int?)(null)), ((bool?)(null)), ((AlneDex.Services.Community.Contracts.Users.BlockingPolicySearchOrderParamDataContract?)(null)), ((bool?)(null)), null, ((long?)(null)), null, ((Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract?)(null)));
        }
        
        /// <summary>
        /// Method that copies the arguments bound by the [Index] request into the model
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
            // Tests _givenPerspective, not the _currentPerspective that Index sets from its
            // argument, so the bound perspective reaches the model here only through whatever sets
            // _givenPerspective; the model's constructor perspective otherwise stands.
            if ((this._givenPerspective != default(AlneDex.Mvc.Community.Users.Models.BlockingPolicyManagementPerspectiveEnum?)))
            {
                this.Model.CurrentPerspective = ((AlneDex.Mvc.Community.Users.Models.BlockingPolicyManagementPerspectiveEnum)(_givenPerspective));
            }
            //-allWords2Search
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._indexAllWords2Search;
            //-pageNumber
            this.Model.PageNumber.Value = this._indexPageNumber;
            //-startIdx
            this.Model.SearchCriteria.Value.StartIdx.Value = this._indexStartIdx;
            //-endIdx
            this.Model.SearchCriteria.Value.EndIdx.Value = this._indexEndIdx;
            //-currentPagingStyle
            this.Model.CurrentPagingStyle.Value = this._indexCurrentPagingStyle;
            //-displayAdvancedParams
            this.Model.DisplayAdvancedParams.Value = this._indexDisplayAdvancedParams;
            //-orderParam
            this.Model.SearchCriteria.Value.OrderParam.Value = this._indexOrderParam;
            //-searchExecuted
            this.Model.SearchExecuted.Value = this._indexSearchExecuted;
            //-policyName
            this.Model.SearchCriteria.Value.PolicyName.Value = this._indexPolicyName;
            //-company
            this.Model.SearchCriteria.Value.Company.Value = this._indexCompany;
            //-companyText
            this.Model.CompanyText.Value = this._indexCompanyText;
            //-state
            this.Model.SearchCriteria.Value.State.Value = this._indexState;
        }
    }
}
#pragma warning restore 1591
