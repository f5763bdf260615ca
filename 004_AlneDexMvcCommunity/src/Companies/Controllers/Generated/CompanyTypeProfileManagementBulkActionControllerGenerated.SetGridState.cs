/*
 * Runs the search grid of a bulk-action page over company type profiles. It fills default paging
 * values into the model and builds search parameters from the model and the current perspective.
 * It then calls the companies service, stores the transformed results and writes page fragments
 * (grid, search widget, title spans, form) straight into the HTTP response.
 * InvokeMultipleCompanyTypeProfileService runs a caller-supplied service call over the selected
 * ids, then clears the selection, searches again and re-renders the grid at page 0 with a message.
 * The page size is read from the DefaultGridPageSize app setting wherever a default range is
 * needed.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.Collections; 
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Logger;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.SOA.Security;
    using Fenlalio.CommonLibrary.Common.EventLogger;
    using Fenlalio.CommonLibrary.Audit;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Client;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.HTMLViewNodes;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.PageMetaNodes;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Messages;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.DOM;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Form;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Selectable;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wizard;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Outcome;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.GridRows;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.Tasks.Utills;
    using Fenlalio.CommonLibrary.MvcLib.Factories;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.DocumentsManager.Model;
    using Fenlalio.CommonLibrary.CoManagement;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Community.Contracts.Companies;
    using Fenlalio.CommonLibrary.MvcBase.Models;
    using AlneDex.Mvc.Community.Companies.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Container;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Manager;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.PageDecorator;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.PageDecorator.Result; 
    
    public abstract partial class CompanyTypeProfileManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CompanyTypeProfileManagementBulkActionModel>
    {
        public virtual void SetGridState()
        {
            // The model keeps the paging style as an int, so it is compared with each enum's int
            // form; a value matching neither Back nor MorePages leaves the grid's paging style
            // unchanged.
            if (@Model.CurrentPagingStyle.Value == PaginatorStyleType.Back.ToInt())
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.Back);
            }
            else if (@Model.CurrentPagingStyle.Value == PaginatorStyleType.MorePages.ToInt())
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.MorePages); 
            }

            // The page number is applied only when the grid has an active paginator, which is why
            // the paging style is set first. The page size is re-read from configuration on each
            // call, and int.Parse throws if DefaultGridPageSize is missing or not numeric.
            if (@Model.PageNumber.Value.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = @Model.PageNumber.Value.Value;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }
    
        /// <summary>
        /// Order matters: the widget is rendered only after its advanced-search flag has been
        /// synced from the model.
        /// </summary>
        protected virtual void ResetSearchWidget()
        {
            UpdateSearchWidget();
            WriteSearchWidget();
        }
    
        protected virtual void UpdateSearchWidget()
        {
            // Reads the inner nullable directly, so this throws if DisplayAdvancedParams holds no
            // value; SetCommonDefaultModelValues sets it to false when the node is empty.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = 
                    @Model.DisplayAdvancedParams.Value.Value;
        }
    
        protected virtual void WriteSearchWidget()
        {
            // The writer wraps Response.Output, so the widget markup goes straight into the
            // response body instead of through a view.
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer);
            }
        }
    
        protected virtual void WriteGridTitleFields()
        {
            // The spans are written in this order, so the markup they produce follows the same
            // sequence.
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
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
        /// Fills only the values the request left empty. For example, with DefaultGridPageSize of
        /// 20, a fresh model gets StartIndex 1, EndIndex 20, PageNumber 0 and the simple
        /// (non-advanced) search mode.
        /// </summary>
        protected virtual void SetCommonDefaultModelValues()
        {
            if (!@Model.DisplayAdvancedParams.HasValue)
            {
                @Model.DisplayAdvancedParams.Value = false;
            }        
            if (!@Model.StartIndex.HasValue)
            {
                @Model.StartIndex.Value = 1;
            }
            if (!@Model.EndIndex.HasValue)
            {
                @Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            // Unlike the checks above, this tests the inner nullable, so it also catches a
            // page-number node that is present but holds null.
            if (!@Model.PageNumber.Value.HasValue)
            {
                @Model.PageNumber.Value = 0;
            }        
        }

        /// <summary>
        /// The delegate receives an open service client and the selected ids. With no selection,
        /// the service is not called and only the warning message is queued. An EmptyResult is
        /// returned because all output has already been written to the response.
        /// </summary>
        protected virtual ActionResult InvokeMultipleCompanyTypeProfileService(ServiceInvoker del, string successMsg, string warningMsg)
        {
            if (@Model.CompanyTypeProfilesSelected.HasValue)
            {
                CustomList<long> selectedCompanyTypeProfiles;
                NodeBase<CompanyTypeProfileSearchQueryResultSetModelValueNode> selectedCompanyTypeProfilesModel;
                GetSelectedCompanyTypeProfiles(out selectedCompanyTypeProfiles, out selectedCompanyTypeProfilesModel);
                using (CompaniesServiceClient client = new CompaniesServiceClient())
                {
                    // The client is disposed as soon as the delegate returns, so the delegate must
                    // finish all its calls on it before returning.
                    del(client, selectedCompanyTypeProfiles);
                }

                // The selection and index range are cleared so the rerun search does not reuse the
                // range or the ids that were just processed.
                @Model.CompanyTypeProfilesSelected.Value.ClearChildNodes();
                @Model.StartIndex.Value = null;
                @Model.EndIndex.Value = null;
                                
                // Passing false replaces the old results instead of merging into them, so the grid
                // then shows the state after the bulk action.
                PerformSearch(false);
                int pageNumber = 0;
                RefreshMatchingResultsGrid(pageNumber);
                RefreshMessagePanel(Fenlalio.CommonLibrary.Messages.MessageType.Information, successMsg);
            }
            else
            {
                RefreshMessagePanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, warningMsg);
            }
            return new EmptyResult();
        }
        
        /// <summary>
        /// Checks only when a positive minimum is configured. In advanced mode, text fails only if
        /// it is present and too short. In simple mode, text fails if it is absent or too short.
        /// With a minimum of 3, simple mode with "ab" returns false, while advanced mode with no
        /// text returns true.
        /// </summary>
        protected virtual bool ValidateSearchModel()
        {
            if (CommonSettings.SimpleSearchMinCharacters > 0)
            {
                if (@Model.DisplayAdvancedParams.Value.GetValueOrDefault() &&
                        @Model.SearchCriteria.Value.AllWords2Search.HasValue &&
                        @Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters ||
                        !@Model.DisplayAdvancedParams.Value.GetValueOrDefault() && (
                            !@Model.SearchCriteria.Value.AllWords2Search.HasValue ||
                            @Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters))
                {
                    return false;
                }
            }
            return true;
        }
    
        /// <summary>
        /// Free text is always copied, trimmed. The reference, name and state filters apply only
        /// when a folder is selected or advanced parameters are shown. The perspective then
        /// overrides State, so it wins over any state chosen in the criteria.
        /// </summary>
        protected virtual void FillQueryParameters(CompanyTypeProfileSearchQueryParametersDataContract queryPrms)
        {
            if (@Model.SearchCriteria.Value.AllWords2Search.HasValue)
                queryPrms.AllWords2Search = @Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            if (@Model.SelectedFolder.HasValue || 
                (@Model.DisplayAdvancedParams.HasValue && @Model.DisplayAdvancedParams.Value.Value))
            {
                if (@Model.SearchCriteria.Value.Reference.HasValue)
                    queryPrms.Reference = "%" + @Model.SearchCriteria.Value.Reference.Value.Trim() + "%";
                if (@Model.SearchCriteria.Value.Name.HasValue)
                    queryPrms.Name = "%" + @Model.SearchCriteria.Value.Name.Value.Trim() + "%";
                queryPrms.State = @Model.SearchCriteria.Value.State.Value;
                
            }

            if (@Model.CurrentPerspective == CompanyTypeProfileManagementBulkActionPerspectiveEnum.Activate)
            {
                // Activate and Delete both search Inactive profiles, while Deactivate searches
                // Active ones; any other perspective keeps the state set above or leaves it unset.
                queryPrms.State = new System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract>(Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Inactive);
            }
            else if (@Model.CurrentPerspective == CompanyTypeProfileManagementBulkActionPerspectiveEnum.Deactivate)
            {
                queryPrms.State = new System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract>(Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Active);
            }
            else if (@Model.CurrentPerspective == CompanyTypeProfileManagementBulkActionPerspectiveEnum.Delete)
            {
                queryPrms.State = new System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract>(Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Inactive);
            }
            
            queryPrms.OrderParam = @Model.SearchCriteria.Value.OrderParam.Value;
            // An empty index node falls back to 1 (and the end index to the page size), but a node
            // holding null passes null through to the query.
            if (@Model.StartIndex.HasValue)
                queryPrms.StartIdx = 
                        @Model.StartIndex.Value == null ? null : new Nullable<long>(@Model.StartIndex.Value.Value);
            else
                queryPrms.StartIdx = 1;
            if (@Model.EndIndex.HasValue)
                queryPrms.EndIdx = 
                        @Model.EndIndex.Value == null ? null : new Nullable<long>(@Model.EndIndex.Value.Value);
            else
                queryPrms.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
        }
    
        /// <summary>
        /// Sets the page number before SetGridState, which copies it into the paginator.
        /// InitializeFieldsPartial must run first so the grid field exists when SetGridState uses
        /// it. Only the grid title and the grid are written, not the whole form.
        /// </summary>
        protected virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            this.UpdateCurrentContextUrl();
            @Model.PageNumber.Value = pageNumber;
            InitializeFieldsPartial();
            SetGridState();
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);
            }        
        }
    
        protected virtual void InitializeFieldsPartial()
        {
            // Lazy setup: the form element tree is built once and reused on later calls in the
            // same controller instance.
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                InitializeMainTableRowMiddleCell1FormElement();
            }
        }
    
        protected virtual void WriteFieldsPartial()
        {
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                // Assumes the form was already built, as InitializeFieldsPartial ensures;
                // otherwise the field is null here.
                _tblMainTableTrRowMiddleTdCell1TblForm.Render(writer);
            }
        }
    
        protected virtual void RefreshMessagePanel(Fenlalio.CommonLibrary.Messages.MessageType msgType, string msgText)
        {
            // Only queues the message in Messages; nothing is rendered by this method.
            Messages.Add(new MVCViewMessage()
            {
                MessageType = msgType,
                Text = msgText                                        
            });
        }
    
        protected virtual void PerformSearch(bool mantainPreviousValues)
        {
            // The executed flag is set even when the parameters are rejected below and no service
            // call happens.
            @Model.SearchExecuted.Value = true;
            using (CompaniesServiceClient client = new CompaniesServiceClient())
            {
                CustomListDataContract<CompanyTypeProfileSearchQueryResultSetDataContract> results = null;
                CompanyTypeProfileSearchRequestMessage companiesSearchReqMsg = 
                        new CompanyTypeProfileSearchRequestMessage(UserContext.CurrentUserContext);
				companiesSearchReqMsg.QueryParameters = new CompanyTypeProfileSearchQueryParametersDataContract();
               	FillQueryParameters(companiesSearchReqMsg.QueryParameters);
                
                // When ValidateSearchParameters rejects the parameters, no request is sent and
                // MatchingResult keeps its previous value.
                if (ValidateSearchParameters(companiesSearchReqMsg.QueryParameters))
				{
                    CompanyTypeProfileSearchResponseMessage companiesSearchResponseMessage = client.CompanyTypeProfileSearch(companiesSearchReqMsg);
                    results = companiesSearchResponseMessage.QueryResult;
                    if (!mantainPreviousValues)
                    {                        
                        // A null first argument makes Transform build the result model from the
                        // service results alone; the else branch passes the current model so
                        // earlier values can be kept.
                        @Model.MatchingResult.Value = CompaniesModelsAdapter.Transform(null, results);
                    }
                    else /// mantain previuos
                    {                       
                        @Model.MatchingResult.Value = CompaniesModelsAdapter.Transform(@Model.MatchingResult.Value, results);
                    }
                }
            }
        }
    }
}
