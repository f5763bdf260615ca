/*
 * Drives a modal dialog for choosing an evaluation scale template. SelectInternal copies the
 * incoming criteria into the model. SearchInternal asks the tendering support service for
 * templates matching the typed text, transforms the result into the model and renders the grid
 * markup itself. SelectScaleInternal loads the chosen scale by id, appends the criteria stored
 * earlier to the callback URL and closes the modal through the opener's callback.
 */
using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers
{
	public class SelectEvaluationScaleController : SelectEvaluationScaleControllerGenerated
	{
		#region Protected methods
		protected override ActionResult SelectInternal()
		{
			Model.Criteria.Value = Selectcriteria;
			return base.SelectInternal();
		}
		protected override ActionResult SearchInternal()
		{
			CustomListDataContract<RelativeEvaluationScaleSearchQueryResultSetDataContract> queryResult = null;
			using (var client = new TenderingSupportServiceClient())
			{
				// Search with parameters
				var searchRequest = new RelativeEvaluationScaleSearchRequestMessage(UserContext.CurrentUserContext);
				searchRequest.QueryParameters = new RelativeEvaluationScaleSearchQueryParametersDataContract();
				// Percent signs on both sides ask for a contains-style match, e.g. "steel" is sent
				// as "%steel%".
				searchRequest.QueryParameters.AllWords2Search = "%" + SearchInputText + "%";
				searchRequest.QueryParameters.IsTemplate = true; // Need to find all templates
				searchRequest.QueryParameters.StartIdx = 1;
				searchRequest.QueryParameters.EndIdx = 10;
				var searchResponse = client.RelativeEvaluationScaleSearch(searchRequest);
				queryResult = searchResponse.QueryResult;

				Model.FoundScales.Value = TenderingSupportModelsAdapter.Transform(null, queryResult);
			}

			// Initialize the scales element
			InitializeFoundScalesElement();

			// Render the xml (grid) as a result of this action call
			using (var sw = CreateHtmlTextWriter())
			{
				_grdFoundScales.Render(sw);
			}

			// The grid markup was already rendered through the writer above, so no view result is
			// returned.
			return new EmptyResult();
		}
		protected override ActionResult SelectScaleInternal()
		{
			Model.SelectedScale.Value = RelativeEvaluationScaleModel.GetById(SelectScaleScaleId.Value);

			// Pass the criteria back to the opener
			Model.CallBackUrl.Value = Model.CallBackUrl.Value + "&criteria=" + Model.Criteria.Value;

			return CloseModalAndCallOpenerCallBackAction();
		}
		#endregion
	}
}
