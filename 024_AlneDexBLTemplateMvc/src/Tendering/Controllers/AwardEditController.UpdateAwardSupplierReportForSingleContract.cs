/*
 * Sends a manual award update for the current supplier to the tendering service and merges the
 * returned supplier report back into the controller's model. In single-contract mode the contract
 * identifier comes from the current supplier's existing report; otherwise the caller supplies it,
 * and without one the method returns before any service call. The returned report replaces entries
 * with the same Id in both the award's supplier reports and the awarded suppliers list, and
 * FillAwardedSupplierFields then re-fills each list. When lots exist and only one contract per lot
 * is allowed, the matching qualification item is also marked awarded with rank 1.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    using System.Linq;
    using System.Web.Mvc;

    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
    using Fenlalio.CommonLibrary.SOA;
    using System.Data;

    using Fenlalio.BI.Common;
    using Fenlalio.BI.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.Common.MultiLanguage;
    using Fenlalio.CommonLibrary.MvcBase.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.SOA;
    using Fenlalio.Translator.Services.Contracts.Common;

    using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.Mvc.Marketplace.Tendering.Controllers;
    using AlneDex.Mvc.Marketplace.Common.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.Services.Marketplace.Contracts.DataContracts;
    using AlneDex.Services.Marketplace.Contracts.Messages;
    using AlneDex.Services.Marketplace.Contracts.Services;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    using TenderingBusiness = AlneDex.Mvc.Marketplace.Tendering;
    using TenderingMarketplaceContracts = AlneDex.Services.Marketplace.Contracts.Tendering;
    using TenderingServiceContracts = AlneDex.BLTemplate.Services.Contracts.Tendering;
    using ReferenceDataContracts = Fenlalio.ReferenceData.Services.Contracts;

    /// <summary>
    /// Controller extensions logic for Template
    /// </summary>
    public partial class AwardEditController : AwardEditControllerGenerated
    {
        /// <summary>
        /// singleContract selects where the contract identifier comes from and is sent as
        /// IsForUniqueContract. contractUniqueIdentifier is only read when singleContract is false,
        /// and lsBascketItems is passed through unchanged as CurrentBasketItems.
        /// </summary>
        private void UpdateAwardSupplierReportForSingleContract(bool singleContract, string contractUniqueIdentifier = null, CustomListDataContract<long> lsBascketItems = null)
        {
            // Starts as an empty node so the variable is assigned on every path; only the
            // single-contract branch replaces it with a real report.
            AwardSupplierReportModelValueNode supplierReport = new AwardSupplierReportModelValueNode();

            if (singleContract)
            {
                // First throws if no report carries the current supplier's OwnerCode, so in
                // single-contract mode such a report must already exist.
                supplierReport = this.Model.CurrentAward.Value.SupplierReports.Value.First(o => o.Value.SupplierCode.Value == this.Model.CurrentSupplierItemsBySupplier.Value.OwnerCode.Value);
            }

            string awardUID;
            // In multi-contract mode the identifier is mandatory. A null or empty value ends the
            // method without touching the model or calling the service.
            if (!singleContract && string.IsNullOrEmpty(contractUniqueIdentifier))
            {
                return;
            }

            if (!singleContract)
            {
                awardUID = contractUniqueIdentifier;
            }
            else if (supplierReport != null && supplierReport.HasValue && !supplierReport.Value.ContractUniqueIdentifier.HasValue)
            {
                // The supplier's report has no contract identifier yet, so there is nothing to
                // update and the method stops here.
                return;
            }
            else
            {
                // For example, if the matched report's ContractUniqueIdentifier is "C1", that
                // value is sent as ContractUniqueIdentifier.
                awardUID = supplierReport.Value.ContractUniqueIdentifier.Value;
            }

            // The using block disposes the service client once the response has been merged,
            // including when an exception is thrown.
            using (TenderingServiceContracts.TenderingServiceClient tenderingClient = new TenderingServiceContracts.TenderingServiceClient())
            {
                TenderingServiceContracts.UpdateAwardSupplierContractRequestMessage updateReq =
                    new TenderingServiceContracts.UpdateAwardSupplierContractRequestMessage(this.CurrentUserContext)
                    {
                        AwardId = this.Model.CurrentAward.Value.Id.Value.Value,
                        ComparativeAnalysisId = this.Model.CurrentAnalysis.Value.Id.Value.Value,
                        SupplierCode = this.Model.CurrentSupplierItemsBySupplier.Value.OwnerCode.Value,
                        SourceIdentifier = this.Model.CurrentSupplierItemsBySupplier.Value.SourceUniqueIdentifier.Value,
                        ReplyUniqueIdentifier = this.Model.CurrentSupplierItemsBySupplier.Value.ReplyAnalysisUniqueIdentifier.Value,
                        AwardOriginType = MANUAL,
                        MainSiteOrLocationOfWorksPlaceOfDeliveryOrOfPerformance = CommonModelsAdapter.Transform(this.Model.MainSiteOrLocationOfWorksPlaceOfDeliveryOrOfPerformance.Value),
                        ContractUniqueIdentifier = awardUID,
                        IsForUniqueContract = singleContract,
                        CurrentBasketItems = lsBascketItems
                    };
                // Every model change below depends on this response. When it carries no
                // AwardSupplierReport, the model is left exactly as it was.
                var updateResp = tenderingClient.UpdateAwardSupplierContract(updateReq);

                if (updateResp.AwardSupplierReport != null)
                {
                    // The service report is converted into a model node. This one instance,
                    // supplierR, is later added to both the awarded suppliers list and the
                    // supplier reports list.
                    TenderingBusiness.Models.AwardSupplierReportModelValueNode supplierR =
                        new TenderingBusiness.Models.AwardSupplierReportModelValueNode(AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(null, updateResp.AwardSupplierReport));
                    // Makes sure the supplier reports list has a value before entries are removed
                    // from it or added to it below.
                    if (this.Model.CurrentAward.Value.SupplierReports == null || !this.Model.CurrentAward.Value.SupplierReports.HasValue)
                    {
                        this.Model.CurrentAward.Value.SupplierReports.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AwardSupplierReportModelValueNode>();
                    }
            
                    if (this.Model.CurrentAwardedSuppliers == null || !this.Model.CurrentAwardedSuppliers.HasValue)
                    {
                        this.Model.CurrentAwardedSuppliers.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AwardSupplierReportModelValueNode>();
                    }

                    // In multi-contract mode every existing entry with the returned report's Id is
                    // removed from both lists. For example, two nodes with Id 7 and a returned Id
                    // 7 leave none, and one is added back later.
                    if (!singleContract)
                    {
                        var lsContracts = this.Model.CurrentAward.Value.SupplierReports.Value;
                        // ToArray takes a snapshot first, because removing nodes from the
                        // collection being enumerated would break the enumeration.
                        foreach (var lsContract in lsContracts.Where(item => item.Value.Id.Value.Value == supplierR.Value.Id.Value.Value).ToArray())
                        {
                            this.Model.CurrentAward.Value.SupplierReports.Value.RemoveChildNode(lsContract);
                        }

                        var awardedSuppliers = this.Model.CurrentAwardedSuppliers.Value;
                        foreach (var awardedSupplier in awardedSuppliers.Where(item => item.Value.Id.Value.Value == supplierR.Value.Id.Value.Value).ToArray())
                        {
                            this.Model.CurrentAwardedSuppliers.Value.RemoveChildNode(awardedSupplier);
                        }
                    }

                    // remove award corresponding to award report deleted
                    var repToDel = this.Model.CurrentAwardedSuppliers.Value.FirstOrDefault(r => r.Value.Id.Value.Value == supplierR.Value.Id.Value.Value);
                    // In single-contract mode this removes the only earlier copy of the report; in
                    // multi-contract mode the loops above have normally cleared it already.
                    if (repToDel != null && repToDel.Value != null)
                    {
                        this.Model.CurrentAwardedSuppliers.Value.RemoveChildNode(repToDel);
                    }

                    this.Model.CurrentAwardedSuppliers.Value.AddChildNode(supplierR);
                    // The list is rebuilt from the award's unique identifier after the new node is
                    // added, so the derived fields also cover the returned report.
                    this.Model.CurrentAwardedSuppliers.Value = this.FillAwardedSupplierFields(this.Model.CurrentAwardedSuppliers.Value, this.Model.CurrentAward.Value.UniqueIdentifier.Value);

                    // Runs after the awarded suppliers list has been refreshed and before the
                    // supplier reports list is updated.
                    this.FillCurrentAwardedSuppliersContractsFields();

                    // The same replace-then-refill sequence is applied to the award's own supplier
                    // reports, so both lists hold the returned report once.
                    var contractRep = this.Model.CurrentAward.Value.SupplierReports.Value.FirstOrDefault(r => r.Value.Id.Value.Value == supplierR.Value.Id.Value.Value);
                    if (contractRep != null && contractRep.Value != null)
                    {
                        this.Model.CurrentAward.Value.SupplierReports.Value.RemoveChildNode(contractRep);
                    }

                    this.Model.CurrentAward.Value.SupplierReports.Value.AddChildNode(supplierR);
                    this.Model.CurrentAward.Value.SupplierReports.Value = this.FillAwardedSupplierFields(this.Model.CurrentAward.Value.SupplierReports.Value, this.Model.CurrentAward.Value.UniqueIdentifier.Value);

                    // Qualification items are only adjusted when the request has lots and the
                    // model allows just one contract per lot.
                    if (this.Model.AvailableRequestLots.Value.ChildNodesCount > 0)
                    {
                        if (this.Model.AllowOneContractPerLotOnly.Value.Value)
                        {
                            GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModelValueNode awardItem = null;
                            if (this.Model.AwardQualificationItems != null && this.Model.AwardQualificationItems.HasValue)
                            {
                                var awardItems = this.Model.AwardQualificationItems.Value;
                                // When a lot is selected, the item must match both that lot and
                                // the reply analysis of the returned report. Otherwise the first
                                // item matching the reply analysis is used.
                                if (this.Model.SelectedLotIdentifier != null && !string.IsNullOrWhiteSpace(this.Model.SelectedLotIdentifier.Value))
                                {
                                    awardItem = awardItems.FirstOrDefault(itm => (this.Model.SelectedLotIdentifier == null || string.IsNullOrWhiteSpace(this.Model.SelectedLotIdentifier.Value) || (itm.Value.LotUniqueIdentifier.Value == this.Model.SelectedLotIdentifier.Value)) && (itm.Value.ReplyAnalysisUniqueIdentifier.Value == updateResp.AwardSupplierReport.ReplyAnalysisUniqueIdentifier));
                                }
                                else
                                {
                                    awardItem = awardItems.FirstOrDefault(itm => (itm.Value.ReplyAnalysisUniqueIdentifier.Value == updateResp.AwardSupplierReport.ReplyAnalysisUniqueIdentifier));
                                }
                            }

                            // If no item matches, nothing is marked. Only the first match is
                            // updated, even if several items share the same reply analysis.
                            if (awardItem != null && awardItem.HasValue)
                            {
                                // The chosen item becomes the awarded result at rank 1, which
                                // reflects the manual award in the lot's qualification data.
                                awardItem.Value.Result.Value = TenderingMarketplaceContracts.AwardItemResultDataContract.AWARDED;
                                awardItem.Value.Rank.Value = 1;
                            }
                        }
                    }
                }
            }
        }
    }
}
