/*
 * Serves as the abstract base of a bulk action screen for password policies. It builds search
 * query parameters from the model's criteria and current perspective, sets paging on the result
 * grid, and renders fragments such as the search widget, grid title, grid and form straight into
 * the HTTP response output. The initial request and later searches share one mapping from
 * perspective to state, so both list only policies the requested action can apply to.
 * InvokeMultiplePasswordPolicyService runs a caller-supplied delegate on the selected ids, then
 * clears the selection, re-runs the search and writes the refreshed grid and a message.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated {
    
    
    /// <summary>
    /// Abstract controller class. Contains the logic to initialize the controller and bind it to the view with the
    /// defined model, that represents the PasswordPolicyManagementBulkActionController's return value.
    /// </summary>
    public abstract partial class PasswordPolicyManagementBulkActionControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Users.Models.PasswordPolicyManagementBulkActionModel> {
        
        /// <summary>
        /// Fills the model for requests of <see cref="AlneDex.Services.Community.Contracts.Users.InitPasswordPolicyManagementBulkActionModelRequestMessage">InitPasswordPolicyManagementBulkActionModelRequestMessage</see> type.
        /// </summary>
        /// <param name="req">The request message.</param>
        protected virtual void FillInitModelRequestMessage(AlneDex.Services.Community.Contracts.Users.InitPasswordPolicyManagementBulkActionModelRequestMessage req) {
            // A fresh parameters object is created on each call, so no filter from an earlier
            // request carries over.
            req.InitialSearchParameters = new AlneDex.Services.Community.Contracts.Users.PasswordPolicySearchQueryParametersDataContract();
          // Activate lists inactive policies and Deactivate lists active ones. For any other
          // perspective, State is left unset here.
          if (Model.CurrentPerspective == global::AlneDex.Mvc.Community.Users.Models.PasswordPolicyManagementBulkActionPerspectiveEnum.Activate) {
            req.InitialSearchParameters.State = global::Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Inactive;
          }
          else {
            if (Model.CurrentPerspective == global::AlneDex.Mvc.Community.Users.Models.PasswordPolicyManagementBulkActionPerspectiveEnum.Deactivate) {
              req.InitialSearchParameters.State = global::Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Active;
            }
          }
          // FillQueryParameters applies the same perspective rule again after copying the
          // criteria, so for these two perspectives the State set above is the one that remains.
          FillQueryParameters(req.InitialSearchParameters);
        }

        /// <summary>
        /// Each of these four spans gets a new wrapper in place of its earlier text. The grid title
        /// span itself is left untouched.
        /// </summary>
        protected void SetUpGridTitle() {
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
        }
        
        public virtual void SetGridState() {
            // A paging style of 0 selects next/previous paging and 1 selects advanced paging. Any
            // other value leaves the grid's paginator style as it was.
            if ((Model.CurrentPagingStyle.Value == 0)) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.NextPrevious);
            }
            else {
                if ((Model.CurrentPagingStyle.Value == 1)) {
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Advanced);
                }
            }
            // The page is applied only when the model holds a page number and the grid has an
            // active paginator. The page size comes from the DefaultGridPageSize app setting, and
            // int.Parse throws if that setting is missing or not numeric.
            if (Model.PageNumber.Value != null && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = (Model.PageNumber.Value ?? 0);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }
        
        /// <summary>
        /// The widget's flags must be updated before it renders, so it reflects the current model.
        /// </summary>
        protected virtual void ResetSearchWidget() {
            UpdateSearchWidget();
            WriteSearchWidget();
        }
        
        protected virtual void UpdateSearchWidget() {
            // Reading the inner Value throws if DisplayAdvancedParams holds null.
            // SetCommonDefaultModelValues supplies false for that case.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
        }
        
        protected virtual void WriteSearchWidget() {
            // Markup goes directly to the response output rather than through a view.
            using (System.Web.UI.HtmlTextWriter sw = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(sw);
            }
        }
        
        protected virtual void WriteGridTitleFields() {
            // The render order here fixes the order of the markup: filtering label, title, quick
            // and advanced search titles, end marker, then the friendly search text.
            using (System.Web.UI.HtmlTextWriter sw = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Render(sw);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(sw);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Render(sw);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Render(sw);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Render(sw);
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Render(sw);
            }
        }
        
        /// <summary>
        /// Only unset values are filled, so values posted by the client are kept. For example, with
        /// DefaultGridPageSize set to 20, a fresh model gets StartIndex 1, EndIndex 20, PageNumber
        /// 0 and advanced search off.
        /// </summary>
        protected virtual void SetCommonDefaultModelValues() {
            if (!Model.DisplayAdvancedParams.HasValue) {
                Model.DisplayAdvancedParams.Value = false;
            }
            if (!Model.StartIndex.HasValue) {
                Model.StartIndex.Value = 1;
            }
            if (!Model.EndIndex.HasValue) {
                Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            // PageNumber is tested on its inner nullable, unlike the other fields, which are
            // tested on the wrapper.
            if (!Model.PageNumber.Value.HasValue) {
                Model.PageNumber.Value = 0;
            }
        }
        
        protected virtual System.Web.Mvc.ActionResult InvokeMultiplePasswordPolicyService(AlneDex.Mvc.Community.Users.Controllers.Generated.PasswordPolicyManagementBulkActionControllerGenerated.ServiceInvoker del, string successMsg, string warningMsg) {
            // With nothing selected, no service call is made and only the warning message is
            // queued.
            if (Model.PasswordPolicysSelected.HasValue) {
                Fenlalio.CommonLibrary.Collections.CustomList<long> lggPasswordPolicySelected;
                Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Users.Models.PasswordPolicySearchQueryResultSetModelValueNode> searchResult;
                // Collects the ids of the selected policies, which are the only input the delegate
                // receives.
                this.GetSelectedPasswordPolicys(out lggPasswordPolicySelected, out searchResult);
                // The delegate makes the actual service call, and the client is disposed as soon
                // as the delegate returns.
                using (AlneDex.Services.Community.Contracts.Users.UsersServiceClient usersServiceClient = new AlneDex.Services.Community.Contracts.Users.UsersServiceClient()) {
                    del(usersServiceClient, lggPasswordPolicySelected);
                }
                // Clearing the selection keeps the refreshed grid from showing the processed rows
                // still checked.
                Model.PasswordPolicysSelected.Value.ClearChildNodes();
                // Nulled indexes make FillQueryParameters fall back to a start of 1 and an end of
                // DefaultGridPageSize, which gives the first page. Affected rows may no longer
                // match the perspective's state filter.
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;
                PerformSearch(false);
                // This loop runs exactly once.
                for (int lggReserved16 = 0; (lggReserved16 < 1); lggReserved16 = (lggReserved16 + 1)) {
                    this.RefreshMatchingResultsGrid(0);
                    RefreshMessagePanel(Fenlalio.CommonLibrary.Messages.MessageType.Plain, successMsg);
                }
            }
            else {
                for (int lggReserved18 = 0; (lggReserved18 < 1); lggReserved18 = (lggReserved18 + 1)) {
                    RefreshMessagePanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, warningMsg);
                }
            }
            // The fragments are already written to the response, so there is nothing left for a
            // view to render.
            return new System.Web.Mvc.EmptyResult();
        }
        
        protected virtual bool ValidateSearchModel() {
            // The check is skipped entirely when the minimum is zero or less.
            if (Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters > 0) {
                for (int lggReserved22 = 0; (lggReserved22 < 1); lggReserved22 = (lggReserved22 + 1)) {
                    // In advanced mode the text is optional, but if given it must meet the
                    // minimum. In simple mode the text is required. For example, with a minimum of
                    // 3, "ab" fails in either mode, while no text passes only in advanced mode.
                    if (Model.DisplayAdvancedParams.Value.GetValueOrDefault()) {
                        if ((Model.SearchCriteria.Value.AllWords2Search.HasValue 
                                    && (Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters))) {
                            return false;
                        }
                    }
                    else {
                        if ((!Model.SearchCriteria.Value.AllWords2Search.HasValue 
                                    || (Model.SearchCriteria.Value.AllWords2Search.Value.Length 
                                    < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters))) {
                            return false;
                        }
                    }
                }
            }
            return true;
        }
        
        protected virtual void FillQueryParameters(AlneDex.Services.Community.Contracts.Users.PasswordPolicySearchQueryParametersDataContract queryPrms) {
            if (Model.SearchCriteria.Value.AllWords2Search.HasValue) {
                // Surrounding whitespace is trimmed.
                queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            }
            // The advanced fields are copied only when a folder is selected or advanced search is
            // on. Otherwise only the free text filters.
            if (Model.SelectedFolder.HasValue || (Model.DisplayAdvancedParams.HasValue 
                        && Model.DisplayAdvancedParams.Value.Value)) {
                if (Model.SearchCriteria.Value.PolicyName.HasValue) {
                    // The trimmed name is wrapped in % wildcards for a contains match, so " Strong
                    // " becomes "%Strong%".
                    queryPrms.PolicyName = string.Format("%{0}%", Model.SearchCriteria.Value.PolicyName.Value.Trim());
                }
                if (Model.SearchCriteria.Value.Portal.HasValue) {
                    queryPrms.Portal = Model.SearchCriteria.Value.Portal.Value;
                }
                if (Model.SearchCriteria.Value.Marketplace.HasValue) {
                    queryPrms.Marketplace = Model.SearchCriteria.Value.Marketplace.Value;
                }
                // Within this branch, Company and State are copied whether or not they are set.
                // State may then be overwritten below.
                queryPrms.Company = Model.SearchCriteria.Value.Company.Value;
                queryPrms.State = Model.SearchCriteria.Value.State.Value;
            }
            // The perspective overrides any State the user chose. Deactivate and SetDefault also
            // limit the results to policies whose DefaultPolicy flag is false.
            if (Model.CurrentPerspective == global::AlneDex.Mvc.Community.Users.Models.PasswordPolicyManagementBulkActionPerspectiveEnum.Activate) {
                queryPrms.State = global::Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Inactive;
            }
            else {
                if (Model.CurrentPerspective == global::AlneDex.Mvc.Community.Users.Models.PasswordPolicyManagementBulkActionPerspectiveEnum.Deactivate) {
                    queryPrms.State = global::Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Active;
                    queryPrms.DefaultPolicy = false;
                }
                else {
                    if (Model.CurrentPerspective == global::AlneDex.Mvc.Community.Users.Models.PasswordPolicyManagementBulkActionPerspectiveEnum.SetDefault) {
                        queryPrms.DefaultPolicy = false;
                        queryPrms.State = global::Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Active;
                    }
                }
            }
            queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;
            // The index window defaults to 1 through DefaultGridPageSize. For example, after a
            // bulk action nulls both indexes, a setting of 20 gives the range 1 to 20.
            if (Model.StartIndex.HasValue) {
                queryPrms.StartIdx = ((long?)(Model.StartIndex.Value));
            }
            else {
                queryPrms.StartIdx = ((long)(1));
            }
            if (Model.EndIndex.HasValue) {
                queryPrms.EndIdx = ((long?)(Model.EndIndex.Value));
            }
            else {
                queryPrms.EndIdx = ((long)(int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"])));
            }
        }
        
        protected virtual void RefreshMatchingResultsGrid(int pageNumber) {
            // The steps run in a fixed order: record the page, make sure the form elements exist,
            // apply paging, then render the title and the grid.
            this.UpdateCurrentContextUrl();
            Model.PageNumber.Value = pageNumber;
            InitializeFieldsPartial();
            SetGridState();
            using (System.Web.UI.HtmlTextWriter sw = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(sw);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(sw);
            }
        }
        
        protected virtual void InitializeFieldsPartial() {
            // The form element tree is built lazily, at most once, and later calls reuse it.
            if ((this._tblMainTableTrRowMiddleTdCell1TblForm == null)) {
                this.InitializeMainTableRowMiddleCell1FormElement();
            }
        }
        
        protected virtual void WriteFieldsPartial() {
            using (System.Web.UI.HtmlTextWriter sw = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)) {
                // This throws if the form was never built, so InitializeFieldsPartial or a full
                // initialization must run first.
                _tblMainTableTrRowMiddleTdCell1TblForm.Render(sw);
            }
        }
        protected virtual void RefreshMessagePanel(Fenlalio.CommonLibrary.Messages.MessageType msgType, string msgText){
            // The message is only queued in Messages. Nothing is written to the response here.
            Messages.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewMessage() { MessageType = msgType, Text = msgText });
        }
    }
}
