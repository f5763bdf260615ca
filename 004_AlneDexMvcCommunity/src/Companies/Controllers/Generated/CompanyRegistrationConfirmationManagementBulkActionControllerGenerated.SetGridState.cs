/*
 * Backs a bulk-action management screen for company registration confirmations: it turns the
 * model's search criteria into a query, calls the companies service, and writes HTML fragments for
 * the grid, titles and search widget straight into the HTTP response. A bulk operation runs
 * through InvokeMultipleCompanyRegistrationConfirmationService, which hands the selected ids to a
 * caller-supplied delegate and then re-runs the search with PerformSearch and FillQueryParameters.
 * It then redraws the grid through RefreshMatchingResultsGrid and SetGridState. Every step shares
 * the Model and the element fields. The page number must be stored in the model before
 * SetGridState copies it into the paginator.
 */
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Web.UI;
using System.Web.Mvc;
using System.Configuration;
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    /// <summary>
    /// Generated base class for bulk managin CompanyRegistrationConfirmation objects.
    /// Supports search and sorting.
    /// </summary>
    /// <remarks> 
    /// UserInfo: Generated at 4/30/2019 4:44:57 PM based on CompanyRegistrationConfirmation.management.xml and 
    /// CompanyRegistrationConfirmation.management.bulkaction.xml
    /// </remarks> 
    public abstract partial class CompanyRegistrationConfirmationManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CompanyRegistrationConfirmationManagementBulkActionModel>
    {
        /// <summary>
        /// Set Paging Style Into Grid.
        /// </summary>		
        public virtual void SetGridState()
        {
            //Save State Into The Grid
            if ((Model.CurrentPagingStyle.Value == 0) && (Model.CurrentPagingStyle.Value != null))
            {
                // A stored paging style of 0 selects the standard paginator and 1 the compact one;
                // any other value, or none, leaves the grid's current style as it is.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Standard);
            }
            else
            {
                if ((Model.CurrentPagingStyle.Value == 1) && (Model.CurrentPagingStyle.Value != null))
                {
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Compact);
                }
            }
            // The page is only applied when the model holds a number and the grid already has an
            // active paginator, so a grid without one is left untouched.
            if (Model.PageNumber.Value != null)
            {
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
                {
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
                    // The page size comes from the DefaultGridPageSize app setting; int.Parse
                    // throws if that setting is missing or not a whole number.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
                }
            }
        }
        /// <summary>
        /// Reset Search Widget.
        /// </summary>
        protected virtual void ResetSearchWidget()
        {
            // Pushes the model's advanced-search flag into the widget before rendering, so the
            // fragment matches the current model.
            UpdateSearchWidget();
            WriteSearchWidget();
        }
        /// <summary>
        /// Update The Search Widget.
        /// </summary>
        protected virtual void UpdateSearchWidget()
        {
            // The double Value unwraps the nullable flag and throws if it has no value;
            // SetCommonDefaultModelValues gives it false when unset.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
        }
        /// <summary>
        /// Write The Search Widget Into View Context.
        /// </summary>
        protected virtual void WriteSearchWidget()
        {
            // Rendering goes straight into the response output, so the widget markup is sent as a
            // partial fragment rather than through a view.
            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer);
            }
        }
        /// <summary>
        /// Write Grid Title Fields.
        /// </summary>		
        protected virtual void WriteGridTitleFields()
        {
            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                // The fragments are written in this order, which is the order they appear in the
                // response.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Render(writer);
            }
        }
        /// <summary>
        /// Set common default model values
        /// </summary>
        protected virtual void SetCommonDefaultModelValues()
        {
            //Set default value for Model.DisplayAdvancedParams
            if (!Model.DisplayAdvancedParams.HasValue)
            {
                // Each default is applied only when the field is unset, so values posted back by
                // the client are kept.
                Model.DisplayAdvancedParams.Value = false;
            }
            //Set default value for Model.StartIndex
            if (!Model.StartIndex.HasValue)
            {
                Model.StartIndex.Value = 1;
            }
            //Set default value for Model.EndIndex
            if (!Model.EndIndex.HasValue)
            {
                // With a DefaultGridPageSize of 20, an unset range becomes rows 1 to 20, the first
                // page.
                Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            //Set default value for Model.PageNumber.Value
            if (!Model.PageNumber.Value.HasValue)
            {
                // Page 0 is the same first-page value that RefreshMatchingResultsGrid uses after a
                // bulk action.
                Model.PageNumber.Value = 0;
            }
        }

        /// <summary>
        /// Runs one bulk service call over the selected rows through del, then reloads and redraws
        /// the first page; with no selection it only queues warningMsg. It returns an EmptyResult
        /// because its output has already been written to the response.
        /// </summary>
        protected virtual ActionResult InvokeMultipleCompanyRegistrationConfirmationService(ServiceInvoker del, 
				string successMsg, string warningMsg)
        {
			
            if (Model.CompanyRegistrationConfirmationsSelected.HasValue)
            {
                NodeBase<CompanyRegistrationConfirmationIndexedSearchQueryResultSetModelValueNode> items;
                CustomList<long> selectedIds;

                // Collects the ids of the checked rows; these ids are what the delegate receives.
                GetSelectedCompanyRegistrationConfirmations(out selectedIds, out items);

                // A fresh service client is opened for the call and disposed by the using block
                // when del returns or throws.
                using (CompaniesServiceClient client = new CompaniesServiceClient())
                {
                    del(client, selectedIds);
                }

                // Clearing the selection and nulling both indices makes FillQueryParameters fall
                // back to start 1 and the default page size, so the reload starts from the first
                // page.
                Model.CompanyRegistrationConfirmationsSelected.Value.ClearChildNodes();
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;

                // Passing false replaces the old result set instead of handing it to the adapter,
                // so rows changed by the bulk call are not kept from before.
                PerformSearch(false);

                RefreshMatchingResultsGrid(0);

                RefreshMessagePanel(MessageType.Info, successMsg);
            }
            else
            {
                RefreshMessagePanel(MessageType.Warning, warningMsg);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Performs common model validation. Returns false in case of error(s)=
        /// </summary>
        protected virtual bool ValidateSearchModel()
        {
            // A minimum of zero or less turns the length check off entirely.
            if (CommonSettings.SimpleSearchMinCharacters > 0)
            {
                // With min 3, "ab" fails in either mode; with no words entered, advanced mode
                // passes (other fields may filter) but simple mode fails because the words are its
                // only criterion.
                if (Model.DisplayAdvancedParams.Value == true && Model.SearchCriteria.Value.AllWords2Search.HasValue && Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters ||
                    Model.DisplayAdvancedParams.Value != true && (!Model.SearchCriteria.Value.AllWords2Search.HasValue || Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters))
                {
                    return false;
                }
            }

            return true;
        }
        /// <summary>
		///	Fill the search parameters with data from the Model
        /// </summary>
        protected virtual void FillQueryParameters(CompanyRegistrationConfirmationIndexedSearchQueryParametersDataContract queryPrms)
        {
          if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                // Only the text's surrounding whitespace is trimmed; its inner spacing is sent as
                // typed.
                queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            }

            // Name and State from the criteria are copied only when a folder is selected or
            // advanced search is shown; a plain quick search sends just the words.
            if (Model.SelectedFolder.HasValue || (Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value))
            {
      
                if (Model.SearchCriteria.Value.Name.HasValue)                {
                     // The trimmed name is wrapped in percent signs, so " acme " becomes "%acme%".
                     queryPrms.Name = String.Format("%{0}%",Model.SearchCriteria.Value.Name.Value.Trim());
              }
     
                queryPrms.State = Model.SearchCriteria.Value.State.Value;
     
            }

          // The perspective sets State last and so overrides any State taken from the criteria:
          // Activate and Delete use Active, Deactivate uses InActive; other perspectives keep the
          // value set above.
          if (this.Model.CurrentPerspective == CompanyRegistrationConfirmationManagementBulkActionPerspectiveEnum.Activate)
            {
                queryPrms.State = BaseStateDataContract.Active;
            }
            else if (this.Model.CurrentPerspective == CompanyRegistrationConfirmationManagementBulkActionPerspectiveEnum.Deactivate)
            {
                queryPrms.State = BaseStateDataContract.InActive;
            }
            else if (this.Model.CurrentPerspective == CompanyRegistrationConfirmationManagementBulkActionPerspectiveEnum.Delete)
            {
                queryPrms.State = BaseStateDataContract.Active;
            }

          queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;
          // Without stored indices the query falls back to rows 1 to DefaultGridPageSize, matching
          // the defaults from SetCommonDefaultModelValues.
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
                queryPrms.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            return;
        }

        /// <summary>
        /// Refreshes CompanyRegistrationConfirmation matching results grid and the 'state' fields
        /// </summary>
        protected virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            //Update context
            UpdateCurrentContextUrl();

            // The page number must be stored before SetGridState, which reads it into the
            // paginator.
            Model.PageNumber.Value = pageNumber;

            // Builds the form element tree, grid included, if it does not exist yet, so
            // SetGridState and Render below have elements to use.
            InitializeFieldsPartial();

            SetGridState();

            // Only the grid title and the grid are re-rendered; other title fields and the search
            // widget are left as they are on the page.
            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);
            }
        }

        /// <summary>
        /// Initializes the form WITH all the search fields (wrapping element of all fiter fields) when not yet created
        /// </summary>
        protected virtual void InitializeFieldsPartial()
        {
            // A null form means this request has not built its elements yet, so building them here
            // happens once and later calls reuse them.
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                InitializeMainTableRowMiddleCell1FormElement();
            }
        }


        /// <summary>
        /// Re-renders only the form WITH all the search fields (wrapping element of all fiter fields)
        /// </summary>
        protected virtual void WriteFieldsPartial()
        {
            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                // Assumes the form was already built, for example through InitializeFieldsPartial.
                _tblMainTableTrRowMiddleTdCell1TblForm.Render(writer);
            }
        }
        /// <summary>
        /// Refreshes message panel to notify the user about the different operations state
        /// </summary>
        protected virtual void RefreshMessagePanel(Fenlalio.CommonLibrary.Messages.MessageType msgType, string msgText)
        {
            // Messages are only collected here; nothing is written to the response by this method.
            Messages.Add(new MVCViewMessage()
            {
                MessageType = msgType,
                Text = msgText
            });

        }
        /// <summary>
        /// Performs search, loads CompanyRegistrationConfirmation matching results into the Model
        /// </summary>
        protected virtual void PerformSearch(bool mantainPreviousValues)
        {
            // The flag is set before validation, so it reads true even when the parameters are
            // rejected and no service call is made.
            Model.SearchExecuted.Value = true;

            using (CompaniesServiceClient proxy = new CompaniesServiceClient())
            {
                CustomListDataContract<CompanyRegistrationConfirmationIndexedSearchQueryResultSetDataContract> searchResults = null;

                CompanyRegistrationConfirmationIndexedSearchRequestMessage request = new CompanyRegistrationConfirmationIndexedSearchRequestMessage(UserContext.CurrentUserContext);
                request.QueryParameters = new CompanyRegistrationConfirmationIndexedSearchQueryParametersDataContract();

                //Fill in search params
                FillQueryParameters(request.QueryParameters);

                //Search - Validate params
                if (ValidateSearchParameters(request.QueryParameters))
                {
                    var response = proxy.CompanyRegistrationConfirmationIndexedSearch(request);
                    searchResults = response.QueryResult;

                    if (mantainPreviousValues == false)
                    {
                        // A null first argument gives the adapter nothing to build on, so the
                        // model gets only the new results.
                        Model.MatchingResult.Value = CompaniesModelsAdapter.Transform(null, searchResults);
                    }
                    else
                    {
                        // The existing result set is passed to the adapter along with the new
                        // results, for calls that ask to keep previous values.
                        Model.MatchingResult.Value = CompaniesModelsAdapter.Transform(Model.MatchingResult.Value, searchResults);
                    }

                }

            }
        }
    }
}
