using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Utilities;
using AlneDex.Mvc.Community.Categories.Controllers;
using AlneDex.Mvc.Community.Categories.Models;
using AlneDex.Services.Community.Contracts.Categories;
using AlneDex.Services.Community.Contracts.Common;


namespace AlneDex.Mvc.Community.Categories.Controllers.Generated
{
    /// <summary>
    ///	The Fenlalio code generator generates the basic implementation code
    ///	for Views, ActionMethods and SOA Calls.
    /// 
    ///	This class CategoriesGroupsManagementBulkActionControllerGenerated implements the base code generator for
    ///  - people networks groups List View Group bulk activation and deactivation
    /// </summary>
    public abstract partial class CategoriesGroupsManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Categories.Models.CategoriesGroupsManagementBulkActionModel>
    {
        /// <summary>
        /// Method to reset and render again the search widget for groups.
        /// </summary>
        protected virtual void ResetSearchWidget()
        {
            UpdateSearchWidget();
            WriteSearchWidget();
        }

        /// <summary>
        /// Method to update the search widget for groups.
        /// </summary>
        protected virtual void UpdateSearchWidget()
        {
            // DisplayAdvancedParams must already hold a value here; SetCommonDefaultModelValues
            // sets it to false on the first load so that this read does not fail.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
        }

        /// <summary>
        /// Method to render the search widget for groups.
        /// </summary>
        protected virtual void WriteSearchWidget()
        {
            // Each render writes straight to the response output, so the caller controls the order
            // in which fragments appear by the order of these calls.
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer);
            }
        }

        /// <summary>
        /// Method to render the partial with fields title of the grid.
        /// </summary>
        protected virtual void WriteGridTitleFields()
        {
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                // The title fragments are written in this fixed order, and the friendly search
                // text comes last, after the closing title span.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Render(writer);
            }
        }

        /// <summary>
        /// Method to set default properties of model.
        /// </summary>
        protected virtual void SetCommonDefaultModelValues()
        {
            //Load first instance of the page
            if (!Model.DisplayAdvancedParams.HasValue)
            {
                Model.DisplayAdvancedParams.Value = false;
            }                           

            // StartIndex is 1-based and EndIndex is inclusive, so with a DefaultGridPageSize of 20
            // the first page asks for rows 1 to 20.
            if (!Model.StartIndex.HasValue)
            {
                Model.StartIndex.Value = 1;
            }

            if (!Model.EndIndex.HasValue)
            {
                // This throws if the DefaultGridPageSize app setting is missing or is not an
                // integer.
                Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }

            // PageNumber is 0-based, which is why it starts at 0 while StartIndex starts at 1.
            if (!Model.PageNumber.Value.HasValue)
            {
                Model.PageNumber.Value = 0;
            }
        }

        ///<summary>
        ///Service invoker delegate for the CategoriesGroupsManagementBulkActionController class. 
        ///</summary>
        ///<param name="ServiceClient">The proxy to the web service</param>
        ///<param name="CategoriesId">Identifiers of the groups to activate/deactivate/delete</param>
        public delegate void ServiceInvoker(CategoriesServiceClient ServiceClient, CustomList<long> CategoriesId);
        
        /// <summary>
        /// Action method to invoke a service.
        /// </summary>
        /// <param name="del">The delegate to the service that will be invoked.</param>
        /// <param name="successMsg">The message to be shown case of success.</param>
        /// <param name="warningMsg">The message to be shown case nothing is selected.</param>
        /// <returns> the action result.</returns>
        protected virtual ActionResult InvokeMultipleCategoriesGroupService (ServiceInvoker del, string successMsg, string warningMsg)
        {
            // The service is called only when a selection exists; otherwise the warning message is
            // shown and nothing is changed.
            if (Model.CategoriesGroupsSelected.HasValue)
            {
                // Obter identificadores selecionados para processar
                NodeBase<CategoriesGroupsSearchQueryResultSetModelValueNode> currentResultSet;
                CustomList<long> selectedIds;
                // This also removes the selected rows from Model.MatchingResult, because
                // currentResultSet refers to that same node.
                GetSelectedCategoriesGroups(out selectedIds, out currentResultSet);

                // The client is disposed as soon as the delegate returns, so the delegate must
                // finish all of its calls before returning.
                using (CategoriesServiceClient ServiceClient = new CategoriesServiceClient())
                {
                    del(ServiceClient, selectedIds);
                }
                
                // The selection is cleared before the new search, so the processed ids do not stay
                // selected against the refreshed results.
                Model.CategoriesGroupsSelected.Value.ClearChildNodes();
                // Clearing the range makes FillQueryParameters fall back to row 1 through the
                // default page size, so the grid goes back to the first page.
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;               

                // Passing false replaces the results instead of merging them, so the processed
                // groups, whose state has now changed, drop out of the list.
                PerformSearch(false);

                // Page 0 matches the range reset above.
                RefreshMatchingResultsGrid(0);
                RefreshMessagePanel(MessageType.Information, successMsg);
            }
            else
            {
                RefreshMessagePanel(MessageType.Warning, warningMsg);
            }
            
            return new EmptyResult();
        }

        /// <summary>
        /// Validates the search citeria if it is valid.
        /// </summary>
        /// <returns>Returns True if valid otherwise false.</returns>
        protected virtual bool ValidateSearchModel()
        {
            // A minimum of zero or less turns this check off and every search is accepted.
            if (CommonSettings.SimpleSearchMinCharacters > 0)
            {
                var chkAdv = this.Model.DisplayAdvancedParams.Value;
                if (!chkAdv.GetValueOrDefault())
                {
                    // In simple mode the free text is required and must reach the minimum length;
                    // for example, with a minimum of 3, "ab" or an empty field is rejected.
                    if (!this.Model.SearchCriteria.Value.AllWords2Search.HasValue || this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)
                    {
                        return false;
                    }
                }
                else
                {
                    // In advanced mode the free text is optional, but when it is present it must
                    // still reach the minimum length.
                    if (this.Model.SearchCriteria.Value.AllWords2Search.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Fills query parameters with confirmation of the current perspective
        /// </summary>
        /// <param name="queryPrms">Query parameters</param>
        protected virtual void FillQueryParameters(CategoriesGroupsSearchQueryParametersDataContract queryPrms)
        {
            if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                // Only the trimmed text is sent, so leading and trailing spaces do not affect the
                // match.
                queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            }

            // The name filter is sent only when a folder is selected or advanced search is shown;
            // in simple mode a stale Name value is ignored.
            if (Model.SelectedFolder.HasValue || (Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value))
            {
                if (Model.SearchCriteria.Value.Name.HasValue)
                {
                    // The name is wrapped in % wildcards for a contains match; for example,
                    // "sport" is sent as "%sport%".
                    queryPrms.Name = string.Format("%{0}%", Model.SearchCriteria.Value.Name.Value.Trim());
                }
            }

            // Each action lists only the groups it can apply to: Activate and Delete show inactive
            // groups, and Deactivate shows active ones. Any other perspective leaves State unset.
            if (Model.CurrentPerspective == CategoriesGroupsManagementBulkActionPerspectiveEnum.Activate)
            {
                queryPrms.State = BaseStateDataContract.Inactive;
            }
            else if (Model.CurrentPerspective == CategoriesGroupsManagementBulkActionPerspectiveEnum.Deactivate)
            {
                queryPrms.State = BaseStateDataContract.Active;
            }
            else if (Model.CurrentPerspective == CategoriesGroupsManagementBulkActionPerspectiveEnum.Delete)
            {
                queryPrms.State = BaseStateDataContract.Inactive;
            }

            queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;

            if (Model.StartIndex.HasValue)
            {
                queryPrms.StartIdx = Model.StartIndex.Value;
            }
            else
            {
                // These fallbacks match the defaults in SetCommonDefaultModelValues, and they
                // apply after InvokeMultipleCategoriesGroupService clears the indexes.
                queryPrms.StartIdx = 1;
            }

            if (Model.EndIndex.HasValue)
            {
                queryPrms.EndIdx = Model.EndIndex.Value;
            }
            else
            {            
                queryPrms.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        /// <summary>
        /// Partial to refresh the grid with the new matching result.
        /// </summary>
        /// <param name="pageNumber">Page number to be loaded</param>
        protected virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            // The context URL and the page number are updated before the grid is built, so the
            // grid renders with the new state.
            this.UpdateCurrentContextUrl();
            Model.PageNumber.Value = pageNumber;            
            // This builds the form only once per request, so the grid fields exist before
            // SetGridState and Render use them.
            InitializeFieldsPartial();
            SetGridState();

            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);
            }
        }

        /// <summary>
        /// Partial to initialize fields if not already done.
        /// </summary>
        protected virtual void InitializeFieldsPartial()
        {
            // The form element serves as the marker that initialization has already been done.
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                InitializeMainTableRowMiddleCell1FormElement();
            }
        }

        /// <summary>
        /// Partial to render the fields.
        /// </summary>
        protected virtual void WriteFieldsPartial()
        {
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowMiddleTdCell1TblForm.Render(writer);
            }
        }

        /// <summary>
        /// Method for refreshing the message panel in the webpage. Note the message won't actually appear unless the views shows the message panel.
        /// </summary>
        /// <param name="msgType">Message type.</param>
        /// <param name="msgText">Message text.</param>
        protected virtual void RefreshMessagePanel(MessageType msgType, string msgText)
        {

            // Messages are only queued here; they appear only if the view renders the message
            // panel.
            this.Messages.Add(new MVCViewMessage()
            {
                MessageType = msgType,
                Text = msgText
            });
        }


        /// <summary>
        /// Routine that performs the search for the given parameters
        /// </summary>
        /// <param name="mantainPreviousValues">Boolean true if to mantain the search results without deleting existing</param>
        protected virtual void PerformSearch(bool mantainPreviousValues)
        {
            // This flag is set even when validation then fails and no request is sent.
            Model.SearchExecuted.Value = true;

            using (CategoriesServiceClient client = new CategoriesServiceClient())
            {
                CustomListDataContract<CategoriesGroupsSearchQueryResultSetDataContract> queryResult = null;
                CategoriesGroupsSearchRequestMessage message = new CategoriesGroupsSearchRequestMessage(UserContext.CurrentUserContext);
                message.QueryParameters = new CategoriesGroupsSearchQueryParametersDataContract();
                FillQueryParameters(message.QueryParameters);


                // When validation fails, MatchingResult is left unchanged and no service call is
                // made.
                if (ValidateSearchParameters(message.QueryParameters))
                {                    
                    CategoriesGroupsSearchResponseMessage outMsg = client.CategoriesGroupsSearch(message);
                    queryResult = outMsg.QueryResult;

                    if (!mantainPreviousValues)
                    {
                        Model.MatchingResult.Value = CategoriesModelsAdapter.Transform(null, queryResult);
                    }
                    else
                    {
                        // Passing the current result merges the new rows into it; passing null
                        // starts a fresh result set.
                        Model.MatchingResult.Value = CategoriesModelsAdapter.Transform(Model.MatchingResult.Value, queryResult);
                    }
                }
            }
        }

        /// <summary>
        /// Method to remove already processed identifiers from search results
        /// </summary>
        /// <param name="selectedIds">List with all identifiers selected</param>
        /// <param name="remainingResults">Matching results relative to active page</param>
        protected virtual void GetSelectedCategoriesGroups(out CustomList<long> selectedIds, out NodeBase<CategoriesGroupsSearchQueryResultSetModelValueNode> remainingResults)
        {
            selectedIds = new CustomList<long>();
            remainingResults = Model.MatchingResult.Value;

            for (int i = 0; i < Model.CategoriesGroupsSelected.Value.Count(); i++)
            {
                // pageNumber, pageSize and itemIndex are not used in this loop.
                int pageNumber = Model.PageNumber.Value.Value;
                int pageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
                int itemIndex = i;

                // The selected ids are sent in selection order; duplicates are not removed.
                selectedIds.Add(Model.CategoriesGroupsSelected.Value[i].Value.Value);

                // Ids are compared as strings against the row Id. If a selected id is not on the
                // current page, FirstOrDefault returns null, and that null is what gets passed to
                // RemoveChildNode.
                remainingResults.RemoveChildNode(remainingResults.FirstOrDefault(x => x.Value.Id.Value.ToString() == Model.CategoriesGroupsSelected.Value[i].Value.Value.ToString()));

            }
        }

    }
}
