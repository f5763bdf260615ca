/*
 * Fills an initialization request from the controller's model and user context, and copies the
 * matching response back into the model. FillInitModelRequestMessage sets the perspective name,
 * the user and screen codes and a new set of search parameters filled by FillQueryParameters.
 * FillModel goes through the response field by field and overwrites only the model properties for
 * which the response carries data. Each copied property gets the same value in Value and
 * OriginalValue. The hook OnAfterFillModel runs once all fields have been handled.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcBase.Providers;
using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;
using Fenlalio.CommonLibrary.MvcLib.Message;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ReceiptManagementControllerGenerated : BusinessLineManagementControllerBase<ReceiptManagementModel>
	{

		/// <summary>
		/// Any model property whose response field is missing keeps its current value, so the model
		/// can hold defaults that survive a partial response.
		/// </summary>
		protected virtual void FillModel(InitReceiptManagementModelResponseMessage resp)
		{
			// Collection fields also need at least one item, so an empty list counts as missing.
			// For example, if MatchingResult arrives with Count 0, Model.MatchingResult stays
			// exactly as it was.
			if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
			{
				// The adapter is given the current model value together with the response data,
				// and its result replaces Value.
				Model.MatchingResult.Value = FenlalioreceiverModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
				// OriginalValue is read from Value after the transform, so both properties hold
				// the transformed result rather than the raw response data.
				Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
			}
			if (resp.SearchCriteria != null)
			{
				Model.SearchCriteria.Value = FenlalioreceiverModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
				Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
			}
			if (resp.DisplayAdvancedParams != null)
			{
				// Scalar fields such as this flag are assigned directly with no adapter, and only
				// a null check guards them.
				Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
				Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
			}
			if (resp.SearchExecuted != null)
			{
				Model.SearchExecuted.Value = resp.SearchExecuted;
				Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
			}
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
			if (resp.SelectedFolder != null)
			{
				// SelectedFolder is a single object rather than a list, so it has a null check but
				// no Count check.
				Model.SelectedFolder.Value = CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
				Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
			}
			if (resp.DocumentTypes != null && resp.DocumentTypes.Count > 0)
			{
				Model.DocumentTypes.Value = FenlalioreceiverModelsAdapter.Transform(Model.DocumentTypes.Value, resp.DocumentTypes);
				Model.DocumentTypes.OriginalValue = Model.DocumentTypes.Value;
			}
			if (resp.ReceiptEvents != null && resp.ReceiptEvents.Count > 0)
			{
				Model.ReceiptEvents.Value = FenlalioreceiverModelsAdapter.Transform(Model.ReceiptEvents.Value, resp.ReceiptEvents);
				Model.ReceiptEvents.OriginalValue = Model.ReceiptEvents.Value;
			}
			if (resp.MessageOriginSides != null && resp.MessageOriginSides.Count > 0)
			{
				// Each field group uses its own adapter class: message origin sides go through
				// MessagesModelsAdapter and the query fields through QuerybuilderModelsAdapter.
				Model.MessageOriginSides.Value = MessagesModelsAdapter.Transform(Model.MessageOriginSides.Value, resp.MessageOriginSides);
				Model.MessageOriginSides.OriginalValue = Model.MessageOriginSides.Value;
			}
			if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
			{
				Model.ExtraFolders.Value = CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
				Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
			}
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

			// This hook is called even when no field was copied, for example when every response
			// field is null.
			OnAfterFillModel();
		}

		protected virtual void FillInitModelRequestMessage(InitReceiptManagementModelRequestMessage req)
		{
			// A new parameters object is created on each call, and FillQueryParameters fills this
			// instance.
			req.InitialSearchParameters = new ReceiptIndexedSearchQueryParametersDataContract();
			req.PerpectiveName = Model.CurrentPerspective.ToString();
			req.LoggedUserCode = CurrentUserContext.UserCode;
			req.ControllerScreenCode = ScreenCode;
			FillQueryParameters(req.InitialSearchParameters);
			// ControllerInitActionName is only set when InitAction is Index. For any other action
			// it keeps whatever value req already held.
			if (Model.InitAction == ReceiptManagementInitActionEnum.Index)
			{
				req.ControllerInitActionName = ReceiptManagementInitActionEnum.Index.ToString();
			}
		}
	}
}
