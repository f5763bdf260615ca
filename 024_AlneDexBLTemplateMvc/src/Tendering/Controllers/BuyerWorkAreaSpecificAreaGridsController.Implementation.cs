/*
 * Fills and renders the buyer work area's comparative maps widget, and handles creating a
 * comparative analysis and sorting its grid. The maps action copies dossier, step, PPI, request
 * and permission values from a stored buyer work area model. It then asks the tendering service
 * for the selected request's comparative analyses and keeps at most five for the widget grid. For
 * content-zone requests it initializes and renders the summary element, and grid initialization
 * then hides the grid or the "see more" link and greys the title based on the row count and the
 * two action flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using AlneDex.Archive.Client;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.EntitiesBase;
using System.Web.UI;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using TenderingServiceClient = AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	public partial class BuyerWorkAreaSpecificAreaGridsController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.BuyerWorkAreaSpecificAreaGridsControllerGenerated
	{

		#region Comparative Maps

		protected override ActionResult ComparativeMapsBlockInternal()
		{
			// Set before the base call so that call already runs with it on; the maps element is
			// initialized explicitly further down, and only for content-zone requests.
			AvoidInitializingElements = true;

			base.ComparativeMapsBlockInternal();

			// With no key, the values set by the base call are kept.
			if (!string.IsNullOrEmpty(Model.BuyerDossierModelKey.Value))
			{
				// The stored model's CurrentDossier and CurrentPPI values are dereferenced without
				// checks, so they must both be set when the model is found.
				BuyerWorkAreaModel spareModel = GetModelInstance<BuyerWorkAreaModel>(Model.BuyerDossierModelKey.Value);
				if (spareModel != null)
				{
					base.Model.BuyerDossierUniqueIdentifier.Value = spareModel.CurrentDossier.Value.UniqueIdentifier.Value;
					base.Model.CurrentStep.Value = spareModel.CurrentStep.Value;
					base.Model.CurrentPPIUniqueIdentifier.Value = spareModel.CurrentPPI.Value.UniqueIdentifier.Value;
					base.Model.SelectedRequestUniqueIdentifier.Value = spareModel.SelectedRequestUniqueIdentifier.Value;
					base.Model.CurrentDossier.Value = spareModel.CurrentDossier.Value;
					base.Model.TimeZoneCode.Value = spareModel.TimeZoneCode.Value;
					base.Model.ProcedureCurrency.Value = spareModel.ProcedureCurrency.Value;
					base.Model.IsGridActionsAvailable.Value = spareModel.IsGridActionsAvailable.Value;
					base.Model.IsCreateComparativeMapActionAvailable.Value = spareModel.IsCreateComparativeMapActionAvailable.Value;
				}
			}

			using (TenderingServiceClient client = new TenderingServiceClient())
			{
				GetComparativeAnalysisListbyRequestUniqueIdentifierForWorkspaceDetailRequestMessage request = new GetComparativeAnalysisListbyRequestUniqueIdentifierForWorkspaceDetailRequestMessage(CurrentUserContext);
				request.RequestUniqueIdentifier = Model.SelectedRequestUniqueIdentifier;
				// Asks for every result; the widget is cut to five rows below, while the full list
				// stays in ComparativeAnalysisList for the "see more" check.
				request.NumberOfResultsToShow = int.MaxValue;
				request.PPI = Model.CurrentPPIUniqueIdentifier;

				var queryResult = client.GetComparativeAnalysisListbyRequestUniqueIdentifierForWorkspaceDetail(request);
				// With no results, neither model value is replaced, and
				// InitializeComparativeAnalysisGridElement still calls Count() on the widget grid
				// value.
				if (queryResult.ComparativeAnalysis != null && queryResult.ComparativeAnalysis.Count > 0)
				{
					Model.ComparativeAnalysisList.Value = TenderingModelsAdapter.Transform(Model.ComparativeAnalysisList.Value, queryResult.ComparativeAnalysis);

					if (Model.ComparativeAnalysisList != null && Model.ComparativeAnalysisList.Value != null && Model.ComparativeAnalysisList.Value.Any())
					{
						Model.ComparativeMapWidgetComparativeGrid.Value = new NodeBase<GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode>();
						// Example: 8 analyses give 5 widget rows against 8 in the list, so the
						// "see more" link stays visible.
						Model.ComparativeMapWidgetComparativeGrid.Value.AddRange(Model.ComparativeAnalysisList.Value.Take<GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode>(5));
					}
				}
			}

			if (Model.IsContentZone.GetValueOrDefault(false))
			{
				InitializeComparativeMapsElement();
				// The element writes its own output through this writer, which is why the action
				// returns an EmptyResult.
				using (HtmlTextWriter sw = CreateHtmlTextWriter())
				{
					_sumComparativeMaps.Render(sw);
				}
			}

			return new EmptyResult();
		}
		public override void InitializeComparativeAnalysisGridElement()
		{
			base.InitializeComparativeAnalysisGridElement();
			if (Model.ComparativeMapWidgetComparativeGrid.Value.Count() <= 0)
			{
				_grdComparativeAnalysisGrid.IsVisible = new BooleanValueWrapper(false);
			}

			// && binds tighter than ||, so the link is hidden when the widget shows every analysis
			// (for example 3 of 3) or when both values are null.
			if (Model.ComparativeAnalysisList.Value != null && Model.ComparativeMapWidgetComparativeGrid.Value != null && Model.ComparativeAnalysisList.Value.ChildNodesCount == Model.ComparativeMapWidgetComparativeGrid.Value.ChildNodesCount ||
				(Model.ComparativeAnalysisList.Value == null && Model.ComparativeMapWidgetComparativeGrid.Value == null))
			{
				_sumComparativeMaps.SeeMore.IsVisible = new BooleanValueWrapper(false);
			}

			// An empty widget gets the grey title when either flag is false; both nullable flags
			// are read through .Value and must have a value.
			if (Model.ComparativeMapWidgetComparativeGrid.Value == null || Model.ComparativeMapWidgetComparativeGrid.Value.ChildNodesCount == 0)
			{
				var flag = Model.IsCreateComparativeMapActionAvailable.Value.Value;
				if (flag == false || Model.IsGridActionsAvailable.Value.Value == false)
				{
					_sumComparativeMaps.WidgetTitleCssClass = "MVCViewSummaryWidgetTitle Grey_12";
				}
			}
		}

		#endregion

		#region Comparative Analysis

		/// <summary>
		/// Caches the current URL first, then builds a commit message carrying buyer-side process
		/// info for the current document. That message, the PPI, the cached context URL and the
		/// page name are passed on to CreateComparativeAnalysisForBuyer.
		/// </summary>
		protected override ActionResult CreateComparativeAnalysisInternal()
		{
			// **Set Url to be cached**
			SetCurrentUrl();

			// Commit Document
			CommitDocumentInstanceChangeRequestMessage commitDocumentRequestMessage = new CommitDocumentInstanceChangeRequestMessage(CurrentUserContext);
			AlneDex.BLTemplate.Mvc.ProcedureProfile.ProcedureProfileRuntime.FillBusinessTransactionProcessInfo(commitDocumentRequestMessage, ProcedureOriginSideDataContract.Buyer, CurrentDocument, null);

			return CreateComparativeAnalysisForBuyer(commitDocumentRequestMessage, Model.CurrentPPIUniqueIdentifier.Value, CurrentContextUrl.Value, Model.CurrentPageName.Value);
		}
		/// <summary>
		/// Sorts the grid, then keeps the sort direction in the model for the details view to read,
		/// and refreshes the cached context URL last so it reflects the new order.
		/// </summary>
		protected override ActionResult ComparativeAnalysisGridOrderByInternal(string columnId, string sort)
		{
			// Do the sorting
			SetComparativeAnalysisGridOrderBy(columnId, sort);

			// **Save current sort order to be fetched in Details View**
			Model.ComparativeAnalysisGridSortOrder.Value = sort;

			// **Set Url to be cached**
			UpdateCurrentContextUrl();

			return new EmptyResult();
		}


		#endregion
	}
}
