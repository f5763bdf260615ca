/*
 * Maps an init response onto the management model and builds the init request that asks for it.
 * FillInitModelRequestMessage stamps the request with the current perspective, user, screen code
 * and search parameters, and names the init action only for Index. FillModel copies each response
 * member into the matching model property, sending structured members through the Companies,
 * Common or Querybuilder adapters, and sets each property's OriginalValue to the value just
 * assigned. A null member, or an empty list, leaves that model property as it was, and
 * OnAfterFillModel runs once every member has been handled.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    using AlneDex.Mvc.Community.Companies.Models;
    using System;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common.Utils;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using AlneDex.Services.Community.Contracts.Companies.Generated;
    using AlneDex.Services.Community.Contracts.Companies;
    using AlneDex.Mvc.Community.Companies.Models.Generated;
    
    /// <summary>
    /// Base class for controller CompanyRegistryConfigManagementController
    /// </summary>
    public abstract partial class CompanyRegistryConfigManagementControllerGenerated : CommunityManagementControllerBase<CompanyRegistryConfigManagementModel>
    {


        /// <summary>
        /// Method for filling model
        /// </summary>
        /// <param name="resp">Response containing values for filling model</param>
        protected virtual void FillModel(InitCompanyRegistryConfigManagementModelResponseMessage resp)
        {
            // Lists are applied only when non-null and holding at least one item, so an empty
            // MatchingResult keeps whatever result the model already held rather than clearing it;
            // the adapter receives the current model value along with the response list.
            if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
            {
                Model.MatchingResult.Value = CompaniesModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
                // OriginalValue is set to the same loaded value, so right after filling the two
                // agree for every property that was updated.
                Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
            }
            if (resp.SearchCriteria != null)
            {
                Model.SearchCriteria.Value = CompaniesModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
                Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
            }
            // Scalar members are copied directly with no adapter, and only null is skipped.
            if (resp.DisplayAdvancedParams != null)
            {
                Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
                Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
            }
            if (resp.SearchExecuted != null)
            {
                Model.SearchExecuted.Value = resp.SearchExecuted;
                Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
            }
            // For example, a PageNumber of 3 sets both Value and OriginalValue to 3, while a null
            // PageNumber leaves the model's earlier page in place.
            if (resp.PageNumber != null)
            {
                Model.PageNumber.Value = resp.PageNumber;
                Model.PageNumber.OriginalValue = Model.PageNumber.Value;
            }
            if (resp.StartIndex != null)
            {
                Model.StartIndex.Value = resp.StartIndex;
                Model.StartIndex.OriginalValue = Model.StartIndex.Value;
            }
            if (resp.EndIndex != null)
            {
                Model.EndIndex.Value = resp.EndIndex;
                Model.EndIndex.OriginalValue = Model.EndIndex.Value;
            }
            if (resp.CurrentPagingStyle != null)
            {
                Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
                Model.CurrentPagingStyle.OriginalValue = Model.CurrentPagingStyle.Value;
            }
            if (resp.CustomSearchMode != null)
            {
                Model.CustomSearchMode.Value = resp.CustomSearchMode;
                Model.CustomSearchMode.OriginalValue = Model.CustomSearchMode.Value;
            }
            // SelectedFolder is a single object, so it gets only a null check even though it goes
            // through CommonModelsAdapter like the list members.
            if (resp.SelectedFolder != null)
            {
                Model.SelectedFolder.Value = CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
                Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
            }
            if (resp.PortalCodeText != null)
            {
                Model.PortalCodeText.Value = resp.PortalCodeText;
                Model.PortalCodeText.OriginalValue = Model.PortalCodeText.Value;
            }
            if (resp.PortalCodeAutoCompleteDatasource != null && resp.PortalCodeAutoCompleteDatasource.Count > 0)
            {
                Model.PortalCodeAutoCompleteDatasource.Value = CommonModelsAdapter.Transform(Model.PortalCodeAutoCompleteDatasource.Value, resp.PortalCodeAutoCompleteDatasource);
                Model.PortalCodeAutoCompleteDatasource.OriginalValue = Model.PortalCodeAutoCompleteDatasource.Value;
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
            // Rows and columns are checked independently, so a response with columns but no rows
            // updates only CustomQueryColumns.
            if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
            {
                Model.CustomQueryResult.Value = QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
                Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
            }
            if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
            {
                Model.CustomQueryColumns.Value = QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
                Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
            }     
            // The hook runs even when no member was copied, and always after the last assignment,
            // so overrides see the model in its filled state.
            OnAfterFillModel();
        }

        /// <summary>
        /// Method for filling init model request
        /// </summary>
        /// <param name="req">Empty request for filling</param>
        protected virtual void FillInitModelRequestMessage(InitCompanyRegistryConfigManagementModelRequestMessage req)
        {
            // The parameters object is created before FillQueryParameters because that call fills
            // this very instance; calling it first would hand it whatever InitialSearchParameters
            // held beforehand.
            req.InitialSearchParameters = new CompanyRegistryConfigSearchQueryParametersDataContract();
            req.PerpectiveName = Model.CurrentPerspective.ToString();
            req.LoggedUserCode = CurrentUserContext.UserCode;
            req.ControllerScreenCode = ScreenCode;
            FillQueryParameters(req.InitialSearchParameters);
            // Only the Index init action is written; for any other InitAction,
            // ControllerInitActionName is left untouched.
            if (Model.InitAction == CompanyRegistryConfigManagementInitActionEnum.Index)
            {
                req.ControllerInitActionName = CompanyRegistryConfigManagementInitActionEnum.Index.ToString();
            }      
        }
    }
}
