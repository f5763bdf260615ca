/*
 * Loads the company registration confirmation screen model from a service, and pages or sorts its
 * custom query grid. InitModelInternal builds an init request through FillInitModelRequestMessage
 * and calls the companies service. It then copies the response into the model with FillModel and
 * sets the page title. CustomQueryResultGridGoToPageInternal runs the custom search again only
 * when the requested rows lie beyond what is already loaded, then redraws the grid. The model's
 * wrapped values carry the state between these steps.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System;
using System.Configuration;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.Translator.Mvc.Controllers;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcBase.Filters;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.ReferenceData.Mvc.Helpers;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Mvc;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Constants;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    /// <summary>
    /// Controller <see cref="CompanyRegistrationConfirmationManagementControllerGenerated"/> used to expose main actions.
    /// </summary>
    /// <remarks>This is a base controller split in action definitions, menu definitions, list renderings and view parts
    /// All relevant functionality should be implemented in this part only, not changing the code part. Code part
    /// controller only exists to enable extending the functionality developers have created in the base controller.
    /// During design time, changes to the generated part should never occur.<!--comment for formatting--></remarks>
    public abstract partial class CompanyRegistrationConfirmationManagementControllerGenerated : CommunityManagementControllerBase<CompanyRegistrationConfirmationManagementModel>
    {
        protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
        {
            // The requested end row comes from the search criteria.
            long? endIdx = Model.SearchCriteria.Value.EndIdx.Value;
            // When the model has no EndIndex, the page size falls back to the DefaultGridPageSize
            // app setting. Int32.Parse throws if that setting is missing or not numeric.
            int maxRecordsPerPage = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]); 
            
            // A fetch is needed when no result is loaded, or when the end index is past both the
            // loaded node count and the page size. Example: with 50 nodes loaded and a page size
            // of 25, endIdx 60 fetches, while endIdx 40 does not. A null endIdx makes both lifted
            // comparisons false, so only a missing result triggers a fetch.
            bool recordRequested = (this.Model.CustomQueryResult.Value == null || (endIdx > this.Model.CustomQueryResult.Value.ChildNodesCount && endIdx > maxRecordsPerPage));
            if (recordRequested) {
             			// Both indexes are shifted up by one before the search. Example: StartIdx
             			// 0 and endIdx 24 give StartIndex 1 and EndIndex 25.
             			this.Model.StartIndex.Value = (int)this.Model.SearchCriteria.Value.StartIdx.Value + 1;
             			
                this.Model.EndIndex.Value = (int)endIdx + 1;

                // The search must finish before the refresh below, which builds the grid from
                // whatever CustomQueryResult holds at that point.
                PerformCustomSearch();
            }
            
            // This runs whether or not a search happened, so moving between pages of rows already
            // loaded needs no service call.
            RefreshCustomSearchGrid(this.Model.PageNumber.Value.Value);

            //performing request from grid control for data
            return new EmptyResult();
        }


        /// <summary>
        /// Only accepts POST requests from the grid.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult CustomQueryResultGridOrderBy(string columnId, string sort)
        {
            // Passes the column id and sort direction straight to the overridable internal method.
            return CustomQueryResultGridOrderByInternal(columnId, sort);
         }

        protected override void InitModelInternal()
        {
            // When this flag is set, the model keeps its current values: no service call is made
            // and no page title is set.
            if (!AvoidCallingInitTransaction)
            {
                InitCompanyRegistrationConfirmationManagementModelResponseMessage resp;
                // The client is disposed before the response is applied, so FillModel works only
                // from the returned message.
                using (CompaniesServiceClient codeBasedProxy = new CompaniesServiceClient())
                {
                    InitCompanyRegistrationConfirmationManagementModelRequestMessage req = new InitCompanyRegistrationConfirmationManagementModelRequestMessage(CurrentUserContext);
                    // The request gets search parameters and context before it is sent.
                    FillInitModelRequestMessage(req);

                    resp = codeBasedProxy.InitCompanyRegistrationConfirmationManagementModel(req);
                }
    
                FillModel(resp);

				// The page title is set only after the model is filled, from the screen label for
				// this ScreenCode and the given sentence.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, @"Company Registration Confirmation"));

            }
        }
        

        protected virtual void FillInitModelRequestMessage(InitCompanyRegistrationConfirmationManagementModelRequestMessage req)
        {
            // Each call starts from new search parameters, which FillQueryParameters then fills.
            req.InitialSearchParameters = new CompanyRegistrationConfirmationIndexedSearchQueryParametersDataContract();
            req.PerpectiveName = Model.CurrentPerspective.ToString();
            req.LoggedUserCode = CurrentUserContext.UserCode;
            req.ControllerScreenCode = ScreenCode;
            FillQueryParameters(req.InitialSearchParameters);

           // The init action name is sent only for Index, and any other init action leaves it
           // unset.
           if (Model.InitAction == CompanyRegistrationConfirmationManagementInitActionEnum.Index)
            {
                req.ControllerInitActionName= CompanyRegistrationConfirmationManagementInitActionEnum.Index.ToString();
            }
            
        }
          
        /// <summary>
        /// Each response field is copied only when present. Nullable values need HasValue, and
        /// lists must be non-null with at least one item, so an empty list keeps the model's
        /// previous value. Both Value and OriginalValue are set, so they match after loading.
        /// </summary>
        protected virtual void FillModel(InitCompanyRegistrationConfirmationManagementModelResponseMessage resp)
        {
            if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
            {
                // The adapter receives the current model value along with the response data.
                Model.MatchingResult.Value = CompaniesModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
                Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
            }
            if (resp.SearchCriteria != null)
            {
                Model.SearchCriteria.Value = CompaniesModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
                Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
            }
            if (resp.DisplayAdvancedParams.HasValue)
            {
                Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
                Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
            }
            if (resp.SearchExecuted.HasValue)
            {
                Model.SearchExecuted.Value = resp.SearchExecuted;
                Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
            }
            if (resp.PageNumber.HasValue)
            {
                Model.PageNumber.Value = resp.PageNumber;
                Model.PageNumber.OriginalValue = Model.PageNumber.Value;
            }
            if (resp.StartIndex.HasValue)
            {
                Model.StartIndex.Value = resp.StartIndex;
                Model.StartIndex.OriginalValue = Model.StartIndex.Value;
            }
            if (resp.EndIndex.HasValue)
            {
                Model.EndIndex.Value = resp.EndIndex;
                Model.EndIndex.OriginalValue = Model.EndIndex.Value;
            }
            if (resp.CurrentPagingStyle.HasValue)
            {
                Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
                Model.CurrentPagingStyle.OriginalValue = Model.CurrentPagingStyle.Value;
            }
            if (resp.CustomSearchMode.HasValue)
            {
                Model.CustomSearchMode.Value = resp.CustomSearchMode;
                Model.CustomSearchMode.OriginalValue = Model.CustomSearchMode.Value;
            }
            if (resp.SelectedFolder != null)
            {
                // Folder and state data go through the common adapter rather than the companies
                // one.
                Model.SelectedFolder.Value = CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
                Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
            }
            if (resp.BaseStates != null && resp.BaseStates.Count > 0)
            {
                Model.BaseStates.Value = CommonModelsAdapter.Transform(Model.BaseStates.Value, resp.BaseStates);
                Model.BaseStates.OriginalValue = Model.BaseStates.Value;
            }
            if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
            {
                Model.ExtraFolders.Value = CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
                Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
            }
            if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
            {
                // Grid rows and columns use the query builder adapter, and these rows are what the
                // paging method counts through ChildNodesCount.
                Model.CustomQueryResult.Value = QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
                Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
            }
            if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
            {
                Model.CustomQueryColumns.Value = QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
                Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
            }
            // Runs last, so an override sees the model after every field has been copied.
            this.OnAfterFillModel();
        }

        

    }
}
