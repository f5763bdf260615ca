/*
 * Copies the data of an init response message into the controller's UserManagementModel, field by
 * field, and then calls OnAfterFillModel. Each copied field has its Value set and its
 * OriginalValue then set to that same Value, so both match once the fill is done. Collection
 * fields are copied only when the response list is non-null and non-empty, and other fields only
 * when they are non-null. Fields that are skipped keep whatever the model already held. Complex
 * values go through the models adapters' Transform, which receives the model's current value
 * together with the response data.
 */
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Helpers;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Binder;
using Fenlalio.CommonLibrary.Common.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Security;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    ///  UserManagementController is the UI presenter of the UserManagement business object.
    /// </summary>
    public abstract partial class UserManagementControllerGenerated : CommunityManagementControllerBase<UserManagementModel>
    {		
		/// <summary>Fill model</summary>
        protected virtual void FillModel(InitUserManagementModelResponseMessage resp)
        {
			// An empty list counts the same as null here, so a response with zero matches leaves
			// the previous MatchingResult in the model.
			if (resp.MatchingResult != null && resp.MatchingResult.Count > 0) {
				base.Model.MatchingResult.Value = AlneDex.Mvc.Community.Users.Models.UsersModelsAdapter.Transform(base.Model.MatchingResult.Value, resp.MatchingResult);
				// OriginalValue is assigned from Value after the transform, so it holds the
				// transformed result and not the raw response list.
				base.Model.MatchingResult.OriginalValue = base.Model.MatchingResult.Value;
			}
			// SearchCriteria is a single object, so only null is tested; there is no count check.
			if (resp.SearchCriteria != null) {
				base.Model.SearchCriteria.Value = AlneDex.Mvc.Community.Users.Models.UsersModelsAdapter.Transform(base.Model.SearchCriteria.Value, resp.SearchCriteria);
				base.Model.SearchCriteria.OriginalValue = base.Model.SearchCriteria.Value;
			}
			// Nullable flags are copied whenever they have a value, including false; only null
			// leaves the model's current flag as it is.
			bool? displayAdvancedParams = resp.DisplayAdvancedParams;
			if (displayAdvancedParams != null) {
				base.Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
				base.Model.DisplayAdvancedParams.OriginalValue = base.Model.DisplayAdvancedParams.Value;
			}
			bool? searchExecuted = resp.SearchExecuted;
			if (searchExecuted != null) {
				base.Model.SearchExecuted.Value = resp.SearchExecuted;
				base.Model.SearchExecuted.OriginalValue = base.Model.SearchExecuted.Value;
			}
			// The paging numbers are handled independently. For example, PageNumber 3 with
			// StartIndex null sets PageNumber's Value and OriginalValue to 3 and leaves StartIndex
			// untouched.
			int? pageNumber = resp.PageNumber;
			if (pageNumber != null) {
				base.Model.PageNumber.Value = resp.PageNumber;
				base.Model.PageNumber.OriginalValue = base.Model.PageNumber.Value;
			}
			int? startIndex = resp.StartIndex;
			if (startIndex != null) {
				base.Model.StartIndex.Value = resp.StartIndex;
				base.Model.StartIndex.OriginalValue = base.Model.StartIndex.Value;
			}
			int? endIndex = resp.EndIndex;
			if (endIndex != null) {
				base.Model.EndIndex.Value = resp.EndIndex;
				base.Model.EndIndex.OriginalValue = base.Model.EndIndex.Value;
			}
			// HasValue on a nullable is the same test as the != null checks above; it is written
			// in another form only.
			if (resp.CurrentPagingStyle.HasValue) {
				base.Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
				base.Model.CurrentPagingStyle.OriginalValue = base.Model.CurrentPagingStyle.Value;
			}
			if (resp.CustomSearchMode.HasValue) {
				base.Model.CustomSearchMode.Value = resp.CustomSearchMode;
				base.Model.CustomSearchMode.OriginalValue = base.Model.CustomSearchMode.Value;
			}
			// SelectedFolder goes through the common models adapter rather than the users adapter,
			// like the other folder and state data below.
			if (resp.SelectedFolder != null) {
				base.Model.SelectedFolder.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(base.Model.SelectedFolder.Value, resp.SelectedFolder);
				base.Model.SelectedFolder.OriginalValue = base.Model.SelectedFolder.Value;
			}
			// A non-null but empty MemberInText string is still copied, since only null is tested.
			if (resp.MemberInText != null) {
				base.Model.MemberInText.Value = resp.MemberInText;
				base.Model.MemberInText.OriginalValue = base.Model.MemberInText.Value;
			}
			// The auto-complete source, states, genders, extra folders and import errors all
			// follow the same rule: a missing or empty list keeps the model's previous list.
			if (resp.MemberInAutoCompleteDatasource != null && resp.MemberInAutoCompleteDatasource.Count > 0) {
				base.Model.MemberInAutoCompleteDatasource.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(base.Model.MemberInAutoCompleteDatasource.Value, resp.MemberInAutoCompleteDatasource);
				base.Model.MemberInAutoCompleteDatasource.OriginalValue = base.Model.MemberInAutoCompleteDatasource.Value;
			}
			if (resp.BaseStates != null && resp.BaseStates.Count > 0) {
				base.Model.BaseStates.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(base.Model.BaseStates.Value, resp.BaseStates);
				base.Model.BaseStates.OriginalValue = base.Model.BaseStates.Value;
			}
			if (resp.Genderss != null && resp.Genderss.Count > 0) {
				base.Model.Genderss.Value = AlneDex.Mvc.Community.Users.Models.UsersModelsAdapter.Transform(base.Model.Genderss.Value, resp.Genderss);
				base.Model.Genderss.OriginalValue = base.Model.Genderss.Value;
			}
			if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0) {
				base.Model.ExtraFolders.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(base.Model.ExtraFolders.Value, resp.ExtraFolders);
				base.Model.ExtraFolders.OriginalValue = base.Model.ExtraFolders.Value;
			}
			// Custom query results and columns are checked separately, so a response may replace
			// one while the model keeps the other.
			if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0) {
				base.Model.CustomQueryResult.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(base.Model.CustomQueryResult.Value, resp.CustomQueryResult);
				base.Model.CustomQueryResult.OriginalValue = base.Model.CustomQueryResult.Value;
			}
			if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0) {
				base.Model.CustomQueryColumns.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(base.Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
				base.Model.CustomQueryColumns.OriginalValue = base.Model.CustomQueryColumns.Value;
			}
			if (resp.ErrorsImportAttr != null && resp.ErrorsImportAttr.Count > 0) {
				base.Model.ErrorsImportAttr.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(base.Model.ErrorsImportAttr.Value, resp.ErrorsImportAttr);
				base.Model.ErrorsImportAttr.OriginalValue = base.Model.ErrorsImportAttr.Value;
			}
            // The hook runs after every field above has been handled, whether or not any were
            // copied, so it sees the fully filled model.
            OnAfterFillModel();
        }
	}
}
