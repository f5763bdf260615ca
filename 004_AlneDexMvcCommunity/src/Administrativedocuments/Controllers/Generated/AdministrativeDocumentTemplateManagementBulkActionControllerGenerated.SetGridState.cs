/*
 * Serves the search grid of the template bulk-action page on the server. It fills missing model
 * values with defaults and turns the model's search criteria, perspective and row window into
 * service query parameters. It writes the refreshed search widget, title spans and result grid
 * straight into the HTTP response. A bulk operation goes through
 * InvokeMultipleAdministrativeDocumentTemplateService, which passes the selected ids and a service
 * client to a caller-supplied delegate, then clears the selection, resets the row window, searches
 * again and redraws the grid at page 0. The model's PageNumber is shared state:
 * RefreshMatchingResultsGrid sets it and SetGridState copies it into the grid's active paginator.
 */
#pragma warning disable 162, 1591, 1573
using Newtonsoft.Json;
using System;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Mvc.Community;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.Receiver.Services.Contracts.Common;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.CertificateValidator.Client;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Extensions;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using AlneDex.Services.Community.Contracts.Administrativedocuments;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    /// <summary>
    /// Controller class for AdministrativeDocumentTemplateManagementBulkAction.
    /// </summary>
    /// <remarks>
    /// Module: Administrativedocuments
    /// Component: Administrativedocuments
    /// Entity: AdministrativeDocumentTemplate
    /// Main Area: Administrativedocuments
    /// Package: AdministrativeDocumentTemplate
    /// </remarks>
    public abstract partial class AdministrativeDocumentTemplateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdministrativeDocumentTemplateManagementBulkActionModel>
    {
        
        /// <summary>
        /// Copies the model's paging choices onto the result grid. A CurrentPagingStyle of 0
        /// selects pipe-style paging and 1 selects next/previous paging, while any other value or
        /// null leaves the grid's style as it was. The page number is applied only when PageNumber
        /// holds a value and the grid has an active paginator, and the page size then comes from
        /// the DefaultGridPageSize app setting.
        /// </summary>
        public virtual void SetGridState()
        {
            // AdministrativeDocumentTemplateManagementBulkActionModel:CurrentPagingStyle:N:C
            if (((this.Model.CurrentPagingStyle.Value == 0)
                        && (this.Model.CurrentPagingStyle.Value != null)))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Pipes);
            }
            else
            {
                if (((this.Model.CurrentPagingStyle.Value == 1)
                            && (this.Model.CurrentPagingStyle.Value != null)))
                {
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.NextPrev);
                }
            }
            // Setting grids result list page number
            // AdministrativeDocumentTemplateManagementBulkActionModel:PageNumber:N:P
            if (((this.Model.PageNumber.Value != null) 
                        && (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)))
            {
                // With PageNumber 2 and DefaultGridPageSize 20, the paginator's CurrentPage
                // becomes 2 and its PageSize 20.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = this.Model.PageNumber.Value.Value;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }
        
        /// <summary>Resets the search widget</summary>
        protected virtual void ResetSearchWidget()
        {
            // The model flag is applied to the widget before it is written, so the rendered HTML
            // shows the current DisplayAdvancedParams state.
            UpdateSearchWidget();
            WriteSearchWidget();
        }
        
        /// <summary>Updates the search widget</summary>
        protected virtual void UpdateSearchWidget()
        {
            // AdministrativeDocumentTemplateManagementBulkActionModel:DisplayAdvancedParams:R:P
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
        }
        
        /// <summary>Writes the search widget</summary>
        protected virtual void WriteSearchWidget()
        {
            // Rendering goes into the current response's output writer, so the widget HTML becomes
            // part of the action's response body instead of a returned view.
            using (HtmlTextWriter htmlWriter = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(htmlWriter);
            }
        }
        
        /// <summary>
        /// Writes the title spans and the search-result text span to the response, and the order of
        /// the markup follows the order of the calls below.
        /// </summary>
        protected virtual void WriteGridTitleFields()
        {
            using (HtmlTextWriter htmlWriter = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Render(htmlWriter);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(htmlWriter);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Render(htmlWriter);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Render(htmlWriter);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Render(htmlWriter);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Render(htmlWriter);
            }
        }
        
        /// <summary>
        /// Fills only the model values that are still empty, so values already posted are kept. The
        /// advanced-search flag defaults to false, the row window to 1 through DefaultGridPageSize,
        /// and the page number to 0. For example, with the setting at 20 and nothing posted,
        /// StartIndex becomes 1 and EndIndex becomes 20.
        /// </summary>
        protected virtual void SetCommonDefaultModelValues()
        {
            // Setting default values for Model.DisplayAdvancedParams parameter.
            if ((this.Model.DisplayAdvancedParams.HasValue == false))
            {
                System.Boolean tmpValue;
                tmpValue = false;
                this.Model.DisplayAdvancedParams.Value = tmpValue;
            }
            // Setting default values for Model.StartIndex parameter.
            if ((this.Model.StartIndex.HasValue == false))
            {
                System.Int32 tmpValue;
                tmpValue = 1;
                this.Model.StartIndex.Value = tmpValue;
            }
            // Setting default values for Model.EndIndex parameter.
            if ((this.Model.EndIndex.HasValue == false))
            {
                System.Int32 tmpValue;
                // Int32.Parse throws when DefaultGridPageSize is missing or is not a whole number,
                // so the default window depends on that setting being present.
                tmpValue = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
                this.Model.EndIndex.Value = tmpValue;
            }
            // Setting default values for Model.PageNumber parameter.
            if ((this.Model.PageNumber.Value.HasValue == false))
            {
                System.Int32 tmpValue;
                tmpValue = 0;
                this.Model.PageNumber.Value = tmpValue;
            }
        }
        
        /// <summary>
        /// Runs a bulk operation on the selected templates. When a selection exists, the ids are
        /// collected and handed with a new service client to the delegate, and the client is
        /// disposed as soon as the delegate returns. With no selection, only the warning message is
        /// queued and the delegate is not called. EmptyResult is returned in both cases because any
        /// grid output has already been written to the response.
        /// </summary>
        protected virtual ActionResult InvokeMultipleAdministrativeDocumentTemplateService(ServiceInvoker del, string successMsg, string warningMsg)
        {
            if ((this.Model.AdministrativeDocumentTemplatesSelected.HasValue == true))
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateSearchQueryQueryResultSetModelValueNode> resultList;
                Fenlalio.CommonLibrary.Collections.CustomList<System.Int64> ids;
                // Both out values are filled here, and the ids are what the delegate receives.
                this.GetSelectedAdministrativeDocumentTemplates(out ids, out resultList);
                using (AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativedocumentsServiceClient client = new AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativedocumentsServiceClient())
                {
                    // If the delegate throws, the using block still disposes the client, and the
                    // steps below that clear the selection and refresh the grid are skipped.
                    del(client, ids);
                }
                this.Model.AdministrativeDocumentTemplatesSelected.Value.ClearChildNodes();
                // Clearing both indexes makes FillQueryParameters fall back to rows 1 through
                // DefaultGridPageSize, so the next search starts from the first window.
                this.Model.StartIndex.Value = default(System.Int32?);
                this.Model.EndIndex.Value = default(System.Int32?);
                this.PerformSearch(false);
                System.Int32 pageNo = 0;
                // The grid is redrawn at page 0, which RefreshMatchingResultsGrid stores in
                // PageNumber before SetGridState applies it to the paginator.
                this.RefreshMatchingResultsGrid(pageNo);
                this.RefreshMessagePanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, successMsg);
            }
            else
            {
                this.RefreshMessagePanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, warningMsg);
            }
            return new EmptyResult();
        }
        
        /// <summary>
        /// Returns false when the search text is shorter than the minimum in CommonSettings, and a
        /// minimum of 0 or less turns the check off. In advanced mode an empty text passes but a
        /// short one fails, while in simple mode the text is required. With a minimum of 3,
        /// advanced mode with no text passes, advanced with "ab" fails, simple with no text fails,
        /// and simple with "abc" passes.
        /// </summary>
        protected virtual bool ValidateSearchModel()
        {
            // [inputValidation]
            if ((Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters > 0))
            {
                // A null DisplayAdvancedParams counts as simple mode here, since only an exact
                // true selects the advanced branch.
                if ((((this.Model.DisplayAdvancedParams.Value == true) 
                            && (this.Model.SearchCriteria.Value.AllWords2Search.HasValue == true) 
                            && (this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters)) 
                            || ((this.Model.DisplayAdvancedParams.Value != true) 
                            && ((this.Model.SearchCriteria.Value.AllWords2Search.HasValue == false) 
                            || (this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters)))))
                {
                    return false;
                }
            }
            return true;
        }
        
        /// <summary>Prepares the search query parameters</summary>
        protected virtual void FillQueryParameters(AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateSearchQueryQueryParametersDataContract queryPrms)
        {
            // The all-words text is only trimmed and gets no % signs, unlike the name fields
            // below.
            if (this.Model.SearchCriteria.Value.AllWords2Search.HasValue == true)
            {
                // AdministrativeDocumentTemplateManagementBulkActionModel:SearchCriteria.AllWords2Search:C:M:SOA.CnM = SOA.A2P(CnM)
                queryPrms.AllWords2Search = this.Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            }
            // The advanced criteria are copied only when a folder is selected or advanced search
            // is on. Otherwise the name, validation time, periodicity, language and state fields
            // of queryPrms are left as the caller passed them.
            if (((this.Model.SelectedFolder.HasValue == true) 
                        || ((this.Model.DisplayAdvancedParams.HasValue == true) 
                        && (this.Model.DisplayAdvancedParams.Value == true))))
            {
                // Names are trimmed and wrapped in % on both sides, so " inv " becomes "%inv%".
                if (this.Model.SearchCriteria.Value.DocumentTemplateName.HasValue == true)
                {
                    // AdministrativeDocumentTemplateManagementBulkActionModel:SearchCriteria.DocumentTemplateName:R:C:M:SOA.CnM = "%" + SOA.A2P(CnM) + "%"
                    queryPrms.DocumentTemplateName = (("%" 
                                + (this.Model.SearchCriteria.Value.DocumentTemplateName.Value.Trim() + "%")));
                }
                if (this.Model.SearchCriteria.Value.DossierTemplateName.HasValue == true)
                {
                    // AdministrativeDocumentTemplateManagementBulkActionModel:SearchCriteria.DossierTemplateName:R:C:M:SOA.CnM = "%" + SOA.A2P(CnM) + "%"
                    queryPrms.DossierTemplateName = (("%" 
                                + (this.Model.SearchCriteria.Value.DossierTemplateName.Value.Trim() + "%")));
                }
                // AdministrativeDocumentTemplateManagementBulkActionModel:SearchCriteria.ValidationTime:R:C:M:SOA.CnM = SOA.A2P(CnM)
                queryPrms.ValidationTime = this.Model.SearchCriteria.Value.ValidationTime.Value;
                // AdministrativeDocumentTemplateManagementBulkActionModel:SearchCriteria.Periodicity:R:C:M:SOA.CnM = SOA.A2P(CnM)
                queryPrms.Periodicity = this.Model.SearchCriteria.Value.Periodicity.Value;
                // AdministrativeDocumentTemplateManagementBulkActionModel:SearchCriteria.SpecificLanguage:R:C:M:SOA.CnM = SOA.A2P(CnM)
                queryPrms.SpecificLanguage = this.Model.SearchCriteria.Value.SpecificLanguage.Value;
                // AdministrativeDocumentTemplateManagementBulkActionModel:SearchCriteria.State:R:C:M:SOA.CnM = SOA.A2P(CnM)
                queryPrms.State = this.Model.SearchCriteria.Value.State.Value;
            }
            // The perspective overrides any State taken from the criteria above. The Activate
            // perspective queries Inactive templates and Deactivate queries Active ones, while any
            // other perspective keeps the criteria's State.
            if ((this.Model.CurrentPerspective == AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateManagementBulkActionPerspectiveEnum.Activate))
            {
                // AdministrativeDocumentTemplateManagementBulkActionModel:CurrentPerspective:C:OP
                queryPrms.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Inactive;
            }
            else
            {
                if ((this.Model.CurrentPerspective == AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateManagementBulkActionPerspectiveEnum.Deactivate))
                {
                    // AdministrativeDocumentTemplateManagementBulkActionModel:CurrentPerspective:C:OP
                    queryPrms.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Active;
                }
            }
            // AdministrativeDocumentTemplateManagementBulkActionModel:SearchCriteria.OrderParam:R:C:M:SOA.CnM = SOA.A2P(CnM)
            queryPrms.OrderParam = this.Model.SearchCriteria.Value.OrderParam.Value;
            // A missing StartIndex falls back to 1 and a missing EndIndex to DefaultGridPageSize.
            // After InvokeMultipleAdministrativeDocumentTemplateService clears both, the query
            // therefore asks for rows 1 through 20 when the setting is 20.
            if (this.Model.StartIndex.HasValue == true)
            {
                // AdministrativeDocumentTemplateManagementBulkActionModel:StartIndex:N:OP
                queryPrms.StartIdx = ((System.Int64?)(this.Model.StartIndex.Value));
            }
            else
            {
                // AdministrativeDocumentTemplateManagementBulkActionModel:StartIndex:N:M:SOA.CnM = 1
                queryPrms.StartIdx = ((System.Int64?)((System.Int64?)(1)));
            }
            if (this.Model.EndIndex.HasValue == true)
            {
                // AdministrativeDocumentTemplateManagementBulkActionModel:EndIndex:N:OP
                queryPrms.EndIdx = ((System.Int64?)(this.Model.EndIndex.Value));
            }
            else
            {
                queryPrms.EndIdx = ((System.Int64?)((System.Int64?)(Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]))));
            }
        }
        
        /// <summary>Refreshes the matching results grid</summary>
        protected virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            // The order matters because SetGridState reads the PageNumber set next.
            // InitializeFieldsPartial also runs before SetGridState, so the form element is built
            // before the grid state is applied and rendered.
            this.UpdateCurrentContextUrl();
            // AdministrativeDocumentTemplateManagementBulkActionModel:PageNumber:C:OP
            this.Model.PageNumber.Value = pageNumber;
            this.InitializeFieldsPartial();
            this.SetGridState();
            using (

            System.Web.UI.HtmlTextWriter htmlWriter = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                // Only the grid title and the grid itself are written to the response, and the
                // search widget and the other title spans are not re-rendered here.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(htmlWriter);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(htmlWriter);
            }
        }
        
        /// <summary>
        /// Builds the form element only while its field is still null, so repeated refreshes reuse
        /// the existing form instead of building it again.
        /// </summary>
        protected virtual void InitializeFieldsPartial()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblForm == null))
            {
                this.InitializeMainTableRowMiddleCell1FormElement();
            }
        }
        
        /// <summary>
        /// The form field is rendered as it stands and is not initialized here, so it has to be
        /// built beforehand, for example by InitializeFieldsPartial.
        /// </summary>
        protected virtual void WriteFieldsPartial()
        {
            using (System.Web.UI.HtmlTextWriter htmlWriter = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowMiddleTdCell1TblForm.Render(htmlWriter);
            }
        }
        
        /// <summary>Refreshes the message panel</summary>
        protected virtual void RefreshMessagePanel(Fenlalio.CommonLibrary.Messages.MessageType msgType, string msgText)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewMessage viewMessage;
            viewMessage = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewMessage();
            viewMessage.MessageType = msgType;
            viewMessage.Text = msgText;
            // The message is only appended to the Messages collection, and this method writes
            // nothing to the response.
            this.Messages.Add(viewMessage);
        }
    }
}
#pragma warning restore 162, 1591, 1573
