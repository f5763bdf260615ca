/*
 * Copies the data of an init response message into the controller's Model, one property at a time,
 * and then calls the OnAfterFillModel hook. A response property is copied only when it carries
 * data: collections must be non-null and non-empty, object and string properties non-null, and
 * nullable value types must have a value. Each copied property gets both Value and OriginalValue
 * set to the same result, so the model starts with nothing marked as changed. Collections and
 * complex objects go through the Transform overloads of several model adapters, which receive the
 * model's current value along with the response data.
 */
using System.Linq;
using System.Web;
using System.Web.Mvc;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Users;
using AlneDex.Services.Community.Contracts.Users.Generated;
using AlneDex.Mvc.Community.Users.Models.Generated;
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    /// The PasswordPolicyManagement Controller.
    /// </summary>
    public abstract partial class PasswordPolicyManagementControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Users.Models.PasswordPolicyManagementModel>
    {
        /// <summary>
        /// Fills the PasswordPolicyManagementModel from parameters from the response message.
        /// </summary>
        /// <param name="resp">The input parameter for the response message.</param>
        protected virtual void FillModel(AlneDex.Services.Community.Contracts.Users.InitPasswordPolicyManagementModelResponseMessage resp)
        {
            // resp is read with no null check, so a null response throws here. An empty collection
            // counts as absent, just like null. For example, a response with zero MatchingResult
            // rows leaves whatever the model already held in place, rather than clearing it.
            if (resp.MatchingResult != null&& resp.MatchingResult.Count > 0)
            {
                // The current model value is passed to Transform together with the response list,
                // and whatever Transform returns replaces Value.
                base.Model.MatchingResult.Value = AlneDex.Mvc.Community.Users.Models.UsersModelsAdapter.Transform(base.Model.MatchingResult.Value, resp.MatchingResult);
                // OriginalValue is assigned after Value so that both refer to the newly assigned
                // result. Swapping these two lines would leave OriginalValue holding the value
                // from before the fill.
                base.Model.MatchingResult.OriginalValue = base.Model.MatchingResult.Value;
            }
            // Single objects such as SearchCriteria are tested only for null, since they have no
            // count to check.
            if (resp.SearchCriteria != null)
            {
                base.Model.SearchCriteria.Value = AlneDex.Mvc.Community.Users.Models.UsersModelsAdapter.Transform(base.Model.SearchCriteria.Value, resp.SearchCriteria);
                base.Model.SearchCriteria.OriginalValue = base.Model.SearchCriteria.Value;

            }
            
            // The nullable flags and paging numbers are copied as they are, with no adapter. For
            // example, if resp.PageNumber is null, the model's PageNumber keeps both its earlier
            // Value and its earlier OriginalValue.
            if (resp.DisplayAdvancedParams.HasValue)
            {
                base.Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
                base.Model.DisplayAdvancedParams.OriginalValue = base.Model.DisplayAdvancedParams.Value;
            }
            if (resp.SearchExecuted.HasValue)
            {
                base.Model.SearchExecuted.Value = resp.SearchExecuted;
                base.Model.SearchExecuted.OriginalValue = base.Model.SearchExecuted.Value;
            }
            if (resp.PageNumber.HasValue)
            {
                base.Model.PageNumber.Value = resp.PageNumber;
                base.Model.PageNumber.OriginalValue = base.Model.PageNumber.Value;
            }
            if (resp.StartIndex.HasValue)
            {
                base.Model.StartIndex.Value = resp.StartIndex;
                base.Model.StartIndex.OriginalValue = base.Model.StartIndex.Value;
            }
            if (resp.EndIndex.HasValue)
            {
                base.Model.EndIndex.Value = resp.EndIndex;
                base.Model.EndIndex.OriginalValue = base.Model.EndIndex.Value;
            }
            if (resp.CurrentPagingStyle.HasValue)
            {
                base.Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
                base.Model.CurrentPagingStyle.OriginalValue = base.Model.CurrentPagingStyle.Value;
            }
            if (resp.CustomSearchMode.HasValue)
            {
                base.Model.CustomSearchMode.Value = resp.CustomSearchMode;
                base.Model.CustomSearchMode.OriginalValue = base.Model.CustomSearchMode.Value;
            }
            
            // SelectedFolder uses the shared common-library adapter instead of the Users adapter,
            // but it follows the same null-only test and the same Value-then-OriginalValue order.
            if (resp.SelectedFolder != null)
            {
                base.Model.SelectedFolder.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(base.Model.SelectedFolder.Value, resp.SelectedFolder);
                base.Model.SelectedFolder.OriginalValue = base.Model.SelectedFolder.Value;

            }
            // Portals and MarketplaceConfigurations are mapped by the Administration adapter, and
            // both are skipped when null or empty.
            if (resp.Portals != null&& resp.Portals.Count > 0)
            {
                base.Model.Portals.Value = AlneDex.Mvc.Community.Administration.Models.AdministrationModelsAdapter.Transform(base.Model.Portals.Value, resp.Portals);
                base.Model.Portals.OriginalValue = base.Model.Portals.Value;
            }
            if (resp.MarketplaceConfigurations != null&& resp.MarketplaceConfigurations.Count > 0)
            {
                base.Model.MarketplaceConfigurations.Value = AlneDex.Mvc.Community.Administration.Models.AdministrationModelsAdapter.Transform(base.Model.MarketplaceConfigurations.Value, resp.MarketplaceConfigurations);
                base.Model.MarketplaceConfigurations.OriginalValue = base.Model.MarketplaceConfigurations.Value;
            }
            // CompanyText is tested only for null, so an empty string from the response does
            // overwrite the model's text, unlike an empty collection.
            if (resp.CompanyText != null)
            {
                base.Model.CompanyText.Value = resp.CompanyText;
                base.Model.CompanyText.OriginalValue = base.Model.CompanyText.Value;
            }
            if (resp.CompanyAutoCompleteDatasource != null&& resp.CompanyAutoCompleteDatasource.Count > 0)
            {
                base.Model.CompanyAutoCompleteDatasource.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(base.Model.CompanyAutoCompleteDatasource.Value, resp.CompanyAutoCompleteDatasource);
                base.Model.CompanyAutoCompleteDatasource.OriginalValue = base.Model.CompanyAutoCompleteDatasource.Value;
            }
            if (resp.BaseStates != null&& resp.BaseStates.Count > 0)
            {
                base.Model.BaseStates.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(base.Model.BaseStates.Value, resp.BaseStates);
                base.Model.BaseStates.OriginalValue = base.Model.BaseStates.Value;
            }
            if (resp.ExtraFolders != null&& resp.ExtraFolders.Count > 0)
            {
                base.Model.ExtraFolders.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(base.Model.ExtraFolders.Value, resp.ExtraFolders);
                base.Model.ExtraFolders.OriginalValue = base.Model.ExtraFolders.Value;
            }
            // The custom query results and columns are mapped by the Querybuilder adapter, and
            // each list is copied on its own. One of them can be updated while the other keeps its
            // earlier model value.
            if (resp.CustomQueryResult != null&& resp.CustomQueryResult.Count > 0)
            {
                base.Model.CustomQueryResult.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(base.Model.CustomQueryResult.Value, resp.CustomQueryResult);
                base.Model.CustomQueryResult.OriginalValue = base.Model.CustomQueryResult.Value;
            }
            if (resp.CustomQueryColumns != null&& resp.CustomQueryColumns.Count > 0)
            {
                base.Model.CustomQueryColumns.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(base.Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
                base.Model.CustomQueryColumns.OriginalValue = base.Model.CustomQueryColumns.Value;
            }
            // The hook runs last, after every present property has been assigned, so an override
            // sees the fully filled Model. It runs even when the response carried no data at all.
            this.OnAfterFillModel();

        }

    }
}
