/*
 * Drives the ad campaign bulk action screen: it keeps the result grid's paging in step with the
 * model, renders the search widget, title spans and grid straight into the response output, and
 * maps the model's search criteria into service query parameters. A bulk action runs through
 * InvokeMultipleAdCampaignService, which gets the selected ids, passes them to a delegate with an
 * advertising service client, then searches again and re-renders the grid through
 * RefreshMatchingResultsGrid, InitializeFieldsPartial and SetGridState. All methods share the
 * Model and the element fields, and several read the page size from the DefaultGridPageSize app
 * setting.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.ServiceModel;
using System.Configuration;
using System.Security.Principal;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Properties;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Messages;
using AlneDex.Mvc.Community.Advertising.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    /// <summary>
    /// Controller generated for AdCampaignManagementBulkAction
    /// UX layout
    /// </summary>
    public abstract partial class AdCampaignManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdCampaignManagementBulkActionModel>
    {
        
        #region Apply invariant culture

        /// <summary>
        /// Gives four title spans fresh text wrappers, replacing whatever text they held; the main
        /// grid title span is not touched here.
        /// </summary>
        protected void SetUpGridTitle()
        {
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
        }

        #endregion
        #region Data Partial
        /// <summary>
        /// Copies paging state from the model to the result grid. A null or unknown style number
        /// leaves the grid's style as it was.
        /// </summary>
        public virtual void SetGridState()
        {

            // The null check must come before reading the inner Value, and the stored number is
            // compared with the enum's integer value.
            if (this.Model.CurrentPagingStyle.Value != null && this.Model.CurrentPagingStyle.Value.Value == (int)PaginatorStyleType.Extended)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Extended);
            }
            else if (this.Model.CurrentPagingStyle.Value != null && this.Model.CurrentPagingStyle.Value.Value == (int)PaginatorStyleType.Simple)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Simple);
            }


            // Page and size are set only when a page number exists and the grid has an active
            // paginator. Otherwise the paginator keeps its own values.
            if (this.Model.PageNumber.Value.HasValue && this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = this.Model.PageNumber.Value.Value;
                // The size is parsed from configuration on every call, so a missing or non-numeric
                // DefaultGridPageSize setting makes int.Parse throw here.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize =  int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }
        #endregion
        #region Widget Search
        /// <summary>
        /// The update has to come before the write so the widget renders with the current advanced
        /// search flag.
        /// </summary>
        protected virtual void ResetSearchWidget()
        {
            this.UpdateSearchWidget();
            this.WriteSearchWidget();
        }

        protected virtual void UpdateSearchWidget()
        {

            // Reads the nested value without a check, so DisplayAdvancedParams must already hold a
            // value; SetCommonDefaultModelValues supplies false when it is missing.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
        }

        protected virtual void WriteSearchWidget()
        {
            // Renders into the response stream directly instead of returning a view, so the output
            // goes out in the order the calls are made.
            using (HtmlTextWriter writer = new HtmlTextWriter(HttpContext.Response.Output))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer);
            }
        }
        #endregion
        #region Title Search and Message
        protected virtual void WriteGridTitleFields()
        {
            using (HtmlTextWriter writer = new HtmlTextWriter(HttpContext.Response.Output))
            {
                // The render order here is the order of the spans in the response: filtering-over,
                // grid title, quick and advanced titles, end span, then the search result text.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Render(writer);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Render(writer);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Render(writer);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Render(writer);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Render(writer);
            }
        }
        #endregion
        /// <summary>
        /// Fills only model fields that are still unset, so values already posted back are kept.
        /// For example, with DefaultGridPageSize 20 a first request asks for rows 1 to 20 on page
        /// 0.
        /// </summary>
        protected virtual void SetCommonDefaultModelValues()
        {
            if (!this.Model.DisplayAdvancedParams.HasValue)
            {
                this.Model.DisplayAdvancedParams.Value = false;
            }

            if (!this.Model.StartIndex.HasValue)
            {
                this.Model.StartIndex.Value = 1;
            }

            if (!this.Model.EndIndex.HasValue)
            {
                this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            // This check is on the inner value, unlike the three above, so a PageNumber that
            // exists but holds null is also set to 0.
            if (!this.Model.PageNumber.Value.HasValue)
            {
                this.Model.PageNumber.Value = 0;
            }
        }

        #region Service Callers
        /// <summary>
        /// With no selection, only a warning message is queued and no service call is made. In both
        /// cases EmptyResult is returned, because any grid output has already been written to the
        /// response.
        /// </summary>
        protected virtual ActionResult InvokeMultipleAdCampaignService(ServiceInvoker del, 
                                             string successMsg,
                                             string warningMsg)
        {
            if (this.Model.AdCampaignsSelected.HasValue)
            {
                NodeBase<AdCampaignIndexedSearchQueryResultSetModelValueNode> gridModel;
                CustomList<long> selectedItms;
                this.GetSelectedAdCampaigns(out selectedItms, out gridModel);
                // The client is disposed when the block ends, so the delegate must finish all of
                // its service calls before it returns.
                using (AlneDex.Services.Community.Contracts.Advertising.AdvertisingServiceClient proxy = new AlneDex.Services.Community.Contracts.Advertising.AdvertisingServiceClient())
                {
                    del(proxy, selectedItms);                        
                }

                // Empties the selection and sets both stored indexes to null before the search
                // runs again, then shows page 0 of the new results.
                this.Model.AdCampaignsSelected.Value.ClearChildNodes();
                this.Model.StartIndex.Value = null;
                this.Model.EndIndex.Value = null;
                this.PerformSearch(false);
                this.RefreshMatchingResultsGrid(0);
                this.RefreshMessagePanel(MessageType.Info, successMsg);
            }
            else
            {
                RefreshMessagePanel(MessageType.Warning, warningMsg);
            }
            return new EmptyResult();
        }
        #endregion


        #region Validation
        /// <summary>
        /// Checked only when SimpleSearchMinCharacters is above 0. With a minimum of 3, a simple
        /// search for "ab" or with no text fails. An advanced search with no text passes, but one
        /// with "ab" fails.
        /// </summary>
        protected virtual bool ValidateSearchModel()
        {
            //Check the minimum characters limit
            if (CommonSettings.SimpleSearchMinCharacters > 0)
            {
                bool advancedSearch = this.Model.DisplayAdvancedParams.Value.GetValueOrDefault();
                if (advancedSearch && this.Model.SearchCriteria.Value.AllWords2Search.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)
                {
                    return false;
                }
                //Check the advanced search flag when simple search active
                if (!this.Model.DisplayAdvancedParams.Value.GetValueOrDefault())
                {
                    if (!this.Model.SearchCriteria.Value.AllWords2Search.HasValue ||
                       this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)
                    {
                        
                        return false;

                    }
                }
            }

            return true;
        }


        /// <summary>
        /// Free text is only trimmed. Name and owner are trimmed and wrapped in percent signs, so "
        /// spring " becomes "%spring%".
        /// </summary>
        protected virtual void FillQueryParameters(AlneDex.Services.Community.Contracts.Advertising.AdCampaignIndexedSearchQueryParametersDataContract queryPrms)
        {
            if (this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                queryPrms.AllWords2Search = this.Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            }
            // Advanced fields are copied only when a folder is selected or advanced search is on.
            // The HasValue check keeps the nested read from running on an unset flag.
            if (this.Model.SelectedFolder.HasValue || (this.Model.DisplayAdvancedParams.HasValue
                   && this.Model.DisplayAdvancedParams.Value.Value))
            {
                if (this.Model.SearchCriteria.Value.Name.HasValue)
                {
                    queryPrms.Name = string.Format("%{0}%", this.Model.SearchCriteria.Value.Name.Value.Trim());
                }
                if (this.Model.SearchCriteria.Value.OwnerName.HasValue)
                {
                    queryPrms.OwnerName = string.Format("%{0}%", this.Model.SearchCriteria.Value.OwnerName.Value.Trim());
                }
                queryPrms.Target = this.Model.SearchCriteria.Value.Target.Value;
                queryPrms.StartDateFrom = this.Model.SearchCriteria.Value.StartDateFrom.Value;
                queryPrms.StartDateTo = this.Model.SearchCriteria.Value.StartDateTo.Value;
                queryPrms.EndDateFrom = this.Model.SearchCriteria.Value.EndDateFrom.Value;
                queryPrms.EndDateTo = this.Model.SearchCriteria.Value.EndDateTo.Value;
                queryPrms.State = this.Model.SearchCriteria.Value.State.Value;
            }

            // Runs after the advanced block, so the perspective's state replaces any state the
            // user chose. Activate and Delete search inactive campaigns, and Deactivate searches
            // active ones.
            if (this.Model.CurrentPerspective == AdCampaignManagementBulkActionPerspectiveEnum.Activate)
            {
                queryPrms.State = BaseStateDataContract.InActiveState;
            }
            else if (this.Model.CurrentPerspective == AdCampaignManagementBulkActionPerspectiveEnum.Deactivate)
            {
                queryPrms.State = BaseStateDataContract.ActiveState;
            }
            else if (this.Model.CurrentPerspective == AdCampaignManagementBulkActionPerspectiveEnum.Delete)
            {
                queryPrms.State = BaseStateDataContract.InActiveState;
            }


            queryPrms.OrderParam = this.Model.SearchCriteria.Value.OrderParam.Value;
            // An unset index falls back to 1 and the configured page size. An index that is set
            // but holds null, as after a bulk action, is sent as null.
            if (this.Model.StartIndex.HasValue)
            {
                queryPrms.StartIdx = this.Model.StartIndex.Value.HasValue ? new long?((long)this.Model.StartIndex.Value.Value) : null;
            }
            else
            {
                queryPrms.StartIdx = 1;
            }
            if (this.Model.EndIndex.HasValue)
            {
                queryPrms.EndIdx = this.Model.EndIndex.Value.HasValue ? new long?((long)this.Model.EndIndex.Value.Value) : null;
            }
            else
            {
                queryPrms.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }
        #endregion
        #region Refresh

        /// <summary>
        /// Only the grid title and the grid are written, so a partial refresh leaves the rest of
        /// the page as it was.
        /// </summary>
        protected virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            this.UpdateCurrentContextUrl();

            // The page number has to be stored before SetGridState, which copies it into the
            // active paginator.
            this.Model.PageNumber.Value = pageNumber;
            this.InitializeFieldsPartial();
            this.SetGridState();
            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);
            }

        }
        #endregion
        #region Fields Partial
        /// <summary>
        /// Builds the form element tree only when it is missing, so repeated refreshes reuse the
        /// same elements and their state.
        /// </summary>
        protected virtual void InitializeFieldsPartial()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                this.InitializeMainTableRowMiddleCell1FormElement();
            }
        }

        /// <summary>
        /// Renders the form field without a null check, so InitializeFieldsPartial has to run
        /// first.
        /// </summary>
        protected virtual void WriteFieldsPartial()
        {
            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowMiddleTdCell1TblForm.Render(writer);
            }
        }
        #endregion

        /// <summary>
        /// Only queues the message in Messages; nothing is rendered here, so it appears wherever
        /// that collection is written out later.
        /// </summary>
        protected virtual void RefreshMessagePanel(MessageType msgType, string msgText)
        {
            this.Messages.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewMessage
            {
                MessageType = msgType,
                Text = msgText
            });
        }
    }
}
