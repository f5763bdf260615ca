/*
 * Backs a map view screen for one lot of an award. Opening the screen resets the model, asks the
 * tendering service for the lot's comparative analysis and supplier items, and stores them in the
 * model. Each supplier item's reply-analysis identifier is then set from its source identifier.
 * Saving closes the screen and sends the analysis id and lot identifier to the AwardEdit opener's
 * ImportSelectionFromMapView action.
 */
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Marketplace.MetaModel;
using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.BLTemplate.Services.Contracts.Tendering;

using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	
	public class MapViewSupportController : MapViewSupportControllerGenerated
	{
		/// <summary>
		/// Triggered before BusinessElements list is initialized.
		/// </summary>
		public override void OnBeforeInitializeElements()
		{
			base.OnBeforeInitializeElements();

			// Runs after the base hook, so this screen code is added to the list the base has set
			// up.
			IncludedScreenCodes.AddIfNew(MarketplaceMetaModelGenerated.ScreenCodes.TenderingSupport_BusinessItemLineValuePropertyType.NodeValue.Code);
		}

		/// <summary>
		/// Called after businessElementList is initialized.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();

		}

		/// <summary>
		/// Open map view screen 
		/// </summary>
		protected override ActionResult IndexInternal()
		{
            Model.MapViewModelKey.Value = null;
            Model.IsEnabled = true;


            // An empty node set is put in first; the service call below replaces it.
            Model.AvailableSupplierItemsBySupplier.Value = new NodeBase<BusinessItemLineByOwnerModelValueNode>();
            // Must run before base.IndexInternal so the view is built from the loaded analysis and
            // items.
            FillDataToMapView(IndexLotIdentifier);

			return base.IndexInternal();
		}

        private void FillDataToMapView(string indexLotIdentifier)
        {
            using (var tenderingServiceClient = new TenderingServiceClient())
            {
                var request = new GetComparativeAnalysisForAwardLotIdentifierRequestMessage(CurrentUserContext);
                // Needs a current award with an id; the nested Value reads fail if any of them is
                // missing.
                request.AwardId = Model.CurrentAward.Value.Id.Value.Value;
                request.AwardLotIdentifier = indexLotIdentifier;

                var result = tenderingServiceClient.GetComparativeAnalysisForAwardLotIdentifier(request);

                Model.CurrentAnalysis.Value = TenderingModelsAdapter.Transform(null, result.ComparativeAnalysis);

                Model.AvailableSupplierItemsBySupplier.Value = TenderingSupportModelsAdapter.Transform(null, result.SupplierItems);
            }

            // The adapter result can be null, so the loop is skipped in that case.
            if (Model.AvailableSupplierItemsBySupplier.Value != null)
            {
                foreach (var supplierItem in Model.AvailableSupplierItemsBySupplier.Value)
                {
                    supplierItem.Value.ReplyAnalysisUniqueIdentifier.Value = supplierItem.Value.SourceUniqueIdentifier.Value;
                }
            }
        }

        /// <summary>
        /// Triggered on save change of the screen
        /// </summary>
        protected override ActionResult SaveMapViewInternal()
        {
            // These two keys let the opener find the analysis and lot that this screen loaded.
            var idFilters = new Dictionary<string, object>()
            {
                { "ComparativeAnalysisId", Model.CurrentAnalysis.Value.Id.Value.Value } ,
                { "LotIdentifier", Model.CurrentAnalysis.Value.LotIdentifier.Value }
            };
            return CloseAndCallOpenerAction("Tendering", "AwardEdit", "ImportSelectionFromMapView", Model.ModelKey.Value, idFilters);
        }


	}
}
