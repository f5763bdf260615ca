/*
 * Copies the data of an opportunities-widget init response into the controller's model and builds
 * the request that asks for that data. FillInitModelRequestMessage stamps the request with the
 * perspective, logged user and screen code, creates fresh search parameters and hands them to
 * FillQueryParameters to populate. FillModel then takes the matching response and copies each
 * field that has data into the model, converting complex values through the model adapters. It
 * calls OnAfterFillModel as its final step.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validators;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Services.Contracts.Common;
using System.Web;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
public abstract partial class OpportunitiesWidgetManagementControllerGenerated : CommunityManagementControllerBase<OpportunitiesWidgetManagementModel>
{
		/// <summary>
		/// Each model field is overwritten only when the response has data for it; otherwise the
		/// model keeps its current value. After each assignment, OriginalValue is set to the same
		/// object, so Value and OriginalValue both hold the loaded data. The adapter Transform
		/// calls receive the model's existing value as well as the response value.
		/// </summary>
		protected virtual void FillModel(InitOpportunitiesWidgetManagementModelResponseMessage resp)
		{
			// Collections must be non-null and non-empty. A response carrying an empty
			// MatchingResult list leaves the model's previous results in place rather than
			// clearing them.
			if (resp.MatchingResult!= null && resp.MatchingResult.Count > 0) {
				Model.MatchingResult.Value = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
				Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;

			}
			if (resp.SearchCriteria!= null) {
				Model.SearchCriteria.Value = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
				Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;

			}
			// Plain fields are checked only for null, so an empty string or a zero value from the
			// response is still copied.
			if (resp.DisplayAdvancedParams != null) {
				Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams ;
				Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;

			}
			if (resp.SearchExecuted != null) {
				Model.SearchExecuted.Value = resp.SearchExecuted ;
				Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;

			}
			if (resp.PageNumber != null) {
				Model.PageNumber.Value = resp.PageNumber ;
				Model.PageNumber.OriginalValue = Model.PageNumber.Value;

			}
			if (resp.StartIndex != null) {
				Model.StartIndex.Value = resp.StartIndex ;
				Model.StartIndex.OriginalValue = Model.StartIndex.Value;

			}
			if (resp.EndIndex != null) {
				Model.EndIndex.Value = resp.EndIndex ;
				Model.EndIndex.OriginalValue = Model.EndIndex.Value;

			}
			// CurrentPagingStyle and CustomSearchMode are nullable value types. A response without
			// a value leaves the model's setting unchanged.
			if (resp.CurrentPagingStyle.HasValue) {
				Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle ;
				Model.CurrentPagingStyle.OriginalValue = Model.CurrentPagingStyle.Value;

			}
			if (resp.CustomSearchMode.HasValue) {
				Model.CustomSearchMode.Value = resp.CustomSearchMode ;
				Model.CustomSearchMode.OriginalValue = Model.CustomSearchMode.Value;

			}
			if (resp.SelectedFolder!= null) {
				// SelectedFolder is a single object rather than a list, so only the null check
				// applies before conversion.
				Model.SelectedFolder.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
				Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;

			}
			if (resp.CompanyCodeText != null) {
				Model.CompanyCodeText.Value = resp.CompanyCodeText ;
				Model.CompanyCodeText.OriginalValue = Model.CompanyCodeText.Value;

			}
			if (resp.CompanyCodeAutoCompleteDatasource!= null && resp.CompanyCodeAutoCompleteDatasource.Count > 0) {
				Model.CompanyCodeAutoCompleteDatasource.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.CompanyCodeAutoCompleteDatasource.Value, resp.CompanyCodeAutoCompleteDatasource);
				Model.CompanyCodeAutoCompleteDatasource.OriginalValue = Model.CompanyCodeAutoCompleteDatasource.Value;

			}
			if (resp.Markets!= null && resp.Markets.Count > 0) {
				// Markets is converted with the Administration adapter, while most other fields
				// use the Tendering or common adapters.
				Model.Markets.Value = AlneDex.Mvc.Community.Administration.Models.AdministrationModelsAdapter.Transform(Model.Markets.Value, resp.Markets);
				Model.Markets.OriginalValue = Model.Markets.Value;

			}
			if (resp.PPCatalogs!= null && resp.PPCatalogs.Count > 0) {
				Model.PPCatalogs.Value = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(Model.PPCatalogs.Value, resp.PPCatalogs);
				Model.PPCatalogs.OriginalValue = Model.PPCatalogs.Value;

			}
			if (resp.ExtraFolders!= null && resp.ExtraFolders.Count > 0) {
				Model.ExtraFolders.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
				Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;

			}
			if (resp.CustomQueryResult!= null && resp.CustomQueryResult.Count > 0) {
				Model.CustomQueryResult.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
				Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;

			}
			if (resp.CustomQueryColumns!= null && resp.CustomQueryColumns.Count > 0) {
				Model.CustomQueryColumns.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
				Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;

			}
			// Runs after every field has been copied, so an override sees the fully loaded model.
			// It also runs when the response supplied nothing.
			OnAfterFillModel();
		}

		protected virtual void FillInitModelRequestMessage(InitOpportunitiesWidgetManagementModelRequestMessage req)
		{
			// A new parameters contract replaces any earlier one before FillQueryParameters runs,
			// so that method always receives a non-null object to fill.
			req.InitialSearchParameters = new OpportunitiesWidgetIndexedSearchQueryParametersDataContract();
			// The perspective is sent as the string form of CurrentPerspective.
			req.PerpectiveName = this.Model.CurrentPerspective.ToString();
            req.LoggedUserCode = CurrentUserContext.UserCode;
        	req.ControllerScreenCode = this.ScreenCode;
			FillQueryParameters(req.InitialSearchParameters);

			// The init action name is set only for Index. For any other init action,
			// ControllerInitActionName keeps whatever value the request already had.
			if (Model.InitAction == OpportunitiesWidgetManagementInitActionEnum.Index) {
				req.ControllerInitActionName = OpportunitiesWidgetManagementInitActionEnum.Index.ToString();
			}
			
		}
	}
}
