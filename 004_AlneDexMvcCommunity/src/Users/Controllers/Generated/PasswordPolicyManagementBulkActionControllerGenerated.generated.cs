/*
 * Copies an initialization response into the bulk-action model for the password policy management
 * page. FillModel checks each response field in turn. A null field, or a collection that is null
 * or empty, is skipped, so the model keeps what it already held. Lists and nested objects go
 * through the Users, Common, Administration and Querybuilder adapters, which also receive the
 * model's current value, while simple values are assigned directly. Each copied field gets its
 * OriginalValue set to the value just stored, and OnAfterFillModel runs after every field has been
 * handled.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Attributes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Rendering;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.CommonLibrary.Services.Contracts.Cache;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Services.Community.Contracts.Users.Generated;
using Fenlalio.CommonLibrary.DocumentsManager.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Communications;
using Fenlalio.CommonLibrary.MvcBase.Configuration;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Constants;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Helpers;
using Fenlalio.Translator.Mvc.Helpers;
using Fenlalio.Translator.Services.Contracts.Models;
using AlneDex.Mvc.Community.Administration.Controllers;

using AlneDex.Mvc.Community.Users.Models;

using AlneDex.Mvc.Community.Users.Models.Generated;


using AlneDex.Mvc.Community.Administration.Models;

using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;

using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;



using AlneDex.Mvc.Community.Administration.Models.Generated;

using Fenlalio.Translator.Services.Contracts;

using Fenlalio.Translator.Mvc;

using Fenlalio.ReferenceData.Mvc;

using Fenlalio.ReferenceData.Mvc.Client;

using Fenlalio.ReferenceData.Services.Contracts;









using AlneDex.Services.Community.Contracts;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated {
    public abstract partial class PasswordPolicyManagementBulkActionControllerGenerated : CommunityManagementControllerBase<PasswordPolicyManagementBulkActionModel> {

        #region Reader

        /// <summary>
        /// Virtual, so a derived controller can change how the response is mapped. Model and its
        /// members must already exist, since every branch uses them without a null check. Each if
        /// is a separate test rather than an else-if chain, so one call can apply any mix of
        /// response fields.
        /// </summary>
        protected virtual void FillModel(InitPasswordPolicyManagementBulkActionModelResponseMessage resp) {
            // A collection needs both a non-null reference and at least one element. An empty
            // MatchingResult list, for example, leaves the previous results in place instead of
            // clearing them.
            if (resp.MatchingResult != null && resp.MatchingResult.Count > 0) {
                // The adapter gets the model's current value together with the response data, and
                // its return value replaces the model value.
                Model.MatchingResult.Value = UsersModelsAdapter.Transform(this.Model.MatchingResult.Value, resp.MatchingResult);
                // Setting OriginalValue right after Value makes the newly loaded data the baseline
                // for this field.
                Model.MatchingResult.OriginalValue = this.Model.MatchingResult.Value;
            } if (resp.SearchCriteria != null) {
                // SearchCriteria is checked only for null, not for a count, unlike the list fields
                // around it.
                Model.SearchCriteria.Value = UsersModelsAdapter.Transform(this.Model.SearchCriteria.Value, resp.SearchCriteria);
                Model.SearchCriteria.OriginalValue = this.Model.SearchCriteria.Value;
            } if (resp.DisplayAdvancedParams != null) {
                // This flag and the paging and mode values below are assigned as received whenever
                // the response carries one. A null leaves the model's earlier value unchanged.
                Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
                Model.DisplayAdvancedParams.OriginalValue = this.Model.DisplayAdvancedParams.Value;
            } if (resp.SearchExecuted != null) {
                Model.SearchExecuted.Value = resp.SearchExecuted;
                Model.SearchExecuted.OriginalValue = this.Model.SearchExecuted.Value;
            } if (resp.PageNumber != null) {
                // PageNumber, StartIndex and EndIndex are tested separately, so a response may
                // update one paging value without the others.
                Model.PageNumber.Value = resp.PageNumber;
                Model.PageNumber.OriginalValue = this.Model.PageNumber.Value;
            } if (resp.StartIndex != null) {
                Model.StartIndex.Value = resp.StartIndex;
                Model.StartIndex.OriginalValue = this.Model.StartIndex.Value;
            } if (resp.EndIndex != null) {
                Model.EndIndex.Value = resp.EndIndex;
                Model.EndIndex.OriginalValue = this.Model.EndIndex.Value;
            } if (resp.CurrentPagingStyle != null) {
                Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
                Model.CurrentPagingStyle.OriginalValue = this.Model.CurrentPagingStyle.Value;
            } if (resp.CustomSearchMode != null) {
                Model.CustomSearchMode.Value = resp.CustomSearchMode;
                Model.CustomSearchMode.OriginalValue = this.Model.CustomSearchMode.Value;
            } if (resp.SelectedFolder != null) {
                // The selected folder is a single object mapped through the common adapter and is
                // checked only for null.
                Model.SelectedFolder.Value = CommonModelsAdapter.Transform(this.Model.SelectedFolder.Value, resp.SelectedFolder);
                Model.SelectedFolder.OriginalValue = this.Model.SelectedFolder.Value;
            } if (resp.Portals != null && resp.Portals.Count > 0) {
                // Portals and MarketplaceConfigurations both go through the administration adapter
                // and, like the other lists, are skipped when empty.
                Model.Portals.Value = AdministrationModelsAdapter.Transform(this.Model.Portals.Value, resp.Portals);
                Model.Portals.OriginalValue = this.Model.Portals.Value;
            } if (resp.MarketplaceConfigurations != null && resp.MarketplaceConfigurations.Count > 0) {
                Model.MarketplaceConfigurations.Value = AdministrationModelsAdapter.Transform(this.Model.MarketplaceConfigurations.Value, resp.MarketplaceConfigurations);
                Model.MarketplaceConfigurations.OriginalValue = this.Model.MarketplaceConfigurations.Value;
            } if (resp.CompanyText != null) {
                Model.CompanyText.Value = resp.CompanyText;
                Model.CompanyText.OriginalValue = this.Model.CompanyText.Value;
            } if (resp.CompanyAutoCompleteDatasource != null && resp.CompanyAutoCompleteDatasource.Count > 0) {
                Model.CompanyAutoCompleteDatasource.Value = CommonModelsAdapter.Transform(this.Model.CompanyAutoCompleteDatasource.Value, resp.CompanyAutoCompleteDatasource);
                Model.CompanyAutoCompleteDatasource.OriginalValue = this.Model.CompanyAutoCompleteDatasource.Value;
            } if (resp.BaseStates != null && resp.BaseStates.Count > 0) {
                Model.BaseStates.Value = CommonModelsAdapter.Transform(this.Model.BaseStates.Value, resp.BaseStates);
                Model.BaseStates.OriginalValue = this.Model.BaseStates.Value;
            } if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0) {
                Model.ExtraFolders.Value = CommonModelsAdapter.Transform(this.Model.ExtraFolders.Value, resp.ExtraFolders);
                Model.ExtraFolders.OriginalValue = this.Model.ExtraFolders.Value;
            } if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0) {
                // Custom query results and their columns are mapped independently, so one can be
                // replaced while the other keeps its old content.
                Model.CustomQueryResult.Value = QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryResult.Value, resp.CustomQueryResult);
                Model.CustomQueryResult.OriginalValue = this.Model.CustomQueryResult.Value;
            } if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0) {
                Model.CustomQueryColumns.Value = QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
                Model.CustomQueryColumns.OriginalValue = this.Model.CustomQueryColumns.Value;
            } if (resp.PasswordPolicysSelected != null && resp.PasswordPolicysSelected.Count > 0) {
                // Unlike the other fields, the selection is rebuilt rather than passed to an
                // adapter. A new empty node replaces the old value before OriginalValue is set.
                Model.PasswordPolicysSelected.Value = new NodeBase<Int64ValueNode>();
                Model.PasswordPolicysSelected.OriginalValue = this.Model.PasswordPolicysSelected.Value;
                // OriginalValue is assigned before this loop runs. Each selected id is wrapped in
                // its own Int64ValueNode child in response order, so items 3 and 7 become two
                // children holding 3, then 7. After this branch, OnAfterFillModel is called even
                // when no field was copied.
                foreach( var item in resp.PasswordPolicysSelected.Items) Model.PasswordPolicysSelected.Value.AddChildNode(new Int64ValueNode(item));
            } this.OnAfterFillModel();
        }

        #endregion
    }
}
