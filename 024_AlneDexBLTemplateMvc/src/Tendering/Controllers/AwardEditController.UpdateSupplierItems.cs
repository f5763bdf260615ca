/*
 * Loads the award data for a selected lot and supplier reply, then hands off to the
 * qualification-result action. LoadTotalAward first stores the lot and reply identifiers on the
 * Model. For awards with lots, LoadWithLots then reloads the analysis and supplier items for that
 * lot from the tendering service. After that, the Model's supplier-item entries are searched for
 * the chosen reply, and the assessment arguments are filled in before
 * ChangeQualificationItemResult runs.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class AwardEditController : AwardEditControllerGenerated, IMVCViewFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
    {
        /// <summary>
        /// Leaves CurrentSupplierItemsBySupplier unchanged when no available entry's source
        /// identifier equals the given reply identifier, or when the list itself is null.
        /// </summary>
        private void UpdateSupplierItems(string selectedReplyUniqueIdentifier)
        {
            var selectedRoTreeNode = Model.AvailableSupplierItemsBySupplier.Value?.FirstOrDefault(item => item.Value.SourceUniqueIdentifier.Value == selectedReplyUniqueIdentifier);
            if (selectedRoTreeNode != null && selectedRoTreeNode.HasValue)
            {
                Model.CurrentSupplierItemsBySupplier.Value = selectedRoTreeNode.Value;
            }
        }

        private ActionResult LoadTotalAward(string lotIdentifier, string replyUniqueIdentifier)
        {
            // Returns nothing only when an award with lots has neither a lot nor a reply chosen.
            // For example, an empty reply with lot "L1" still continues.
            if (string.IsNullOrEmpty(replyUniqueIdentifier) && Model.HasLots.Value.Value && string.IsNullOrEmpty(lotIdentifier))
            {
                return new EmptyResult();
            }
            // The identifiers are stored before LoadWithLots because it reads the lot from the
            // Model, not from the parameter.
            Model.SelectedLotIdentifier.Value = lotIdentifier;
            Model.SelectedReplyUniqueIdentifier.Value = replyUniqueIdentifier;
            if (Model.HasLots.HasValue && Model.HasLots.Value.HasValue && Model.HasLots.Value.Value)
            {
                LoadWithLots();
            }
            

            // Runs after LoadWithLots so that, with lots, the search uses the supplier items just
            // fetched for the selected lot. Without lots it uses whatever list the Model already
            // holds.
            var selectedRoTreeNode = Model.AvailableSupplierItemsBySupplier.Value?.FirstOrDefault(item => item.Value.SourceUniqueIdentifier.Value == Model.SelectedReplyUniqueIdentifier.Value);
            if (selectedRoTreeNode != null && selectedRoTreeNode.HasValue)
            {
                Model.CurrentSupplierItemsBySupplier.Value = selectedRoTreeNode.Value;
            }

            // Created lazily; existing keys are overwritten, so entries from earlier calls are
            // replaced.
            if (Model.ChangeReplyAssessmentArgs == null)
            {
                Model.ChangeReplyAssessmentArgs = new Dictionary<string, string>();
            }
            Model.ChangeReplyAssessmentArgs["ReplyAnalysisIdentifier"] = replyUniqueIdentifier;
            Model.ChangeReplyAssessmentArgs["LotIdentifier"] = lotIdentifier;
            // The chosen assessment state is always NotQualified here, whatever the reply's
            // current state.
            Model.ChangeReplyAssessmentArgs["ChoosenAssessmentState"] = AwardItemResultDataContract.NotQualified.ToString();
            return ChangeQualificationItemResult(false, false);
        }

        private void LoadWithLots()
        {
            // With no lot selected, nothing is fetched and the Model keeps its previous analysis
            // and supplier lists.
            if (!string.IsNullOrEmpty(Model.SelectedLotIdentifier.Value))
            {
                using (var client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    var request = new GetComparativeAnalysisForAwardLotIdentifierRequestMessage(CurrentUserContext)
                    {
                        AwardId = Model.CurrentAward.Value.Id.Value.Value,
                        AwardLotIdentifier = Model.SelectedLotIdentifier.Value
                    };
                    // All three results come from one service call, so the analysis, supplier
                    // items and full selection all describe the same lot.
                    var response = client.GetComparativeAnalysisForAwardLotIdentifier(request);
                    Model.CurrentAnalysis.Value = TenderingModelsAdapter.Transform(null,response.ComparativeAnalysis);
                    Model.AvailableSupplierItemsBySupplier.Value = TenderingSupportModelsAdapter.Transform(null, response.SupplierItems);
                    Model.SuppliersFullSelection.Value = TenderingModelsAdapter.Transform(null, response.SuppliersFullSelection);
                }
            }
        }
    }
}
