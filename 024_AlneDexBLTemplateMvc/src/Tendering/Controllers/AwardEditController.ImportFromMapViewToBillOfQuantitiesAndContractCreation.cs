/*
 * Imports the selection made for one lot on a comparative analysis map into the current award, as
 * bill of quantities items and contracts. The tendering service first returns the items to import.
 * Award supplier reports for the lot that have no matching item are then removed through the
 * service and from the model. The remaining items are walked in order and grouped by consecutive
 * source identifier. Each group gets UpdateSupplierItems, then a line or full selection per item,
 * then ConfirmBasketItems with the contract identifier of the group's matching report. If the
 * response has no items, the user is sent back to the award page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Window;
using Fenlalio.CommonLibrary.Translation;
using Fenlalio.CommonLibrary.Web.HTML;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.Filters;
using AlneDex.Mvc.Marketplace.Tendering.Filters;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using System.Web.Configuration;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.DataModel;
using Fenlalio.CommonLibrary.MVC;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.BLTemplate.Mvc.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class AwardEditController : AwardEditControllerGenerated, IMVCViewFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
    {
        private void ImportSelectionFromMapViewToBillOfQuantitiesAndContractCreation(long comparativeAnalysisId, string lotUniqueIdentifier)
        {
            var response = new ImportSelectionFromComparativeMapResponseMessage();
            // The client sits in a using block, so it is disposed as soon as the call returns;
            // only the response is used after that.
            using (var client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                var param = new ImportSelectionFromComparativeMapRequestMessage(CurrentUserContext)
                {
                    LotUniqueIdentifier = lotUniqueIdentifier,
                    ComparativeAnalysisId = comparativeAnalysisId
                };

                response = client.ImportSelectionFromComparativeMap(param);
            }
            // This runs before the item count is checked. With an empty or null item list, every
            // report for the lot counts as deselected and is removed before the redirect.
            RemoveDeselectedContracts(response, lotUniqueIdentifier);
            if (response != null && response.ItemsToImport != null && response.ItemsToImport.Count > 0)
            {
                // Despite its name, this holds the contract unique identifier of the current
                // group's report. It stays null when no report matched.
                string prevSupplierCode = null;
                string prevSourceIdentifier = String.Empty;
                // This 1-based position is compared with Items.Count, so the last item can confirm
                // the final group.
                int num = 1;
                foreach (var item in response.ItemsToImport.Items)
                {
                    // A change of source identifier closes the previous group. For items with
                    // sources A, A, B, the confirm runs once on reaching the B item and once more
                    // after it, as the last item.
                    if (!string.IsNullOrEmpty(prevSourceIdentifier) && prevSourceIdentifier != item.SourceIdentifier)
                    {
                        ConfirmBasketItems(prevSupplierCode);
                        prevSupplierCode = null;
                    }
                    // The report must match the item on supplier code, lot and source identifier,
                    // where the report's ReplyAnalysisUniqueIdentifier serves as the source. It is
                    // null when the award has no reports.
                    var awdReport = Model.CurrentAward.Value.SupplierReports != null ? Model.CurrentAward.Value.SupplierReports.Value?.FirstOrDefault(x => (x.Value.SupplierCode.Value == item.SupplierCode && x.Value.LotIdentifier.Value == item.LotIdentifier && x.Value.ReplyAnalysisUniqueIdentifier.Value == item.SourceIdentifier)) : null;
                    if (awdReport != null && awdReport.Value != null)
                    {
                        // This is only overwritten when a report matches. A later item in the same
                        // group with no report keeps the earlier contract identifier.
                        prevSupplierCode = awdReport.Value.ContractUniqueIdentifier.Value;
                    }
                    // UpdateSupplierItems runs once per run of equal source identifiers. If the
                    // same source shows up again after a different one, it runs again for that new
                    // run.
                    if (string.IsNullOrEmpty(prevSourceIdentifier) || prevSourceIdentifier != item.SourceIdentifier)
                    {
                        UpdateSupplierItems(item.SourceIdentifier);
                        prevSourceIdentifier = item.SourceIdentifier;
                    }
                    // An item with a line identifier adds a single line selection; otherwise the
                    // whole supplier offer is selected, using the model's SuppliersFullSelection.
                    if (!string.IsNullOrEmpty(item.LineIdentifier))
                    {
                        AwardHelper.AddLineSelectionItem(item.SourceIdentifier, item.SupplierCode, item.LineId, item.LineIdentifier, item.LotIdentifier, comparativeAnalysisId, CurrentUserContext, true);
                    }
                    else
                    {
                        AwardHelper.AddFullSelectionItem(item.SourceIdentifier, item.SupplierCode, item.LotIdentifier, comparativeAnalysisId, true, Model.SuppliersFullSelection.Value, CurrentUserContext);
                    }
                    if (num == response.ItemsToImport.Items.Count)
                    {
                        ConfirmBasketItems(prevSupplierCode);
                    }
                    num++;
                }
            }
            else
            {
                RedirectToAwardPage();
            }
        }

        /// <summary>
        /// This removes each award supplier report for the lot that has no matching item in the
        /// response, using the same three keys as the import loop.
        /// </summary>
        private void RemoveDeselectedContracts(ImportSelectionFromComparativeMapResponseMessage resp, string lotUniqueIdentifier)
        {
            if (Model.CurrentAward.Value.SupplierReports != null && Model.CurrentAward.Value.SupplierReports.Value != null)
            {
                // The loop removes nodes from SupplierReports, so it works over a separate
                // collection holding the lot's reports.
                var awdReports = new NodeBase<AwardSupplierReportModelValueNode>();
                awdReports.AddRange(Model.CurrentAward.Value.SupplierReports.Value.Where(o => o.Value.LotIdentifier.Value == lotUniqueIdentifier));

                foreach (var awdReport in awdReports)
                {
                    var hasRecord = resp.ItemsToImport != null && resp.ItemsToImport.Items != null && resp.ItemsToImport.Items.FirstOrDefault(o => o.SupplierCode == awdReport.Value.SupplierCode.Value && o.LotIdentifier == awdReport.Value.LotIdentifier.Value && o.SourceIdentifier == awdReport.Value.ReplyAnalysisUniqueIdentifier.Value) != null;
                    if (!hasRecord)
                    {
                        using (var client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                        {
                            if (awdReport != null)
                            {
                                // ComparativeAnalysisId stays null when the model has no current
                                // analysis.
                                long? comparativeId = null;
                                if (Model.CurrentAnalysis.HasValue)
                                {
                                    var comparativeIdValue = Model.CurrentAnalysis.Value.Id.Value;
                                    comparativeId = comparativeIdValue.Value;
                                }
                                // LastReport is set true when more than one awarded supplier in
                                // the model shares this report's lot.
                                var param = new RemoveBillOfQuantitiesAwardItemsRequestMessage(this.CurrentUserContext)
                                {
                                   AwardId = Model.CurrentAward.Value.Id.Value.Value,
                                   ComparativeAnalysisId = comparativeId,
                                   LotIdentifier = awdReport.Value.LotIdentifier.Value,
                                   SourceIdentifier = awdReport.Value.ReplyAnalysisUniqueIdentifier.Value,
                                   SupplierCode = awdReport.Value.SupplierCode.Value,
                                   RemoveReportAndContract = true,
                                   LastReport = Model.CurrentAwardedSuppliers.Value.Where(item => item.Value.LotIdentifier.Value == awdReport.Value.LotIdentifier.Value).Count() > 1
                            };
                                var response = client.RemoveBillOfQuantitiesAwardItems(param);
                                // The model changes only on success; a failed removal leaves the
                                // report in both the awarded suppliers and the supplier reports
                                // lists.
                                if (response.Success)
                                {
                                    Model.CurrentAwardedSuppliers.Value.RemoveChildNode(awdReport);
                                    FillCurrentAwardedSuppliersContractsFields();
                                    Model.CurrentAward.Value.SupplierReports.Value.RemoveChildNode(awdReport);
                                    RefreshAwardedSuppliersList();
                                    FillCurrentAwardedSuppliersContractsFields();
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
