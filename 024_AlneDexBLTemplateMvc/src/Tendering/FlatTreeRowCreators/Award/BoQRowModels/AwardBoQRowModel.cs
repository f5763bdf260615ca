/*
 * Builds the flat-tree rows for bill-of-quantities lines on an award screen: it fetches pages of
 * lines from the tendering service and marks each line selected or not against the user's stored
 * basket. The constructor copies the buyer line, supplier line and quantities from the item model,
 * notes where its children start and how many there are, then settles read-only mode.
 * GetAwardRootBoQItems loads the first page under the current analysis and groups item lines under
 * header rows as they arrive. GetChildNodes pages through children via GetAwardBoQItems, which
 * writes the resume point back into the requesting row's NextLineToGet.
 */
using AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Award.RowModels;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Award.BoQRowModels
{
    [Serializable]
    public class AwardBoQRowModel : AwardBaseLineRowModel<AwardItemLineModel>
    {
        /// <summary>
        /// Read by LoadAwardModelSettings; when true, the award model's own read-only check is
        /// skipped entirely.
        /// </summary>
        public bool forceReadOnlyMode = false;
        public AwardBoQRowModel(AwardItemLineModel model, AwardEditModel awardModel, bool forceViewMode = false)
            : base(model)
        {
            this.BuyerItem = model.NorlaRen.Value;
            this.SupplierItem = model.SupplierLine.Value;
            this.PreviouslyAwardedQuantity = model.PreviouslyAwardedQuantity.Value;
            this.AlreadyAddedToBasketQuantity = model.AlreadyAddedToBasketQuantity.Value;

            // The first child identifier and child count describe this line's subtree and are what
            // GetChildNodes starts paging from.
            this.FirstChildIdentifier = this.BuyerItem.FirstChildLine;
            this.NumberOfChildLines = this.BuyerItem.ChildLineCount;
            // Must be assigned before LoadAwardModelSettings runs, since that method reads it to
            // decide read-only mode.
            this.forceReadOnlyMode = forceViewMode;
            LoadAwardModelSettings(awardModel);
        }

        /// <summary>
        /// Virtual and called from the constructor, so an override in a derived class runs before
        /// that derived class's constructor body.
        /// </summary>
        protected virtual void LoadAwardModelSettings(AwardEditModel awardModel)
        {
            // Every BoQ row shows all of its lines, never only the selected ones.
            this.DisplayOnlySelectedLines = false;
            if (forceReadOnlyMode)
            {
                this.ReadOnlyMode = true;
                return;
            }
            // Without forcing, read-only mode follows the award model's check for the
            // bill-of-quantities map.
            this.ReadOnlyMode = awardModel.CheckBillOfQuantitiesMapReadOnlyMode();
        }
        /// <summary>
        /// Get the child nodes of this node
        /// </summary>
        /// <param name="awardModel">Current Award Model</param>
        /// <param name="pagingData">Current pagination data for the flat tree element</param>
        /// <returns>List of child nodes of this node</returns>
        public override List<IMVCViewFlatTreeNode> GetChildNodes(AwardEditModel awardModel, MVCViewFlatTreeInfiniteScrollData pagingData)
        {
            // Page zero starts at the first child; later pages resume from NextLineToGet, which
            // GetAwardBoQItems set on this same row at the end of the previous page. For example,
            // with a page size of 20, page 0 fetches from the first child and stores the next
            // identifier, and page 1 continues from there.
            string baseLineIdentifier = (pagingData.CurrentPageNumber > 0) ? this.NextLineToGet : this.FirstChildIdentifier.Value;
            return GetAwardBoQItems(baseLineIdentifier, pagingData.PageSize, this, awardModel);
        }
        /// <summary>
        /// Get the root nodes
        /// </summary>
        /// <param name="pageSize">Page size for the current request</param>
        /// <param name="awardModel">Current Award model</param>
        /// <returns>A List<IMVCViewFlatTreeNode> with the root nodes or null if there aren't any</returns>
        internal static List<IMVCViewFlatTreeNode> GetAwardRootBoQItems(int pageSize, AwardEditModel awardModel)
        {
            // Stays null when the service returns no lines, so callers get null rather than an
            // empty list.
            List<IMVCViewFlatTreeNode> resultList = null;
            
            // Both basket lists are read once and reused for the selection test of every returned
            // line.
            List<string> basketSelection = awardModel.GetBasketSelectionFromBD(UserContext.CurrentUserContext);
            List<ComparativeAnalysisItemDataContract> fullBasketSelection = awardModel.GetBasketFullSelectionFromBD(UserContext.CurrentUserContext);

            // A missing forced read-only value counts as false.
            bool readOnlyMode = awardModel.ForceReadOnlyMode?.Value ?? false;

            using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient serviceClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                AwardGetBoQItemsRequestMessage request = new AwardGetBoQItemsRequestMessage(UserContext.CurrentUserContext);

                // The root page always starts at the first child of the current comparative
                // analysis.
                request.BaseLineIdentifier = awardModel.CurrentAnalysis.Value.FirstChildIdentifier.Value;
                request.ComparativeAnalysisId = awardModel.CurrentSupplierItemsBySupplier.Value.ComparativeAnalysisSupplierItemsId.Value.Value;
                request.OwnerId = awardModel.CurrentSupplierItemsBySupplier.Value.Id.Value.Value;
                request.OwnerCode = awardModel.CurrentSupplierItemsBySupplier.Value.OwnerCode.Value;
                request.PageSize = pageSize;
                // The request identifier is sent only when awarded quantities are displayed;
                // otherwise null is sent.
                request.RequestUniqueIdentifier = (awardModel.DisplayAwardedQuantities ? awardModel.CurrentAward.Value.RequestUniqueIdentifier.Value : null);
                // Only the root request carries the award identifier; the child-paging request in
                // GetAwardBoQItems does not set it.
                request.AwardUniqueIdentifier = awardModel.CurrentAward.Value.UniqueIdentifier;

                AwardGetBoQItemsResponseMessage response = serviceClient.AwardGetBoQItems(request);
                

                // Map the response into a List<IMVCViewFlatTreeNode>
                if (response != null && response.BoQItems != null && response.BoQItems.Count > 0)
                {
                    resultList = new List<IMVCViewFlatTreeNode>();
                    // Item lines are attached to the most recent header seen, so a top-level
                    // header line must precede any item line in the response.
                    AwardBoQHeaderRowModel lastHeader = null;
                    foreach (AwardItemLineDataContract responseValue in response.BoQItems.Items)
                    {
                        // Header lines go straight into the result list, while item lines go into
                        // the current header's TempChilds instead, so the root list holds only
                        // headers.
                        if (responseValue.NorlaRen.ItemType == ItemLineTypeDataContract.TopLevelBreakdownHeader){
                            lastHeader = new AwardBoQHeaderRowModel(awardModel);
                            resultList.Add(lastHeader);
                        }else{
                            AwardItemLineModel responseModel = TenderingSupportModelsAdapter.Transform(null, responseValue);

                            if (lastHeader.TempChilds == null)
                                lastHeader.TempChilds = new List<IMVCViewFlatTreeNode>();
                            // Only the first item after each header sets that header's first child
                            // identifier.
                            if (lastHeader.FirstChildIdentifier == null)
                                lastHeader.FirstChildIdentifier = responseModel.NorlaRen.Value.Identifier;

                            // Root-level items get the forced read-only flag from the award model,
                            // unlike the child pages built in GetAwardBoQItems.
                            AwardBoQRowModel basketItemModel = new AwardBoQRowModel(responseModel, awardModel, readOnlyMode);
                            bool isSelected = false; //Item is deselected
                            // The selection test needs a supplier line with an identifier; any
                            // line lacking one stays deselected.
                            if (basketSelection != null && basketItemModel.SupplierItem != null && basketItemModel.SupplierItem.Identifier != null && basketItemModel.SupplierItem.Identifier.HasValue)
                            {
                                // A line matches if its supplier identifier is in the basket
                                // selection, or if the full selection has a disabled-row entry for
                                // this supplier code and source while having no proposed-item
                                // entry for the same supplier, source and line. For example, with
                                // a disabled row present and no proposed entry for line L, L
                                // matches even when it is absent from the basket selection.
                                if (basketSelection.Contains(basketItemModel.SupplierItem.Identifier.Value)
                                    || (fullBasketSelection.Exists(x => x.Type == ComparativeAnalysisItemTypeDataContract.DisabledRow
                                        && (x.SupplierCode == awardModel.CurrentSupplierItemsBySupplier.Value.OwnerCode.Value)
                                        && (x.SourceIdentifier == awardModel.CurrentSupplierItemsBySupplier.Value.SourceUniqueIdentifier.Value))
                                        && !(fullBasketSelection.Exists(x =>
                                            (x.Type == ComparativeAnalysisItemTypeDataContract.ProposedItem)
                                            && (x.SupplierCode == awardModel.CurrentSupplierItemsBySupplier.Value.OwnerCode.Value)
                                            && (x.SourceIdentifier == awardModel.CurrentSupplierItemsBySupplier.Value.SourceUniqueIdentifier.Value)
                                            && (x.LineIdentifier == basketItemModel.SupplierItem.Identifier.Value)))))
                                {
                                    // Even a matching line is selected only if it counts to the
                                    // total, so a matching line that does not count stays
                                    // deselected.
                                    isSelected = basketItemModel.SupplierItem.CountsToTotal.Value.Value; //Item is selected if it counts to the total
                                }
                            }

                            basketItemModel.IsSelected = isSelected;
                            lastHeader.TempChilds.Add(basketItemModel);
                            // Overwritten for each item, so it ends holding the sibling of the
                            // last item placed under this header, which is where that header's
                            // paging resumes.
                            lastHeader.NextLineToGet = responseValue.NorlaRen.SiblingLine;
                        }
                    }
                }
            }
            return resultList;
        }
        /// <summary>
        /// Get the lines starting at the given base line, and create the associated row models based on the response received
        /// from the service implementation.
        /// </summary>
        /// <param name="baseLineIdentifier">Identifier of the line to start from</param>
        /// <param name="pageSize">Set's what is the page size for the amount of results to return</param>
        /// <param name="rowModel">Row model that receives the identifier of the next line to get</param>
        /// <param name="awardModel">Current Award model</param>
        internal static List<IMVCViewFlatTreeNode> GetAwardBoQItems(string baseLineIdentifier, int pageSize, IAwardRowModel rowModel, AwardEditModel awardModel)
        {
            // Null is returned when the service yields no lines.
            List<IMVCViewFlatTreeNode> resultList = null;
            List<string> basketSelection = awardModel.GetBasketSelectionFromBD(UserContext.CurrentUserContext);
            List<ComparativeAnalysisItemDataContract> fullBasketSelection = awardModel.GetBasketFullSelectionFromBD(UserContext.CurrentUserContext);

            using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient serviceClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                AwardGetBoQItemsRequestMessage request = new AwardGetBoQItemsRequestMessage(UserContext.CurrentUserContext);

                // The starting line comes from the caller: either the row's first child or the
                // resume point from the previous page.
                request.BaseLineIdentifier = baseLineIdentifier;
                request.ComparativeAnalysisId = awardModel.CurrentSupplierItemsBySupplier.Value.ComparativeAnalysisSupplierItemsId.Value.Value;
                request.OwnerId = awardModel.CurrentSupplierItemsBySupplier.Value.Id.Value.Value;
                request.OwnerCode = awardModel.CurrentSupplierItemsBySupplier.Value.OwnerCode.Value;
                request.PageSize = pageSize;
                request.RequestUniqueIdentifier = (awardModel.DisplayAwardedQuantities ? awardModel.CurrentAward.Value.RequestUniqueIdentifier.Value : null);

                AwardGetBoQItemsResponseMessage response = serviceClient.AwardGetBoQItems(request);

                // Map the response into a List<IMVCViewFlatTreeNode>
                if (response != null && response.BoQItems != null && response.BoQItems.Count > 0)
                {
                    resultList = new List<IMVCViewFlatTreeNode>();
                    foreach (AwardItemLineDataContract responseValue in response.BoQItems.Items)
                    {
                        AwardItemLineModel responseModel = TenderingSupportModelsAdapter.Transform(null, responseValue);
                        // No forced view mode is passed, so each row's read-only mode comes from
                        // the award model's own check.
                        AwardBoQRowModel basketItemModel = new AwardBoQRowModel(responseModel, awardModel);
                        bool isSelected = false; //Item is deselected
                        if (basketSelection != null && basketItemModel.SupplierItem != null && basketItemModel.SupplierItem.Identifier != null && basketItemModel.SupplierItem.Identifier.HasValue)
                        {
                            // Same selection rule as for root items: a basket hit, or a
                            // supplier-wide disabled row without a proposed-item entry for this
                            // line, and then only if the line counts to the total.
                            if (basketSelection.Contains(basketItemModel.SupplierItem.Identifier.Value)
                                || (fullBasketSelection.Exists(x => x.Type == ComparativeAnalysisItemTypeDataContract.DisabledRow
                                    && (x.SupplierCode == awardModel.CurrentSupplierItemsBySupplier.Value.OwnerCode.Value)
                                    && (x.SourceIdentifier == awardModel.CurrentSupplierItemsBySupplier.Value.SourceUniqueIdentifier.Value))
                                    && !(fullBasketSelection.Exists(x =>
                                        (x.Type == ComparativeAnalysisItemTypeDataContract.ProposedItem)
                                        && (x.SupplierCode == awardModel.CurrentSupplierItemsBySupplier.Value.OwnerCode.Value)
                                        && (x.SourceIdentifier == awardModel.CurrentSupplierItemsBySupplier.Value.SourceUniqueIdentifier.Value)
                                        && (x.LineIdentifier == basketItemModel.SupplierItem.Identifier.Value)))))
                            {
                                isSelected = basketItemModel.SupplierItem.CountsToTotal.Value.Value; //Item is selected if it counts to the total
                            }
                        }

                        basketItemModel.IsSelected = isSelected;

                        // Child pages are returned flat, without header grouping.
                        resultList.Add(basketItemModel);
                    }
                    // Only updated when lines were returned; an empty response leaves the row's
                    // previous resume point in place.
                    rowModel.NextLineToGet = response.NextLineIdentifier;
                }
            }
            return resultList;
        }
    }
}
