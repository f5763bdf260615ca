/*
 * Builds read-only flat-tree rows for an award basket by asking the tendering service for pages of
 * bill-of-quantities item lines, and marks each row selected when its supplier item id is in the
 * award model's basket selection. The root fetch groups item lines under a new header row for each
 * header line, parks the child rows in that header's TempChilds and records where the next sibling
 * line starts. The child fetch returns a flat page of rows and stores the response's next line
 * identifier on the requesting row. GetChildNodes starts page 0 at FirstChildIdentifier and later
 * pages at NextLineToGet, so pages must be asked for in order. Each fetch opens and disposes its
 * own service client.
 */
using AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Award.BoQRowModels;
using AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Award.RowModels;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Paging;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Award.BasketRowModels
{
    #region Usings
    #endregion

    [Serializable]
    public class AwardBasketRowModel : AwardBoQRowModel
    {
        public AwardBasketRowModel(AwardItemLineModel model, AwardEditModel awardModel) : base(model, awardModel, false)
        {
        }

        /// <summary>
        /// The award model is ignored here, so every basket row is read-only and shows only
        /// selected lines.
        /// </summary>
        protected override void LoadAwardModelSettings(AwardEditModel awardModel)
        {
            ReadOnlyMode = true;
            DisplayOnlySelectedLines = true;
        }

        public override List<IMVCViewFlatTreeNode> GetChildNodes(AwardEditModel awardModel, MVCViewFlatTreeInfiniteScrollData pagingData)
        {
            // For example, page 0 reads from FirstChildIdentifier, and page 1 reads from the
            // identifier that GetAwardBasketItems stored in NextLineToGet after page 0.
            string uniqueId = pagingData.CurrentPageNumber > 0 ? NextLineToGet : FirstChildIdentifier.Value;
            return GetAwardBasketItems(uniqueId, pagingData.PageSize, this, awardModel);
        }

        #region SeekRequests

        /// <summary>
        /// The fetch starts at the current analysis's first child line. It returns null, not an
        /// empty list, when the response is null or has no items.
        /// </summary>
        internal static List<IMVCViewFlatTreeNode> GetAwardRootBasketItems(int pageSize, AwardEditModel awardModel)
        {
            List<IMVCViewFlatTreeNode> resultNodes = null;

            CustomListDataContract<long> basketSelection = awardModel.GetBasketSelection();

            AwardGetBoQItemsResponseMessage response;

            using (TenderingServiceClient tenderingServiceClient = new TenderingServiceClient())
            {
                // The award's request identifier is sent only when awarded quantities are
                // displayed. The award unique identifier is sent only in this root request, not in
                // the child page request.
                var getBoqItemsRequestMessage = new AwardGetBoQItemsRequestMessage(UserContext.CurrentUserContext)
                {
                    BaseLineIdentifier = awardModel.CurrentAnalysis.Value.FirstChildIdentifier.Value,
                    ComparativeAnalysisId = awardModel.CurrentSupplierItemsBySupplier.Value.ComparativeAnalysisSupplierItemsId.Value.Value,
                    OwnerId = awardModel.CurrentSupplierItemsBySupplier.Value.Id.Value.Value,
                    OwnerCode = awardModel.CurrentSupplierItemsBySupplier.Value.OwnerCode.Value,
                    PageSize = pageSize,
                    RequestUniqueIdentifier = awardModel.DisplayAwardedQuantities ? awardModel.CurrentAward.Value.RequestUniqueIdentifier.Value : null,
                    AwardUniqueIdentifier = awardModel.CurrentAward.Value.UniqueIdentifier
                };

                response = tenderingServiceClient.AwardGetBoQItems(getBoqItemsRequestMessage);
            }

            if (response != null && response.BoQItems.Count > 0)
            {
                resultNodes = new List<IMVCViewFlatTreeNode>();

                AwardBasketHeaderRowModel headerRow = null;

                foreach (var itemLine in response.BoQItems.Items)
                {
                    var itemType = itemLine.NorlaRen.ItemType;

                    // Each header line opens a new group. Every following non-header line is
                    // attached to the most recent header.
                    if (itemType == AlneDex.Services.Marketplace.Contracts.TenderingSupport.ItemLineTypeDataContract.Header)
                    {
                        headerRow = new AwardBasketHeaderRowModel(awardModel);
                        resultNodes.Add(headerRow);
                    }
                    else
                    {
                        var itemModel = TenderingSupportModelsAdapter.Transform(null, itemLine);

                        if (headerRow.TempChilds == null)
                        {
                            headerRow.TempChilds = new List<IMVCViewFlatTreeNode>();
                        }

                        // This is set only by the first child under a header, so it keeps pointing
                        // at the start of that group.
                        if (headerRow.FirstChildIdentifier == null)
                        {
                            headerRow.FirstChildIdentifier = itemModel.NorlaRen.Value.Identifier;
                        }

                        AwardBasketRowModel row = new AwardBasketRowModel(itemModel, awardModel);

                        bool isSelected = false;

                        // The row stays unselected unless both the supplier item and its id are
                        // present and the basket selection has items.
                        if (row.SupplierItem != null && row.SupplierItem.Id != null)
                        {
                            long? itemModelId = row.SupplierItem.Id.Value;

                            if (itemModelId != null && basketSelection != null && basketSelection.Items != null)
                            {
                                isSelected = basketSelection.Items.Contains(row.SupplierItem.Id.Value.Value);
                            }
                        }

                        row.IsSelected = isSelected;

                        // Children go into the header's TempChilds rather than the returned list,
                        // so the root level holds only header rows.
                        headerRow.TempChilds.Add(row);

                        // This is overwritten for every child, so it ends up holding the sibling
                        // line of the last child read under this header.
                        headerRow.NextLineToGet = itemLine.NorlaRen.SiblingLine;
                    }
                }
            }
            return resultNodes;
        }

        /// <summary>
        /// Fetches one page of rows that starts at baseLineIdentifier, for a row that is being
        /// expanded or scrolled. If no items come back, it returns null and leaves
        /// rowModel.NextLineToGet unchanged.
        /// </summary>
        internal static List<IMVCViewFlatTreeNode> GetAwardBasketItems(string baseLineIdentifier, int pageSize, IAwardRowModel rowModel, AwardEditModel awardModel)
        {
            List<IMVCViewFlatTreeNode> resultNodes = null;

            CustomListDataContract<long> basketSelection = awardModel.GetBasketSelection();

            AwardGetBoQItemsResponseMessage response;

            using (TenderingServiceClient tenderingServiceClient = new TenderingServiceClient())
            {
                var getBoqItemsRequestMessage = new AwardGetBoQItemsRequestMessage(UserContext.CurrentUserContext)
                {
                    BaseLineIdentifier = baseLineIdentifier,
                    ComparativeAnalysisId = awardModel.CurrentSupplierItemsBySupplier.Value.ComparativeAnalysisSupplierItemsId.Value.Value,
                    OwnerId = awardModel.CurrentSupplierItemsBySupplier.Value.Id.Value.Value,
                    OwnerCode = awardModel.CurrentSupplierItemsBySupplier.Value.OwnerCode.Value,
                    PageSize = pageSize,
                    RequestUniqueIdentifier = awardModel.DisplayAwardedQuantities ? awardModel.CurrentAward.Value.RequestUniqueIdentifier.Value : null
                };

                response = tenderingServiceClient.AwardGetBoQItems(getBoqItemsRequestMessage);
            }

            if (response != null && response.BoQItems.Count > 0)
            {
                resultNodes = new List<IMVCViewFlatTreeNode>();

                foreach (var itemLine in response.BoQItems.Items)
                {
                    var itemModel = TenderingSupportModelsAdapter.Transform(null, itemLine);
                    AwardBasketRowModel row = new AwardBasketRowModel(itemModel, awardModel);

                    // As in the root fetch, a line without a supplier item id is left
                    // unselected.
                    row.IsSelected = basketSelection != null && basketSelection.Items != null
                        && row.SupplierItem != null && row.SupplierItem.Id != null && row.SupplierItem.Id.Value != null
                        && basketSelection.Items.Contains(row.SupplierItem.Id.Value.Value);

                    resultNodes.Add(row);
                }

                // The response's next line identifier is stored on the calling row, and the next
                // GetChildNodes call for a later page continues from it.
                rowModel.NextLineToGet = response.NextLineIdentifier;
            }
            return resultNodes;
        }

        #endregion
    }
}
