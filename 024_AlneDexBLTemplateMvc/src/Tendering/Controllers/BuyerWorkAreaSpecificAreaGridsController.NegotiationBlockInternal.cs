/*
 * Fills in the negotiation block of a buyer work area. It copies the dossier, step, time zone,
 * permission flags and negotiation lists from a stored buyer work area model into this
 * controller's model, and builds a grid holding at most five negotiation requests. It renders the
 * summary widget only for content-zone requests. The grid-element override reads the grid and
 * flags filled in by the block action to decide what is hidden or greyed. Sorting applies the
 * order, stores it and refreshes the context URL.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.Common.Logging;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MetaModels;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using Fenlalio.CommonLibrary.MvcLib;

	using Fenlalio.CommonLibrary.Services.Contracts;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
	
	public partial class BuyerWorkAreaSpecificAreaGridsController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.BuyerWorkAreaSpecificAreaGridsControllerGenerated
	{
        protected override ActionResult NegotiationBlockInternal()
        {
            // Set before the base call so the flag is already in place while the base block logic
            // runs.
            base.AvoidInitializingElements = true;

            base.NegotiationBlockInternal();


			// Without a key no work area model can be fetched, so the copied fields and the grid
			// stay as the base call left them.
			if (!String.IsNullOrEmpty(Model.BuyerDossierModelKey.Value))
			{
				var buyerWorkAreaModel = GetModelInstance<BuyerWorkAreaModel>(Model.BuyerDossierModelKey.Value);

				if(buyerWorkAreaModel != null)
				{
					Model.BuyerDossierUniqueIdentifier.Value = buyerWorkAreaModel.CurrentDossier.Value.UniqueIdentifier.Value;
					Model.CurrentPPIUniqueIdentifier.Value = buyerWorkAreaModel.CurrentPPI.Value.UniqueIdentifier.Value;
					Model.SelectedRequestUniqueIdentifier.Value = buyerWorkAreaModel.SelectedRequestUniqueIdentifier.Value;
					Model.CurrentDossier.Value = buyerWorkAreaModel.CurrentDossier.Value;
                    Model.CurrentStep.Value = buyerWorkAreaModel.CurrentStep.Value;
                    Model.TimeZoneCode.Value = buyerWorkAreaModel.TimeZoneCode.Value;

                    Model.AllowNegotiationRequests.Value = buyerWorkAreaModel.AllowNegotiationRequests.Value;
					Model.AllowAuctions.Value = buyerWorkAreaModel.AllowAuctions.Value;
					Model.IsCreateNegotiationRequestActionAvailable.Value = buyerWorkAreaModel.IsCreateNegotiationRequestActionAvailable.Value;
					Model.IsGridActionsAvailable.Value = buyerWorkAreaModel.IsGridActionsAvailable.Value;

					Model.NegotiationRequestList.Value = buyerWorkAreaModel.NegotiationRequestList.Value;
					Model.NegotiationRoundsList.Value = buyerWorkAreaModel.NegotiationRoundsList.Value;
				}

				// The grid holds a preview of the first five requests: with 8 requests it gets 5,
				// with 3 it gets all 3. A null or empty list leaves the grid unset.
				if (Model.NegotiationRequestList != null && Model.NegotiationRequestList.Value != null && Model.NegotiationRequestList.Value.Any())
				{
					Model.NegotiationGrid.Value = new NodeBase<GetNegotiationRequestsByPPIQueryResultSetModelValueNode>();

					Model.NegotiationGrid.Value.AddRange(Model.NegotiationRequestList.Value.Take(5));
				}
			}

			// A null flag counts as false, so nothing is rendered and only an empty result is
			// returned.
			if (Model.IsContentZone.Value ?? false)
			{
				InitializeNegotiationRequestsElement();

				using (var writer = base.CreateHtmlTextWriter())
				{
                    _sumNegotiationRequests.Render(writer);
				}
			}

			return new EmptyResult();
        }

        public override void InitializeNegotiationRequestsGridElement()
		{
            base.InitializeNegotiationRequestsGridElement();
			if (Model.NegotiationGrid.Count() <= 0)
			{
				_grdNegotiationRequestsGrid.IsVisible = new BooleanValueWrapper(false);
			}

			// "See more" is hidden when the grid already shows every request (3 of 3), or when
			// both lists are null. With 8 requests and 5 shown, it stays visible.
			if (Model.NegotiationRequestList.Value != null && Model.NegotiationGrid.Value != null && Model.NegotiationRequestList.Value.ChildNodesCount == Model.NegotiationGrid.Value.ChildNodesCount || (Model.NegotiationRequestList.Value == null && Model.NegotiationGrid.Value == null))
			{
				_sumNegotiationRequests.SeeMore.IsVisible = new BooleanValueWrapper(false);
			}

			if (Model.NegotiationGrid.Value == null || Model.NegotiationGrid.Value.ChildNodesCount == 0)
			{
				// A null availability flag counts as unavailable. An empty grid whose create or
				// grid actions are not both available gets a grey title.
				var createRoundActionIsVisible = Model.IsCreateNegotiationRequestActionAvailable.Value == true;

				if (!createRoundActionIsVisible || Model.IsGridActionsAvailable.Value != true)
				{
					_sumNegotiationRequests.WidgetTitleCssClass = "MVCViewSummaryWidgetTitle Grey_12";
				}
			}
		}

		protected override ActionResult NegotiationRequestsGridOrderByInternal(string columnId, string sort)
		{
			NegotiationGridOrderBy(columnId, sort);

			// The sort value is stored after the grid is ordered, and then the context URL is
			// refreshed so it reflects the new order.
			Model.NegotiationRequestsGridSortOrder.Value = sort;

			UpdateCurrentContextUrl();

			return new EmptyResult();
		}
	}
}
