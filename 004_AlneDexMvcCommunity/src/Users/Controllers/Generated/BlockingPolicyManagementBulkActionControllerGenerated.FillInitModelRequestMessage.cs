/*
 * Builds the search parameters for a bulk activate or deactivate screen of blocking policies, runs
 * that search through the users service, and renders the grid, titles and search widget straight
 * into the HTTP response. FillInitModelRequestMessage and PerformSearch both go through
 * FillQueryParameters, which maps the model's search criteria and then forces the state filter
 * from the current perspective. InvokeMultipleBlockingPolicyService passes the selected ids to a
 * caller-supplied service delegate, clears the selection and indexes, reruns the search and
 * redraws the grid from page 0. State is shared through Model and the _tblMain view element
 * fields, which InitializeFieldsPartial must create before SetGridState or any render uses them.
 */
using System;
using System.Configuration;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.MenuModel;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Data;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.ReferenceData.Mvc;
using Fenlalio.Receiver.Mvc;
using Fenlalio.Translator.Mvc;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class BlockingPolicyManagementBulkActionControllerGenerated : CommunityManagementControllerBase<BlockingPolicyManagementBulkActionModel>
    {
        #region Definition of texts used for titles, messages and alerts
        #endregion //Definition of texts used for titles, messages and alerts
        #region Initializations
        #region Initialize model
        /// <summary>
        /// Fills specific fields of the init request.
        /// </summary>
        /// <param name="req">The message with the request.</param>
        protected virtual void FillInitModelRequestMessage(InitBlockingPolicyManagementBulkActionModelRequestMessage req)
        {
            // A fresh parameters object is used, so nothing from an earlier search carries into
            // the init request.
            req.InitialSearchParameters = new BlockingPolicySearchQueryParametersDataContract();
            if (Model.CurrentPerspective == BlockingPolicyManagementBulkActionPerspectiveEnum.Activate)
            {
                // The Activate perspective lists Inactive policies and Deactivate lists Active
                // ones; the cast through int yields the same enum member.
                req.InitialSearchParameters.State = (Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract)((int)Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Inactive);
            }
            else if (Model.CurrentPerspective == BlockingPolicyManagementBulkActionPerspectiveEnum.Deactivate)
            {
                req.InitialSearchParameters.State = (Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract)((int)Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Active);
            }
            // FillQueryParameters applies the same perspective-based state again at its end, so
            // the state set above holds unless the perspective is neither Activate nor Deactivate.
            this.FillQueryParameters(req.InitialSearchParameters);
        }
        #endregion

        #region ResetController methods
        /// <summary>
        /// Sets the grid title
        /// </summary>
        protected void SetUpGridTitle()
        {
            // Four title spans get new StringValueWrapper instances; SpnGridTitle is not touched
            // here.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
        }

        public virtual void SetGridState()
        {
            // Paging style 0 selects numeric links and 1 selects scrolling; any other value leaves
            // the grid's current style as it is.
            if (Model.CurrentPagingStyle.Value == 0)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(
                    PaginatorStyleType.NumericLinks);
            }
            else if (Model.CurrentPagingStyle.Value == 1)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(
                    PaginatorStyleType.Scroll);
            }
            // Page and size are applied only when a page number is set and the grid has an active
            // paginator; otherwise both steps are skipped. int.Parse throws if DefaultGridPageSize
            // is missing or not a whole number.
            if (Model.PageNumber.Value.HasValue &&
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize =
                           int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        /// <summary>
        /// Resets the search widget
        /// </summary>
        protected virtual void ResetSearchWidget()
        {
            // The widget flag is updated before rendering so the output reflects the current
            // DisplayAdvancedParams.
            UpdateSearchWidget();
            WriteSearchWidget();
        }

        /// <summary>
        /// Updates the search widget properties
        /// </summary>
        protected virtual void UpdateSearchWidget()
        {
            // .Value.Value throws when no value is held; SetCommonDefaultModelValues avoids this
            // by defaulting the flag to false.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
        }

        /// <summary>
        /// Writes the search widget
        /// </summary>
        protected virtual void WriteSearchWidget()
        {
            // Rendering writes directly into the response output rather than returning a view.
            using (var writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer);
            }
        }

        /// <summary>
        /// Writes the grid title fields
        /// </summary>
        protected virtual void WriteGridTitleFields()
        {
            // The order of these Render calls sets the order of the HTML fragments in the
            // response.
            using (var writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Render(writer);
            }
        }

        /// <summary>
        /// Sets common default controller values
        /// </summary>
        protected virtual void SetCommonDefaultModelValues()
        {
            // Each default is set only when the model has none, so values already posted back are
            // kept.
            if (!Model.DisplayAdvancedParams.HasValue) 
            {
                Model.DisplayAdvancedParams.Value = false;
            }
            if (!Model.StartIndex.HasValue) 
            {
                // With a page size of 20 these defaults make the first range 1 to 20.
                Model.StartIndex.Value = 1;
            }
            if (!Model.EndIndex.HasValue) 
            {
                Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            // PageNumber is tested through its inner nullable, unlike the other fields, which use
            // HasValue.
            if (!Model.PageNumber.Value.HasValue) 
            {
                Model.PageNumber.Value = 0;
            }
        }
        /// <summary>
        /// Invokes one of the multiple possible actions for the BlockingPolicy that have several rows selected
        /// </summary>
        /// <param name="del">The method called on the service to perform the operation</param>
        /// <param name="successMsg">The message to show if all rows are updated</param>
        /// <param name="warningMsg">The message to show if no rows are selected</param>
        protected virtual ActionResult InvokeMultipleBlockingPolicyService(ServiceInvoker del, string successMsg, string warningMsg) 
        {
            // With no selection the service is not called and only a warning message is queued.
            if (Model.BlockingPolicysSelected.HasValue)
            {
                NodeBase<BlockingPolicySearchQueryResultSetModelValueNode> result;
                CustomList<long> selected;
                // GetSelectedBlockingPolicys supplies the ids handed to the delegate.
                GetSelectedBlockingPolicys(out selected, out result);
                using (UsersServiceClient svc = new UsersServiceClient())
                {
                    // The delegate gets the open client and the id list; the client is disposed
                    // when the using block ends.
                    del(svc, selected);
                }
                // The selection is cleared so the next bulk action does not reuse these ids.
                Model.BlockingPolicysSelected.Value.ClearChildNodes();
                // The nulled indexes flow into FillQueryParameters: depending on HasValue they
                // either pass as null StartIdx/EndIdx or fall back to 1 and the configured page
                // size.
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;
                // false makes the search replace MatchingResult instead of passing in the old
                // value.
                PerformSearch(false);
                int pageNumber = 0;
                RefreshMatchingResultsGrid(pageNumber);
                RefreshMessagePanel(MessageType.Text, successMsg);

            }
            else
            {
                RefreshMessagePanel(MessageType.Warning, warningMsg);
            }
            // EmptyResult is returned because the grid HTML was already written to the response
            // and the message was queued in Messages.
            return new EmptyResult();
        }
        /// <summary>
        /// Checks the validity of the parameters of a search
        /// </summary>
        /// <returns>True if the parameters have a valid input</returns>
        protected virtual bool ValidateSearchModel()
        {
            // The check applies only when the minimum is above zero. In advanced mode, missing
            // words pass but short words fail; in simple mode, missing or short words both fail.
            // With a minimum of 3, simple mode with "ab" returns false, and advanced mode with no
            // words returns true.
            if( Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters > 0 &&
                ((this.Model.DisplayAdvancedParams.Value.GetValueOrDefault() && this.Model.SearchCriteria.Value.AllWords2Search.HasValue && 
                this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters) ||
                (!this.Model.DisplayAdvancedParams.Value.GetValueOrDefault() && (!this.Model.SearchCriteria.Value.AllWords2Search.HasValue ||
                this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters)))
                )
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Fills the contract with data for the search
        /// </summary>
        /// <param name="queryPrms">The contract to be filled</param>
        protected virtual void FillQueryParameters(BlockingPolicySearchQueryParametersDataContract queryPrms)
        {
            if (this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                // Only the free-text words are trimmed before being sent.
                queryPrms.AllWords2Search = this.Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            }
            // Name, company and state criteria are used only when a folder is selected or advanced
            // parameters are shown.
            if (this.Model.SelectedFolder.HasValue || (this.Model.DisplayAdvancedParams.HasValue && this.Model.DisplayAdvancedParams.Value.Value))
            {
                
                if (this.Model.SearchCriteria.Value.PolicyName.HasValue)
                {
                    // The name is trimmed and wrapped in % on both sides, so " abc " becomes
                    // "%abc%".
                    queryPrms.PolicyName = string.Format("%{0}%", this.Model.SearchCriteria.Value.PolicyName.Value.Trim());
                }
                
                queryPrms.Company = this.Model.SearchCriteria.Value.Company.Value;
                queryPrms.State = this.Model.SearchCriteria.Value.State.Value;
            }
            // The perspective overrides any state taken from the criteria above, so the state
            // typed on the advanced form has no effect in Activate or Deactivate.
            if (Model.CurrentPerspective == BlockingPolicyManagementBulkActionPerspectiveEnum.Activate)
            {
                queryPrms.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Inactive;
            }
            else if (Model.CurrentPerspective == BlockingPolicyManagementBulkActionPerspectiveEnum.Deactivate)
            {
                queryPrms.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Active;
            }

            queryPrms.OrderParam = this.Model.SearchCriteria.Value.OrderParam.Value;
            if (this.Model.StartIndex.HasValue)
            {
                // A model index that is present but null passes through as a null StartIdx.
                queryPrms.StartIdx = this.Model.StartIndex.Value != null ? (long?)this.Model.StartIndex.Value : null;
            }
            else 
            {
                // Without a model value, the range starts at 1, matching
                // SetCommonDefaultModelValues.
                queryPrms.StartIdx = 1;
            }
            if (this.Model.EndIndex.HasValue)
            {
                queryPrms.EndIdx = this.Model.EndIndex.Value != null ? (long?)this.Model.EndIndex.Value : null;
            }
            else
            {
                // The end defaults to the configured page size; int.Parse throws if that setting
                // is missing or invalid.
                queryPrms.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }
        #endregion //ResetController methods
        #region Forms initialization
        #region Refresh Partial: Matching Results grid
        protected virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            // The page number is stored before the fields are initialized and SetGridState runs,
            // so the paginator picks it up.
            this.UpdateCurrentContextUrl();
            Model.PageNumber.Value = pageNumber;
            InitializeFieldsPartial();
            SetGridState();
            using (var writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
                // Only the grid title and the grid are written, which makes this a partial refresh
                // of the results area.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);
            }
        }
        #endregion //Refresh Partial: Matching Results grid
        #region Fields Partial
        /// <summary>
        /// Initializes the controls if they haven't been initialized
        /// </summary>
        protected virtual void InitializeFieldsPartial()
        {
            // A null form field marks the controls as not yet built, so repeated calls create them
            // only once.
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)//this form not yet initialized
            {
                this.InitializeMainTableRowMiddleCell1FormElement();
            }
        }
        
        protected virtual void WriteFieldsPartial()
        {
            using (var writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                // This needs InitializeFieldsPartial to have run first, or the form field is null.
                _tblMainTableTrRowMiddleTdCell1TblForm.Render(writer);
            }
        }
        #endregion // Fields Partial
        #endregion //Forms initialization
        #endregion
        #region Messages Rendering
        protected virtual void RefreshMessagePanel(Fenlalio.CommonLibrary.Messages.MessageType msgType, string msgText)
        {
            // The message is only queued in Messages; nothing is rendered here.
            this.Messages.Add(new MVCViewMessage { MessageType = msgType, Text = msgText });
        }
        #endregion //Messages Rendering
        #region Services
        #region Search methods
        protected virtual void PerformSearch(bool mantainPreviousValues)
        {
            // SearchExecuted is set even when validation later stops the service call.
            this.Model.SearchExecuted.Value = true;
            using (UsersServiceClient svc = new UsersServiceClient())
            {
                CustomListDataContract<BlockingPolicySearchQueryResultSetDataContract> result = null;
                BlockingPolicySearchRequestMessage req = new BlockingPolicySearchRequestMessage(UserContext.CurrentUserContext);
                req.QueryParameters = new BlockingPolicySearchQueryParametersDataContract();
                this.FillQueryParameters(req.QueryParameters);
                // When ValidateSearchParameters rejects the parameters, no service call is made
                // and MatchingResult keeps its previous value.
                if (this.ValidateSearchParameters(req.QueryParameters))
                {
                    BlockingPolicySearchResponseMessage res = svc.BlockingPolicySearch(req);
                    result = res.QueryResult;
                    if (!mantainPreviousValues)
                    {
                        // A null base node gives Transform nothing to build on, so the old results
                        // are replaced.
                        Model.MatchingResult.Value = UsersModelsAdapter.Transform((NodeBase<BlockingPolicySearchQueryResultSetModelValueNode>)null, result);
                    }
                    else
                    {
                        // The existing results are passed to Transform together with the new page,
                        // for callers that keep earlier values.
                        Model.MatchingResult.Value = UsersModelsAdapter.Transform(Model.MatchingResult.Value, result);
                    }
                }
            }
        }
        #endregion //Search methods
        #endregion //Services
    }
}
