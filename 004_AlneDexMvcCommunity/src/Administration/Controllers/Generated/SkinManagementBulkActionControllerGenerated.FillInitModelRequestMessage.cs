/*
 * Turns the page's model into skin search parameters, runs bulk service calls on selected skins,
 * and writes parts of the page straight to the HTTP response. FillInitModelRequestMessage and
 * FillQueryParameters copy the search criteria, and the current perspective then forces the state
 * filter: Activate lists Locked skins, Deactivate lists Validated ones.
 * SetCommonDefaultModelValues supplies the defaults that UpdateSearchWidget and the paging code
 * read. After a bulk call, InvokeMultipleSkinService clears the selection and paging indexes,
 * searches again and re-renders the grid. The page size for paging comes from the
 * DefaultGridPageSize app setting.
 */
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.ServiceModel;
    using System.Web.Mvc;
    using AlneDex.Services.Community.Contracts.Administration;
    using AlneDex.Services.Community.Contracts.Administration.Generated;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using AlneDex.Mvc.Community.Administration.Models;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    
    
    public abstract partial class SkinManagementBulkActionControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Administration.Models.SkinManagementBulkActionModel>
    {
        
        /// <summary>
        /// Starts from new, empty parameters and sets the state from the perspective.
        /// FillQueryParameters then applies the same perspective rule after copying the criteria,
        /// so the perspective's state wins over any State in the criteria. Other perspectives leave
        /// State as the criteria set it, or null.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitSkinManagementBulkActionModelRequestMessage req)
        {
            req.InitialSearchParameters = new SkinSearchQueryParametersDataContract();
            if ((this.Model.CurrentPerspective == SkinManagementBulkActionPerspectiveEnum.Activate))
            {
                req.InitialSearchParameters.State = new BaseStateDataContract?(BaseStateDataContract.Locked);
            }
            else if ((this.Model.CurrentPerspective == SkinManagementBulkActionPerspectiveEnum.Deactivate))
            {
                req.InitialSearchParameters.State = new BaseStateDataContract?(BaseStateDataContract.Validated);
            }
            this.FillQueryParameters(req.InitialSearchParameters);
        }
        
        /// <summary>
        /// Replaces the Text of four title spans with new default wrappers. The GridTitle span and
        /// the search result text span keep their text.
        /// </summary>
        protected void SetUpGridTitle()
        {
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
        }
        
        /// <summary>
        /// Maps the stored paging style to the grid's paginator: 0 gives Number, 1 gives
        /// SimpleCarousel. Null or any other value leaves the grid's current style in place.
        /// </summary>
        public virtual void SetGridState()
        {
            int? currentPagingStyle = this.Model.CurrentPagingStyle.Value;
            // The HasValue check keeps a null style from matching 0, because GetValueOrDefault
            // turns null into 0.
            if (((currentPagingStyle.GetValueOrDefault() == 0) 
                        && currentPagingStyle.HasValue))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.Number);
            }
            else
            {
                currentPagingStyle = this.Model.CurrentPagingStyle.Value;
                if (((currentPagingStyle.GetValueOrDefault() == 1) 
                            && currentPagingStyle.HasValue))
                {
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.SimpleCarousel);
                }
            }
            int? pageNumber = this.Model.PageNumber.Value;
            // Page and size are set only when a paginator exists. The HasValue check makes the
            // .Value.Value read below safe.
            if (pageNumber.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
            {

                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = this.Model.PageNumber.Value.Value;
                // int.Parse throws if the DefaultGridPageSize setting is missing or not a number.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        protected virtual void ResetSearchWidget()
        {
            // The flag is updated before rendering so the written HTML shows the current
            // advanced-search state.
            this.UpdateSearchWidget();
            this.WriteSearchWidget();
        }

        protected virtual void UpdateSearchWidget()
        {
            // Expects DisplayAdvancedParams to hold a value, as SetCommonDefaultModelValues makes
            // sure. Otherwise the inner .Value throws.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
        }
        
        protected virtual void WriteSearchWidget()
        {
            // Renders into the response's output writer, so the markup goes into the body of the
            // current request.
            using (System.Web.UI.HtmlTextWriter output = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(output);
            }
        }
        
        protected virtual void WriteGridTitleFields()
        {
            // The spans are written in this order, so the order of the calls sets their order in
            // the HTML.
            using (System.Web.UI.HtmlTextWriter output = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Render(output);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(output);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Render(output);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Render(output);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Render(output);
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Render(output);
            }
        }
        
        /// <summary>
        /// Fills only values that are missing, so values already posted are kept. With a page size
        /// of 20, the first window runs from index 1 to 20 and PageNumber starts at 0.
        /// </summary>
        protected virtual void SetCommonDefaultModelValues()
        {
            if ((!this.Model.DisplayAdvancedParams.HasValue))
            {
                this.Model.DisplayAdvancedParams.Value = false;
            }
            if ((!this.Model.StartIndex.HasValue))
            {
                this.Model.StartIndex.Value = 1;
            }
            if ((!this.Model.EndIndex.HasValue))
            {
                this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            // PageNumber is checked on its inner nullable value, not on the wrapper's HasValue as
            // the other fields are.
            if ((!this.Model.PageNumber.Value.HasValue))
            {
                this.Model.PageNumber.Value = 0;
            }
        }
        
        /// <summary>
        /// Runs only when a selection exists. The discarded out value of GetSelectedSkins is not
        /// used, and the service client is disposed as soon as the delegate returns.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult InvokeMultipleSkinService(ServiceInvoker del, string successMsg, string warningMsg)
        {
            if (this.Model.SkinsSelected.HasValue)
            {
                this.GetSelectedSkins(out CustomList<long> selectedSkinIds, out _);
                using (AdministrationServiceClient svcClient = new AdministrationServiceClient())
                {
                    del.Invoke(svcClient, selectedSkinIds);
                }
                // Clearing the selection and nulling the indexes makes the next search start again
                // at 1 to the page size, through the fallbacks in FillQueryParameters.
                this.Model.SkinsSelected.Value.ClearChildNodes();
                this.Model.StartIndex.Value = null;
                this.Model.EndIndex.Value = null;
                this.PerformSearch(false);
                // Re-renders the grid at page 0 and then queues the success message.
                this.RefreshMatchingResultsGrid(0);
                this.RefreshMessagePanel(MessageType.Success, successMsg);
            }
            else
            {
                // Nothing selected: no service call and no search are made, only a warning is
                // queued.
                this.RefreshMessagePanel(MessageType.Warning, warningMsg);
            }
            // Returns EmptyResult because any HTML has already been written to the response.
            return new EmptyResult();
        }
        
        /// <summary>
        /// Checks length only when a minimum is set above 0. In advanced mode the search fails only
        /// if text is present and too short. In simple mode it also fails when no text is given.
        /// With a minimum of 3: simple with no text fails, advanced with no text passes, and "ab"
        /// fails in both modes.
        /// </summary>
        protected virtual bool ValidateSearchModel()
        {
            if ((CommonSettings.SimpleSearchMinCharacters > 0))
            {
                bool? displayAdvancedParams = this.Model.DisplayAdvancedParams.Value;
                if (((displayAdvancedParams.GetValueOrDefault() 
                            && (this.Model.SearchCriteria.Value.AllWords2Search.HasValue 
                            && (this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters))) 
                            || ((!this.Model.DisplayAdvancedParams.Value.GetValueOrDefault()) 
                            && ((!this.Model.SearchCriteria.Value.AllWords2Search.HasValue) 
                            || (this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)))))
                {
                    return false;
                }
            }
            return true;
        }
        
        protected virtual void FillQueryParameters(SkinSearchQueryParametersDataContract queryPrms)
        {
            // The all-words text is copied, trimmed, whatever the mode.
            if (this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                queryPrms.AllWords2Search = this.Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            }
            // The detailed criteria apply only when a folder is selected or advanced search is
            // shown.
            if ((this.Model.SelectedFolder.HasValue 
             || (this.Model.DisplayAdvancedParams.HasValue 
             && this.Model.DisplayAdvancedParams.Value.Value)))
            {
                if (this.Model.SearchCriteria.Value.Code.HasValue)
                {
                    // Wraps the trimmed value in % for a contains match: " abc " becomes "%abc%".
                    queryPrms.Code = ("%" + (this.Model.SearchCriteria.Value.Code.Value.Trim() + "%"));
                }
                if (this.Model.SearchCriteria.Value.Name.HasValue)
                {
                    queryPrms.Name = ("%" + (this.Model.SearchCriteria.Value.Name.Value.Trim() + "%"));
                }
                if (this.Model.SearchCriteria.Value.Description.HasValue)
                {
                    queryPrms.Description = ("%" + (this.Model.SearchCriteria.Value.Description.Value.Trim() + "%"));
                }
                // State, CompanyId and MarketId are copied without a HasValue check, so they may
                // be null.
                queryPrms.State = this.Model.SearchCriteria.Value.State.Value;
                queryPrms.CompanyId = this.Model.SearchCriteria.Value.CompanyId.Value;
                queryPrms.MarketId = this.Model.SearchCriteria.Value.MarketId.Value;
                if (this.Model.SearchCriteria.Value.PortalName.HasValue)
                {
                    queryPrms.PortalName = this.Model.SearchCriteria.Value.PortalName.Value;
                }
            }
            // The perspective overrides the State copied above. Deactivate also limits results to
            // IsLocked false.
            if ((this.Model.CurrentPerspective == SkinManagementBulkActionPerspectiveEnum.Activate))
            {
                queryPrms.State = new BaseStateDataContract?(BaseStateDataContract.Locked);
            }
            else if ((this.Model.CurrentPerspective == SkinManagementBulkActionPerspectiveEnum.Deactivate))
            {
                queryPrms.State = new BaseStateDataContract?(BaseStateDataContract.Validated);
                queryPrms.IsLocked = false;
            }
            queryPrms.OrderParam = this.Model.SearchCriteria.Value.OrderParam.Value;
            // Without stored indexes the range falls back to 1 through the configured page size.
            if (this.Model.StartIndex.HasValue)
            {
                queryPrms.StartIdx = this.Model.StartIndex.Value;
            }
            else
            {
                queryPrms.StartIdx = new long?(((long)(1)));
            }
            if (this.Model.EndIndex.HasValue)
            {
                queryPrms.EndIdx = this.Model.EndIndex.Value;
            }
            else
            {
                queryPrms.EndIdx = new long?(((long)(int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]))));
            }
        }
        
        /// <summary>
        /// Order matters here. The page number is stored before SetGridState reads it, and
        /// InitializeFieldsPartial builds the form controls before they are configured and
        /// rendered. Only the grid title and the grid itself are written.
        /// </summary>
        protected virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            this.UpdateCurrentContextUrl();
            this.Model.PageNumber.Value = pageNumber;
            this.InitializeFieldsPartial();
            this.SetGridState();
            using (System.Web.UI.HtmlTextWriter output = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(output);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(output);
            }
        }
        
        protected virtual void InitializeFieldsPartial()
        {
            // Builds the form element tree only while the field is null, so repeated calls reuse
            // the same controls.
            if ((this._tblMainTableTrRowMiddleTdCell1TblForm == null))
            {
                this.InitializeMainTableRowMiddleCell1FormElement();
            }
        }
        
        protected virtual void WriteFieldsPartial()
        {
            using (System.Web.UI.HtmlTextWriter output = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                // Throws if the form has not been built yet, so InitializeFieldsPartial must run
                // first.
                _tblMainTableTrRowMiddleTdCell1TblForm.Render(output);
            }
        }
        
        protected virtual void RefreshMessagePanel(MessageType msgType, string msgText)
        {
            // Only adds the message to the Messages collection. It is not written to the response
            // here.
            this.Messages.Add(new MVCViewMessage() {MessageType = msgType,
                            Text = msgText});
        }
    }
}
