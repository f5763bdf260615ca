/*
 * Builds and runs the indexed email-template search, runs bulk operations on the selected
 * templates, and renders parts of the page straight into the HTTP response. PerformSearch fills a
 * request from the model's criteria and paging through FillQueryParameters, calls the events
 * service, and puts the transformed result back into Model.MatchingResult.
 * InvokeMultipleEmailTemplateService runs a caller-supplied operation on the selected template
 * ids, then clears the selection and paging, searches again, re-renders the grid and adds a
 * success message. Rendering helpers need the form elements to exist, which
 * InitializeFieldsPartial creates lazily. The DefaultGridPageSize app setting is parsed with
 * int.Parse, so a missing or non-numeric value throws.
 */
using System;
using AlneDex.CommonBusiness.Mvc.Events;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.Mvc.Community.Events.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using System.Web.UI.HtmlControls;
using System.Web.UI;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.Configuration;
using System.Web.SessionState;
using System.Web.Mvc;
using System.Timers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Generated;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.STS;
using EventsModelsAdapter = AlneDex.CommonBusiness.Mvc.Events.Models.EventsModelsAdapter;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    public abstract partial class EmailTemplateManagementBulkActionControllerGenerated:CommunityManagementControllerBase<EmailTemplateManagementBulkActionModel>
    {
        #region Refresh Methods

        /// <summary>
        /// Writes the title spans and the friendly search-result text to the response in a fixed
        /// order. Unlike RefreshMatchingResultsGrid it does not call InitializeFieldsPartial, so
        /// these elements must already have been created.
        /// </summary>
        protected virtual void WriteGridTitleFields()
        {
            // The writer wraps the response output, so the markup goes into the response body as
            // it is rendered, with no view involved.
            using (HtmlTextWriter output = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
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
        /// Sets only the values that are still unset: advanced parameters off, rows from 1 up to
        /// the configured page size, and page 0. For example, with a page size of 20 the first
        /// request covers rows 1 to 20, and values already on the model are left as they are.
        /// </summary>
        protected virtual void SetCommonDefaultModelValues()
        {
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
                Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            if (!Model.PageNumber.Value.HasValue)
            {
                Model.PageNumber.Value = 0;
            }
        }

        /// <summary>
        /// The delegate receives the open service client and the ids of the selected templates. If
        /// nothing is selected, no service call is made and only the warning message is added.
        /// </summary>
        protected virtual ActionResult InvokeMultipleEmailTemplateService(ServiceInvoker del, String successMsg, String warningMsg)
        {
            if (Model.EmailTemplatesSelected.HasValue)
            {
                NodeBase<EmailTemplateIndexedSearchQueryResultSetModelValueNode> matchingResult;
                CustomList<long> templates;
                GetSelectedEmailTemplates(out templates, out matchingResult);
                using (var events = new EventsServiceClient())
                {
                    del(events, templates);
                }
                // Clearing the selection and nulling both indices makes FillQueryParameters fall
                // back to 1 and the page size, so the refreshed grid starts again at its first
                // page.
                Model.EmailTemplatesSelected.Value.ClearChildNodes();
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;
                PerformSearch(false);
                RefreshMatchingResultsGrid(0);
                RefreshMessagePanel(MessageType.Success, successMsg);
            }
            else
            {
                RefreshMessagePanel(MessageType.Warning, warningMsg);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Only applies when the configured minimum is above zero. In advanced mode an absent
        /// search text is allowed and only a text that is too short fails. In simple mode the text
        /// is required. For example, with a minimum of 3, "ab" fails in both modes, and no text
        /// fails only in simple mode.
        /// </summary>
        protected virtual bool ValidateSearchModel()
        {
            if (CommonSettings.SimpleSearchMinCharacters > 0 &&
                ((Model.DisplayAdvancedParams.Value == true && Model.SearchCriteria.Value.AllWords2Search.HasValue &&
                Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters) ||
                (Model.DisplayAdvancedParams.Value != true &&
                (!Model.SearchCriteria.Value.AllWords2Search.HasValue ||
                Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters))))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The free-text words are always copied. The field criteria are copied only when a folder
        /// is selected or advanced mode is on.
        /// </summary>
        protected virtual void FillQueryParameters(EmailTemplateIndexedSearchQueryParametersDataContract queryPrms)
        {
            if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            }
            if (Model.SelectedFolder.HasValue || (Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value == true))
            {
                if (Model.SearchCriteria.Value.Name.HasValue)
                {
                    // Each text criterion is trimmed and wrapped in % on both sides, so "news "
                    // becomes "%news%".
                    queryPrms.Name = String.Format("%{0}%", Model.SearchCriteria.Value.Name.Value.Trim());
                }
                if (Model.SearchCriteria.Value.Description.HasValue)
                {
                    queryPrms.Description = String.Format("%{0}%", Model.SearchCriteria.Value.Description.Value.Trim());
                }
                if (Model.SearchCriteria.Value.HTMLCode.HasValue)
                {
                    queryPrms.HTMLCode = String.Format("%{0}%", Model.SearchCriteria.Value.HTMLCode.Value.Trim());
                }
                if (Model.SearchCriteria.Value.Language.HasValue)
                {
                    queryPrms.Language = String.Format("%{0}%", Model.SearchCriteria.Value.Language.Value.Trim());
                }
                // Dates are copied as they are, including when unset, while the text fields stay
                // unset if they have no value.
                queryPrms.CreateDate = Model.SearchCriteria.Value.CreateDate.Value;
                queryPrms.VersionDate = Model.SearchCriteria.Value.VersionDate.Value;
            }
            var currentPerspective = Model.CurrentPerspective;
            queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;
            // Missing paging falls back to the same defaults as SetCommonDefaultModelValues, so a
            // query always carries a row range.
            if (Model.StartIndex.HasValue)
            {
                queryPrms.StartIdx = Model.StartIndex.Value;
            }
            else
            {
                queryPrms.StartIdx = 1;
            }
            if (Model.EndIndex.HasValue)
            {
                queryPrms.EndIdx = Model.EndIndex.Value;                
            }
            else
            {
                queryPrms.EndIdx = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }            
        }

        /// <summary>
        /// UpdateCurrentContextUrl, the page number, the lazy form creation and SetGridState all
        /// run before rendering, so the grid is drawn with the new page. Only the grid title and
        /// the result grid are written to the response.
        /// </summary>
        protected virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            UpdateCurrentContextUrl();
            Model.PageNumber.Value = pageNumber;
            InitializeFieldsPartial();
            SetGridState();
            using (HtmlTextWriter output = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(output);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(output);
            }
        }

        protected virtual void InitializeFieldsPartial()
        {
            // The form element is created only the first time it is needed. Later calls reuse the
            // existing tree instead of rebuilding it.
            if(_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                InitializeMainTableRowMiddleCell1FormElement();
            }
        }

        protected virtual void WriteFieldsPartial()
        {
            using(HtmlTextWriter output = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblForm.Render(output);
            }
        }

        /// <summary>
        /// The message is only appended to Messages. This method writes nothing to the response.
        /// </summary>
        protected virtual void RefreshMessagePanel(MessageType msgType, String msgText)
        {
            Messages.Add(new MVCViewMessage { MessageType = msgType, Text = msgText });
        }

        /// <summary>
        /// When mantainPreviousValues is false the result is rebuilt from the new result set alone.
        /// When it is true, the current result is passed to Transform in place of null.
        /// </summary>
        protected virtual void PerformSearch(bool mantainPreviousValues)
        {
             // Set before the request is built, so it stays true even if ValidateSearchParameters
             // rejects the parameters or the service call throws.
             Model.SearchExecuted.Value = true;
            using(EventsServiceClient client = new EventsServiceClient())
            {
                CustomListDataContract<EmailTemplateIndexedSearchQueryResultSetDataContract> resultSet = null;
                EmailTemplateIndexedSearchRequestMessage request = new EmailTemplateIndexedSearchRequestMessage(UserContext.CurrentUserContext);
                request.QueryParameters = new EmailTemplateIndexedSearchQueryParametersDataContract();
                FillQueryParameters(request.QueryParameters);			    
                // If validation fails, the service is not called and Model.MatchingResult keeps
                // its previous value.
                if (ValidateSearchParameters(request.QueryParameters))
                {
                    EmailTemplateIndexedSearchResponseMessage response = client.EmailTemplateIndexedSearch(request);
                    resultSet = response.QueryResult;
                    if (!mantainPreviousValues)
                    {
                        Model.MatchingResult.Value = EventsModelsAdapter.Transform(null, resultSet);
                    }
                    else
                    {
                        Model.MatchingResult.Value = EventsModelsAdapter.Transform(Model.MatchingResult.Value, resultSet);
                    }
                }
            }
        }
        #endregion
    }
}
