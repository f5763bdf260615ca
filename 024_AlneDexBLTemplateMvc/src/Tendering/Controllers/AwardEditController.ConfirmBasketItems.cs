/*
 * Confirms a supplier's basket of selected lots for the award being edited. It first validates
 * awarded quantities. It then either updates an existing supplier report for a single contract, or
 * asks the tendering service to create a new supplier contract and merges the returned report into
 * the model. On each path past validation, it marks the supplier's qualification item as selected
 * and refreshes the award total and the unique contract checkbox. All state is held in the
 * controller's Model tree, which each step reads and rewrites in place.
 */
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Common.Models;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Archive.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class AwardEditController : AwardEditControllerGenerated, IMVCViewFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
    {
        /// <summary>
        /// contractUniqueIdentifier chooses an existing contract to update when the award has no
        /// unique contract for this supplier. When it is null or empty, a new contract is created
        /// through the tendering service instead.
        /// </summary>
        private void ConfirmBasketItems(string contractUniqueIdentifier = null)
        {
            //Validate Awarded Quantities
            var validationResult = ValidateAwardedQuantities();

            // A failed quantity check stops the whole confirmation: an error message is shown, and
            // no report, contract, selection or total is changed.
            if (!validationResult)
            {
                this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, BusinessLineSentences.TenderingMessages.ComparativeAnalysisEditValidationsQuantityValidation.Value);
                return;
            }
            // Gathers the long values of the current basket items. With no basket items the list
            // stays empty and is passed on empty to whichever path runs below.
            CustomListDataContract<long> currentBasketItemsSelectedLots = new CustomListDataContract<long>();
            if (Model.CurrentBasketItems != null && Model.CurrentBasketItems.Any())
            {
                foreach (var item in Model.CurrentBasketItems.Value)
                {
                    currentBasketItemsSelectedLots.Add(item.Value.Value);
                }
            }
            // True only when the award is flagged as one contract per supplier and its supplier
            // reports already hold a report whose supplier code matches the current supplier's
            // owner code.
            bool isUniqueContractVaule;

            // check if the award has already unique contract
            if (Model.CurrentAward.Value.UniqueContractBySupplier != null &&
            Model.CurrentAward.Value.UniqueContractBySupplier.HasValue &&
            Model.CurrentAward.Value.UniqueContractBySupplier.Value == true &&
                Model.CurrentAward.Value.SupplierReports != null && Model.CurrentAward.Value.SupplierReports.HasValue && Model.CurrentAward.Value.SupplierReports.Value.Any() && Model.CurrentAward.Value.SupplierReports.Value.Exists(o => o.Value.SupplierCode.Value == Model.CurrentSupplierItemsBySupplier.Value.OwnerCode.Value))
            {
                isUniqueContractVaule = true;
            }
            else
                isUniqueContractVaule = false;
            // Three paths: an existing unique contract for this supplier is updated without an
            // identifier; a given identifier targets that contract; otherwise a new contract is
            // requested from the service.
            if (isUniqueContractVaule)
                UpdateAwardSupplierReportForSingleContract(singleContract: isUniqueContractVaule, lsBascketItems: currentBasketItemsSelectedLots);
            else
            if (!string.IsNullOrEmpty(contractUniqueIdentifier))
            {
                UpdateAwardSupplierReportForSingleContract(singleContract: isUniqueContractVaule, contractUniqueIdentifier: contractUniqueIdentifier, lsBascketItems: currentBasketItemsSelectedLots);
            }
            else
            {
                using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    // The request carries the award, analysis, supplier, source and reply
                    // identifiers, a MANUAL origin, the basket lot list and the transformed
                    // delivery place.
                    var req = new CreateAwardSupplierContractRequestMessage(this.CurrentUserContext)
                    {
                        AwardId = Model.CurrentAward.Value.Id.Value.Value,
                        ComparativeAnalysisId = Model.CurrentAnalysis.Value.Id.Value.Value,
                        SupplierCode = Model.CurrentSupplierItemsBySupplier.Value.OwnerCode.Value,
                        SourceIdentifier = Model.CurrentSupplierItemsBySupplier.Value.SourceUniqueIdentifier.Value,
                        ReplyUniqueIdentifier = Model.CurrentSupplierItemsBySupplier.Value.ReplyAnalysisUniqueIdentifier.Value,
                        AwardOriginType = MANUAL,
                        CurrentBasketItems = currentBasketItemsSelectedLots,
                        MainSiteOrLocationOfWorksPlaceOfDeliveryOrOfPerformance = CommonModelsAdapter.Transform(Model.MainSiteOrLocationOfWorksPlaceOfDeliveryOrOfPerformance.Value)
                    };
                    var resp = client.CreateAwardSupplierContract(req);
                    // When the service returns no report, the model is left unchanged apart from
                    // the selection and refresh steps after this block.
                    if (resp.AwardSupplierReport != null)
                    {
                        // The returned report is transformed twice, once for the awarded suppliers
                        // tree and once for the award's supplier reports. Each tree therefore gets
                        // its own node before its fields are refilled for the award's unique
                        // identifier.
                        Model.CurrentAwardedSuppliers.Value.AddChildNode(new AwardSupplierReportModelValueNode(TenderingModelsAdapter.Transform((AwardSupplierReportModel)null, resp.AwardSupplierReport)));
                        Model.CurrentAwardedSuppliers.Value = FillAwardedSupplierFields(Model.CurrentAwardedSuppliers.Value, Model.CurrentAward.Value.UniqueIdentifier.Value);
                        FillCurrentAwardedSuppliersContractsFields();
                        if (Model.CurrentAward.Value.SupplierReports == null || !Model.CurrentAward.Value.SupplierReports.HasValue)
                        {
                            Model.CurrentAward.Value.SupplierReports.Value = new NodeBase<AwardSupplierReportModelValueNode>();
                        }
                        Model.CurrentAward.Value.SupplierReports.Value.AddChildNode(new AwardSupplierReportModelValueNode(TenderingModelsAdapter.Transform((AwardSupplierReportModel)null, resp.AwardSupplierReport)));
                        Model.CurrentAward.Value.SupplierReports.Value = FillAwardedSupplierFields(Model.CurrentAward.Value.SupplierReports.Value, Model.CurrentAward.Value.UniqueIdentifier.Value);
                        // Recomputed after the add, so it becomes true once the reports tree has
                        // at least one child node.
                        Model.HasAwardSupplierReports.Value = (Model.CurrentAward.Value.SupplierReports.HasValue && Model.CurrentAward.Value.SupplierReports.Value.ChildNodesCount > 0);
                        // if allow one contract per lot only
                        if (Model.AvailableRequestLots.Value.ChildNodesCount > 0)
                        {
                            // With lots available and one contract per lot allowed, the
                            // qualification item for the reply just awarded is marked selected
                            // with rank 1. When no lot is selected, the first item with a matching
                            // reply identifier in any lot is used.
                            if (Model.AllowOneContractPerLotOnly.Value.Value)
                            {
                                // set the rank to one
                                GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModelValueNode resultItem = null;
                                if (Model.AwardQualificationItems != null && Model.AwardQualificationItems.HasValue)
                                    resultItem = Model.AwardQualificationItems.Value.FirstOrDefault(itm => (Model.SelectedLotIdentifier == null || string.IsNullOrWhiteSpace(Model.SelectedLotIdentifier.Value) || itm.Value.LotUniqueIdentifier.Value == Model.SelectedLotIdentifier.Value) && itm.Value.ReplyAnalysisUniqueIdentifier.Value == resp.AwardSupplierReport.ReplyAnalysisUniqueIdentifier);

                                if (resultItem != null && resultItem.HasValue)
                                {
                                    resultItem.Value.Result.Value = AwardItemResultDataContract.Selected;
                                    resultItem.Value.Rank.Value = 1;
                                }
                            }
                        }
                    }

                }
            }

            if (Model.CurrentSupplierItemsBySupplier.Value.SourceUniqueIdentifier.HasValue && Model.CurrentSupplierItemsBySupplier.Value.SourceUniqueIdentifier.HasValue)
            {
                // Looks up the qualification item by the supplier's source identifier and the
                // selected lot. This runs for the update paths as well as the create path.
                var resultItem = GetAwardQualificationItem(Model.CurrentSupplierItemsBySupplier.Value.SourceUniqueIdentifier.Value, Model.SelectedLotIdentifier.Value);
                if (resultItem != null)
                {
                    resultItem.Value.Result.Value = AwardItemResultDataContract.Selected;
                }
            }
            // The total and the checkbox are refreshed last, so they reflect the reports and
            // selections changed above.
            this.CalculateAwardTotalValue();
            this.RefreshUniqueContractCheckBox();
        }
    }
}
