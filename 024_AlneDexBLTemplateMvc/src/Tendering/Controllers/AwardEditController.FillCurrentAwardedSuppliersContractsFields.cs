/*
 * Rebuilds the per-contract summary list in base.Model from the supplier report nodes in
 * CurrentAwardedSuppliers. It groups those nodes by their contract identifier string and adds one
 * AwardSupplierContractReportModel node per group to CurrentAwardedSuppliersContracts. Numeric
 * totals are summed with missing values counted as zero, and the lot count is the number of nodes
 * in the group. The method only reads and writes base.Model, so CurrentAwardedSuppliers must
 * already be filled when it is called.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using System.Linq;


	public partial class AwardEditController : global::AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.AwardEditControllerGenerated, IMVCViewFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
	{


        private void FillCurrentAwardedSuppliersContractsFields()
        {
            // Clearing first makes the rebuild repeatable, so calling it again replaces the
            // summaries instead of adding duplicates beside the old ones.
            base.Model.CurrentAwardedSuppliersContracts.Value.ClearChildNodes();

            // LINQ GroupBy keeps keys in the order they first appear and also accepts a null key,
            // so nodes without an identifier form one group of their own.
            IEnumerable<IGrouping<string, AwardSupplierReportModelValueNode>> awardedSuppliersContracts = base.Model.CurrentAwardedSuppliers.Value.ChildNodes.GroupBy(x => x.Value
                .ContractUniqueIdentifier.Value);
            foreach (IGrouping<string, AwardSupplierReportModelValueNode> contractReportGroup in awardedSuppliersContracts)
            {
                // Each group produces exactly one new summary node, built in full before it is
                // attached to the model.
                AwardSupplierContractReportModelValueNode contractReportViewNode = new AwardSupplierContractReportModelValueNode();
                contractReportViewNode.Value = new AwardSupplierContractReportModel();

                // A missing AwardTotalPrice adds nothing, so prices of 100, null and 50 give a
                // total of 150.
                contractReportViewNode.Value.AwardTotalPrice.Value = contractReportGroup.Sum(o => o.Value.AwardTotalPrice.HasValue ? o.Value.AwardTotalPrice.Value : new decimal(0));
                contractReportViewNode.Value.BuyerSideContractComents.Value = contractReportGroup
                    .FirstOrDefault(o => o.Value.ContractUniqueIdentifier == contractReportGroup.Key).Value.BuyerSideContractComents.Value ?? 0;
                contractReportViewNode.Value.ContractType.Value = contractReportGroup.FirstOrDefault(o => o.Value.ContractUniqueIdentifier == contractReportGroup.Key).Value.ContractType.Value;
                // The group key becomes the summary's identifier, which makes it unique across the
                // rebuilt list.
                contractReportViewNode.Value.ContractUniqueIdentifier.Value = contractReportGroup.Key;
                // Missing line counts count as zero, so 4, null and 2 give 6.
                contractReportViewNode.Value.LineCount.Value = contractReportGroup.Sum(o => o.Value.LineCount.HasValue ?    o.Value.LineCount.Value : 0);
                // This is the node count, not a sum of any field, so three supplier nodes sharing
                // a contract give 3.
                contractReportViewNode.Value.LotCount.Value = contractReportGroup.Count();
                contractReportViewNode.Value.NumberOfAttachments.Value = contractReportGroup.FirstOrDefault(o => o.Value.ContractUniqueIdentifier == contractReportGroup.Key).Value.NumberOfAttachments.HasValue ? contractReportGroup.FirstOrDefault(o => o.Value.ContractUniqueIdentifier == contractReportGroup.Key).Value.NumberOfAttachments.Value : 0;
                contractReportViewNode.Value.NumberOfAwardQualificationItem.Value = contractReportGroup.Sum(o=> o.Value.NumberOfAwardQualificationItem.HasValue ? o.Value.NumberOfAwardQualificationItem.Value:0);
                contractReportViewNode.Value.ReplyAnalysisUniqueIdentifier.Value = contractReportGroup.FirstOrDefault(o => o.Value.ContractUniqueIdentifier == contractReportGroup.Key).Value.ReplyAnalysisUniqueIdentifier.Value;
                contractReportViewNode.Value.SupplierCode.Value = contractReportGroup.FirstOrDefault(o => o.Value.ContractUniqueIdentifier == contractReportGroup.Key).Value.SupplierCode.Value;
                contractReportViewNode.Value.SupplierName.Value = contractReportGroup.FirstOrDefault(o => o.Value.ContractUniqueIdentifier == contractReportGroup.Key).Value.SupplierName.Value;
                contractReportViewNode.Value.ReplyAnalysisReference.Value = contractReportGroup.FirstOrDefault(o => o.Value.ContractUniqueIdentifier == contractReportGroup.Key).Value.ReplyAnalysisReference.Value;
                contractReportViewNode.Value.AwardType.Value = contractReportGroup.FirstOrDefault(o => o.Value.ContractUniqueIdentifier == contractReportGroup.Key).Value.AwardType.Value;

                // Summaries are appended in the order of the groups, which follows the first
                // appearance of each contract in CurrentAwardedSuppliers.
                base.Model.CurrentAwardedSuppliersContracts.Value.AddChildNode(contractReportViewNode);

            }
        }
    }
}
