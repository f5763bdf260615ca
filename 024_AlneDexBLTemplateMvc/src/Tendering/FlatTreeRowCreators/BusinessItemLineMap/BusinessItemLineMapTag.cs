/*
 * Builds the flat-tree row tags for a comparative analysis map, in which each row is a buyer line
 * that also carries the matching line of every supplier. Buyer lines are fetched page by page from
 * the tendering support service, starting at a base line identifier. For each supplier, the same
 * page of supplier lines is then fetched from the same base and page size, and the two lists are
 * paired by position. Because the pairing is by index, a supplier page whose count differs from
 * the buyer page raises an exception. Paging state flows through the tag: child pages start from
 * its first child or from the paging data, and NextLineToGet advances to the last row's sibling.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.BusinessItemLineMap
{

    /// <summary>
    /// A row tag wrapping one buyer line, plus a per-supplier lookup of the supplier lines shown
    /// beside it in the same row.
    /// </summary>
    [Serializable]
    public class BusinessItemLineMapTag : FlatTreeRowModelBase<BusinessItemLineModel>, IBusinessItemLineMapTag,
        IMVCViewFlatTreeNumberedUIDTreeNode, IMVCViewFlatTreeNode
    {
        /// <summary>
        /// Created lazily by AddSupplier, so it stays null until the first supplier is added and
        /// again after Dispose. It is keyed by whatever id the caller passes to AddSupplier.
        /// </summary>
        public Dictionary<long, BusinessItemLineModel> SupplierItems { get; private set; }

        public Int32ValueNode NumberOfChildLines { get; private set; }

        public StringValueNode LineIdentifier { get; private set; }

        public StringValueNode FirstChildIdentifier { get; private set; }

        public StringValueNode SiblingLineIdentifier { get; private set; }


        /// <summary>
        /// Paging cursor that GetChildModels sets to the sibling identifier of the last row it
        /// fetched, so the next page can continue from there.
        /// </summary>
        public string NextLineToGet { get; set; }

        /// <summary>
        /// Copied from the wrapped model at construction and passed as the analysis id in every
        /// service query for this tag's children.
        /// </summary>
        public long ComparativeAnalysisId { get; set; }
        /// <summary>
        /// Set by the index-pairing fill from the row's position in its page, so that alternate
        /// rows can be styled differently.
        /// </summary>
        public bool OddRow { get; set; }

        public ItemLineTypeDataContract ItemType { get; private set; }
        /// <summary>
        /// True only when the model's cancel flag is present, holds a value, and that value is
        /// true; any missing level counts as not canceled.
        /// </summary>
        public bool Canceled { get; set; }
        public BusinessItemLineMapTag TotalLineRowModel { get; set; }
        /// <summary>
        /// True only when the line's creating document is known and is the supplier decision
        /// document type.
        /// </summary>
        public bool CreatedOnAnalysis { get; set; }

        /// <summary>
        /// Copies the tree-navigation values (child count, own identifier, first child and next
        /// sibling) out of the model, so that paging can walk the tree without reading the model
        /// again.
        /// </summary>
        public BusinessItemLineMapTag(BusinessItemLineModel model)
            : base(model)
        {
            NumberOfChildLines = model.ChildLineCount;
            LineIdentifier = model.Identifier;
            FirstChildIdentifier = model.FirstChildLine;
            SiblingLineIdentifier = model.SiblingLine;
            NumberOfChildLines = model.ChildLineCount;
            ComparativeAnalysisId = model.ComparativeAnalysisBuyerItemsId.Value.Value;
            SetTagVisualProperties(model);
        }

        /// <summary>
        /// Recomputes the item type and the CreatedOnAnalysis and Canceled flags from the given
        /// model. The constructor and UpdateModel both call it, so the flags follow whichever model
        /// is current.
        /// </summary>
        private void SetTagVisualProperties(BusinessItemLineModel model)
        {
            var it = model.ItemType.Value;
            ItemType = it.Value;
            var cd = model.CreatedOnDocument.Value;
            // GetValueOrDefault lets the comparison run even when no document type is set, and the
            // HasValue check then makes a missing value yield false.
            CreatedOnAnalysis =
                cd.GetValueOrDefault() ==
                    DataSheetDocumentTypeDataContract.BusinessItemLineByOwnerSupplierDecisionDocument
                && cd.HasValue;
            Canceled = model.Canceled.HasValue && model.Canceled.Value.HasValue && model.Canceled.Value.Value;
        }

        /// <summary>
        /// Client-side id for the buyer cell of this row: the row's client-side identifier followed
        /// by "_BUYER".
        /// </summary>
        public string GetBuyerContextId()
        {
            return string.Format("{0}_BUYER", GetClientSideIdentifier());
        }

        /// <summary>
        /// Combines the supplier's flat-tree code with the supplier line's code. Dots in the line
        /// code become underscores, so supplier "S1" with line "1.2" gives "S1_1_2".
        /// </summary>
        public string GetSupplierContextId(BusinessItemLineByOwnerModel supplier, BusinessItemLineModel supplierLine)
        {
            string suppCode = supplier.GetFlatTreeUniqueCode();
            string suppLineCode = supplierLine.GetFlatTreeUniqueCode();
            suppLineCode = suppLineCode.Replace(".", "_");
            return string.Format("{0}_{1}", suppCode, suppLineCode);
        }

        /// <summary>
        /// Same shape as GetSupplierContextId, but the second part comes from the line's
        /// AlternativeToItemReference instead of its flat-tree code, with dots likewise replaced by
        /// underscores.
        /// </summary>
        public string GetQuestionContextId(BusinessItemLineByOwnerModel supplier, BusinessItemLineModel supplierLine)
        {
            string suppCode = supplier.GetFlatTreeUniqueCode();
            string suppLineCode = supplierLine.AlternativeToItemReference.Value.Replace(".", "_");
            return string.Format("{0}_{1}", suppCode, suppLineCode);
        }

        /// <summary>
        /// Runs base cleanup first, then drops the supplier lookup. After this GetSupplierLine
        /// returns null for every id.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            SupplierItems = null;
        }


        /// <summary>
        /// Adding an id that is already present replaces its line, so the last line added for a
        /// supplier wins.
        /// </summary>
        public void AddSupplier(long supplierId, BusinessItemLineModel supplierLine)
        {
            if (SupplierItems == null)
            {
                SupplierItems = new Dictionary<long, BusinessItemLineModel>();
            }
            SupplierItems[supplierId] = supplierLine;
        }

        /// <summary>
        /// Returns null both when no supplier has been added yet and when the id is not present.
        /// </summary>
        public BusinessItemLineModel GetSupplierLine(long supplierId)
        {
            BusinessItemLineModel supplierLine = null;
            if (SupplierItems != null)
            {
                SupplierItems.TryGetValue(supplierId, out supplierLine);
            }
            return supplierLine;
        }

        /// <summary>
        /// Converts the map line and replaces this tag's model with its buyer line, then refreshes
        /// the visual flags. NumberOfChildLines, LineIdentifier, FirstChildIdentifier and
        /// SiblingLineIdentifier keep the values set at construction.
        /// </summary>
        public void UpdateModel(ComparativeMapLineDataContract mapLine)
        {
            ComparativeMapLineModel cmlm = TenderingSupportModelsAdapter.Transform(null, mapLine);
            Model = cmlm.NorlaRen.Value;
            SetTagVisualProperties(Model);
            // Supplier lines from the map line are merged into the existing lookup: matching ids
            // are overwritten and other entries stay.
            if (cmlm.SupplierLines.HasValue &&
                cmlm.SupplierLines.Value.ChildNodesCount > 0)
            {
                foreach (var bloVn in cmlm.SupplierLines.Value)
                {
                    AddSupplier(bloVn.Value.BusinessItemLineByOwnerLinesId.Value.Value, bloVn.Value);
                }
            }
        }

        /// <summary>
        /// Id for a supplier's total cell, for example "Total_S1" for a supplier whose flat-tree
        /// code is "S1".
        /// </summary>
        public static string GetSupplierTotalContextId(BusinessItemLineByOwnerModel supplier)
        {
            return string.Format("Total_{0}", supplier.GetFlatTreeUniqueCode());
        }

        /// <summary>
        /// Returns null rather than an empty list when the input is null or empty, which is why
        /// every caller checks for both null and a zero count.
        /// </summary>
        internal static List<BusinessItemLineMapTag> ConvertModels(CustomList<BusinessItemLineDataContract> items)
        {
            List<BusinessItemLineMapTag> models = null;
            if (items != null && items.Count > 0)
            {
                models = new List<BusinessItemLineMapTag>();
                foreach (var item in items)
                {
                    var mapLine = TenderingSupportModelsAdapter.Transform(null, item);
                    BusinessItemLineMapTag tagModel = new BusinessItemLineMapTag(mapLine);
                    models.Add(tagModel);
                }
            }
            return models;
        }

        /// <summary>
        /// Builds the first page of top-level rows. The buyer page starts at the map's first child,
        /// and the supplier pages are fetched from that same start and page size, so that rows pair
        /// by index.
        /// </summary>
        internal static List<BusinessItemLineMapTag> GetModels(BusinessItemLineMapModel mapModel, int pageSize)
        {
            List<BusinessItemLineMapTag> buyerItems = GetBuyerItems(mapModel.FirstChildIdentifier.Value,
                mapModel.ComparativeAnalysisId.Value.Value,
                pageSize);
            // Supplier lines are fetched only when the page has buyer rows; otherwise the null or
            // empty result is returned as is.
            if (buyerItems != null && buyerItems.Count > 0)
            {
                FillBuyerItemsWithSupplierItems(mapModel, buyerItems, pageSize);
            }
            return buyerItems;
        }

        /// <summary>
        /// Loads one page of children of mapTag for infinite scrolling. It fills each row with its
        /// supplier lines and moves the tag's NextLineToGet cursor to the last row's sibling.
        /// Returns null when the page is empty, and then the cursor is left unchanged.
        /// </summary>
        internal static List<IMVCViewFlatTreeNode> GetChildModels(IBusinessItemLineMapTag mapTag,
            BusinessItemLineMapModel mapModel,
            MVCViewFlatTreeInfiniteScrollData pagingData)
        {
            List<IMVCViewFlatTreeNode> models = null;
            List<BusinessItemLineMapTag> buyerItems = GetBuyerItems(mapTag, pagingData);
            if (buyerItems != null && buyerItems.Count > 0)
            {
                FillBuyerItemsWithSupplierItems(mapTag, mapModel, buyerItems, pagingData);
                mapTag.NextLineToGet = buyerItems.Last().Model.SiblingLine.Value;
                models = new List<IMVCViewFlatTreeNode>();
                foreach (var buyerItem in buyerItems)
                {
                    models.Add(buyerItem);
                }
            }
            return models;
        }

        /// <summary>
        /// Same flow as the infinite-scroll overload, except that the page start comes from
        /// numbered-UID paging data through GetIdentifier.
        /// </summary>
        internal static List<IMVCViewFlatTreeNode> GetChildModels(IBusinessItemLineMapTag mapTag,
            BusinessItemLineMapModel mapModel,
            MVCViewFlatTreeNumberedUIDData pagingData)
        {
            List<IMVCViewFlatTreeNode> models = null;
            List<BusinessItemLineMapTag> buyerItems = GetBuyerItems(mapTag, pagingData);
            if (buyerItems != null && buyerItems.Count > 0)
            {
                FillBuyerItemsWithSupplierItems(mapTag, mapModel, buyerItems, pagingData);
                mapTag.NextLineToGet = buyerItems.Last().Model.SiblingLine.Value;
                models = new List<IMVCViewFlatTreeNode>();
                foreach (var buyerItem in buyerItems)
                {
                    models.Add(buyerItem);
                }
            }
            return models;
        }

        /// <summary>
        /// The page starts at the paging data's base row, or at the tag's first child when no base
        /// row is given, which is the case for the first page.
        /// </summary>
        private static List<BusinessItemLineMapTag> GetBuyerItems(IBusinessItemLineMapTag mapTag,
            MVCViewFlatTreeInfiniteScrollData pagingData)
        {
            if (pagingData == null)
            {
                throw new ArgumentNullException("pagingData");
            }
            return GetBuyerItems(
                string.IsNullOrEmpty(pagingData.BaseRowIdentifier)
                    ? mapTag.FirstChildIdentifier.Value
                    : pagingData.BaseRowIdentifier,
                mapTag.ComparativeAnalysisId, pagingData.PageSize);
        }


        /// <summary>
        /// Picks the identifier a numbered page starts from. Only page 0 falls back to the first
        /// child, and only when the tag has children and the paging data gives no start UID. Any
        /// other page uses the paging data's start UID as it is.
        /// </summary>
        private static string GetIdentifier(IBusinessItemLineMapTag mapTag, MVCViewFlatTreeNumberedUIDData pagingData)
        {
            var identifier = pagingData.GetCurrentPageStartUID();
            if (pagingData.CurrentPageNumber == 0)
            {
                if(mapTag.NumberOfChildLines.Value.Value > 0 && string.IsNullOrEmpty(identifier))
                {
                    identifier = mapTag.FirstChildIdentifier.Value;
                }
            }
            return identifier;
        }


        /// <summary>
        /// Shares GetIdentifier with the numbered GetSupplierItems overload, so buyer and supplier
        /// pages start at the same row.
        /// </summary>
        private static List<BusinessItemLineMapTag> GetBuyerItems(IBusinessItemLineMapTag mapTag, 
                                                                 MVCViewFlatTreeNumberedUIDData pagingData)
        {
            if (pagingData == null)
            {
                throw new ArgumentNullException("pagingData");
            }

            var identifier = GetIdentifier(mapTag, pagingData);

            return GetBuyerItems(identifier,
                                 mapTag.ComparativeAnalysisId,
                                 pagingData.PageSize);
        }

        /// <summary>
        /// Queries the service for up to pageSize ordered buyer lines, beginning at
        /// baseLineIdentifier within the given analysis, and converts them into tags.
        /// </summary>
        private static List<BusinessItemLineMapTag> GetBuyerItems(string baseLineIdentifier,
            long comparativeAnalysisId, long pageSize)
        {
            CustomList<BusinessItemLineDataContract> baseBusinessItemLines = null;
            GetOrderedNorlaRensForComparativeAnalysisResponseMessage responseMesage;
            // The client is disposed as soon as the call returns, and the response is examined
            // afterwards.
            using (
                TenderingSupportServiceClient client = new TenderingSupportServiceClient()
                )
            {
                GetOrderedNorlaRensForComparativeAnalysisQueryParametersDataContract
                    getOrderedNorlaRensForComparativeAnalysisQueryParametersDataContract
                        = new GetOrderedNorlaRensForComparativeAnalysisQueryParametersDataContract()
                        {
                            BaseLineIdentifier = baseLineIdentifier,
                            EndIdx = pageSize,
                            ComparativeAnalysisId = comparativeAnalysisId
                        };

                GetOrderedNorlaRensForComparativeAnalysisRequestMessage
                    getOrderedNorlaRensForComparativeAnalysisRequestMessage =
                        new GetOrderedNorlaRensForComparativeAnalysisRequestMessage(UserContext.CurrentUserContext)
                        {
                            QueryParameters =
                                getOrderedNorlaRensForComparativeAnalysisQueryParametersDataContract
                        };

                responseMesage = client.GetOrderedNorlaRensForComparativeAnalysis(getOrderedNorlaRensForComparativeAnalysisRequestMessage);
            }
            // A null response, a null result, null items or no items all leave the list null, so
            // ConvertModels returns null.
            if (responseMesage != null &&
                responseMesage.QueryResult != null &&
                responseMesage.QueryResult.Items != null &&
                responseMesage.QueryResult.Items.Count > 0)
            {
                baseBusinessItemLines = responseMesage.QueryResult.Items;
            }
            return ConvertModels(baseBusinessItemLines);
        }


        /// <summary>
        /// For each supplier in the map, fetches its page of lines from the map's first child with
        /// the same page size that was used for the buyer page. Each supplier page must exist and
        /// match the buyer count before any row is filled.
        /// </summary>
        private static void FillBuyerItemsWithSupplierItems(BusinessItemLineMapModel mapModel,
            List<BusinessItemLineMapTag> buyerItems, int pageSize)
        {

            if (mapModel.SupplierItemsBySupplier.HasValue)
            {
                Dictionary<long, NodeBase<BusinessItemLineModelValueNode>> suppliersItems =
                    new Dictionary<long, NodeBase<BusinessItemLineModelValueNode>>();
                // busenssItemLineByOwnerMap
                foreach (var suppItemBySuppMap in mapModel.SupplierItemsBySupplier.Value)
                {
                    var suppId = suppItemBySuppMap.Value.Id.Value.Value;
                    var suppCode = suppItemBySuppMap.Value.OwnerCode.Value;
                    var sourceIdentifier = suppItemBySuppMap.Value.SourceUniqueIdentifier.Value;
                    NodeBase<BusinessItemLineModelValueNode> suppItems = GetSupplierItems(suppId, suppCode, sourceIdentifier,
                        mapModel.FirstChildIdentifier.Value, pageSize, mapModel.ComparativeAnalysisId.Value.Value);
                    if (suppItems == null)
                    {
                        // A missing supplier page is an error and not an empty supplier, because
                        // index pairing would otherwise leave rows without that supplier.
                        throw new Exception("No SupplierItems");
                    }
                    // Row i of the buyer page is paired with row i of each supplier page, so equal
                    // counts are required; for example, 20 buyer rows and 19 supplier rows throws.
                    if (suppItems.ChildNodesCount != buyerItems.Count)
                    {
                        throw new Exception(
                            string.Format("BuyerItem Count {0}, supp Items Count {1}", buyerItems.Count,
                            suppItems.ChildNodesCount));
                    }
                    // Dictionary.Add throws if the map lists the same supplier id twice.
                    suppliersItems.Add(suppItemBySuppMap.Value.Id.Value.Value, suppItems);
                }
                // Pairing happens only after every supplier page has passed the checks, so a
                // failure leaves no row partly filled.
                FillBuyerItemsWithSupplierItems(buyerItems, suppliersItems, mapModel);
            }

        }

        /// <summary>
        /// Same checks as the first-page overload, but supplier pages start from the base
        /// identifier that GetSupplierItems resolves from the infinite-scroll paging data.
        /// </summary>
        private static void FillBuyerItemsWithSupplierItems(IBusinessItemLineMapTag mapTag, BusinessItemLineMapModel mapModel,
            List<BusinessItemLineMapTag> buyerItems, MVCViewFlatTreeInfiniteScrollData pagingData)
        {

            if (mapModel.SupplierItemsBySupplier.HasValue)
            {
                Dictionary<long, NodeBase<BusinessItemLineModelValueNode>> suppliersItems =
                    new Dictionary<long, NodeBase<BusinessItemLineModelValueNode>>();
                // busenssItemLineByOwnerMap
                foreach (var suppItemBySuppMap in mapModel.SupplierItemsBySupplier.Value)
                {
                    var suppId = suppItemBySuppMap.Value.Id.Value.Value;
                    var suppCode = suppItemBySuppMap.Value.OwnerCode.Value;
                    var sourceIdentifier = suppItemBySuppMap.Value.SourceUniqueIdentifier.Value;
                    NodeBase<BusinessItemLineModelValueNode> suppItems = GetSupplierItems(suppId, suppCode, sourceIdentifier, mapTag, pagingData, mapModel.ComparativeAnalysisId.Value.Value);
                    if (suppItems == null)
                    {
                        throw new Exception("No SUpplierItems");
                    }
                    if (suppItems.ChildNodesCount != buyerItems.Count)
                    {
                        throw new Exception(
                            string.Format("BuyerItem Count {0}, supp Items Count {1}", buyerItems.Count,
                            suppItems.ChildNodesCount));
                    }
                    suppliersItems.Add(suppItemBySuppMap.Value.Id.Value.Value, suppItems);
                }
                FillBuyerItemsWithSupplierItems(buyerItems, suppliersItems, mapModel);
            }

        }


        /// <summary>
        /// Same checks again, with supplier pages started from the numbered-UID page start, so they
        /// line up with the buyer page that GetIdentifier chose.
        /// </summary>
        private static void FillBuyerItemsWithSupplierItems(IBusinessItemLineMapTag mapTag, BusinessItemLineMapModel mapModel,
            List<BusinessItemLineMapTag> buyerItems, MVCViewFlatTreeNumberedUIDData pagingData)
        {

            if (mapModel.SupplierItemsBySupplier.HasValue)
            {
                Dictionary<long, NodeBase<BusinessItemLineModelValueNode>> suppliersItems =
                    new Dictionary<long, NodeBase<BusinessItemLineModelValueNode>>();
                // busenssItemLineByOwnerMap
                foreach (var suppItemBySuppMap in mapModel.SupplierItemsBySupplier.Value)
                {
                    var suppId = suppItemBySuppMap.Value.Id.Value.Value;
                    var suppCode = suppItemBySuppMap.Value.OwnerCode.Value;
                    var sourceIdentifier = suppItemBySuppMap.Value.SourceUniqueIdentifier.Value;
                    NodeBase<BusinessItemLineModelValueNode> suppItems = GetSupplierItems(suppId, suppCode, sourceIdentifier, mapTag, pagingData, mapModel.ComparativeAnalysisId.Value.Value);
                    if (suppItems == null)
                    {
                        throw new Exception("No SUpplierItems");
                    }
                    if (suppItems.ChildNodesCount != buyerItems.Count)
                    {
                        throw new Exception(
                            string.Format("BuyerItem Count {0}, supp Items Count {1}", buyerItems.Count,
                            suppItems.ChildNodesCount));
                    }
                    suppliersItems.Add(suppItemBySuppMap.Value.Id.Value.Value, suppItems);
                }
                FillBuyerItemsWithSupplierItems(buyerItems, suppliersItems, mapModel);
            }

        }

        /// <summary>
        /// Single-supplier variant: it checks the page and count the same way, then stores line i
        /// of the supplier page under suppId on buyer row i.
        /// </summary>
        private static void FillBuyerItemsWithSupplierItems(List<BusinessItemLineMapTag> buyerItems, NodeBase<BusinessItemLineModelValueNode> suppItems,
                                                            long suppId,
                                                            AwardEditModel awardModel)
        {
            if (suppItems == null)
            {
                throw new Exception("No SupplierItems");
            }
            if (suppItems.ChildNodesCount != buyerItems.Count)
            {
                throw new Exception(
                    string.Format("BuyerItem Count {0}, supp Items Count {1}", buyerItems.Count,
                    suppItems.ChildNodesCount));
            }

            for (int i = 0; i < buyerItems.Count; i++)
            {
                var buyerItem = buyerItems[i];
                var suppItem = suppItems[i];
                buyerItem.AddSupplier(suppId, suppItems[i].Value);
            }

        }

        /// <summary>
        /// Walks the buyer rows by index, marks every second row as odd (index 1, 3, 5 and so on),
        /// and attaches line i of each supplier's page. It iterates the map's suppliers again in
        /// the same way as the caller that built suppliersItems, so every id it looks up is
        /// present.
        /// </summary>
        private static void FillBuyerItemsWithSupplierItems(List<BusinessItemLineMapTag> buyerItems,
                                                            Dictionary<long, NodeBase<BusinessItemLineModelValueNode>> suppliersItems,
                                                            BusinessItemLineMapModel mapModel)
        {
            for (int i = 0; i < buyerItems.Count; i++)
            {
                BusinessItemLineMapTag buyerItem = buyerItems[i];
                buyerItem.OddRow = i % 2 > 0;


                foreach (var suppItemBySuppMap in mapModel.SupplierItemsBySupplier.Value)
                {
                    var suppId = suppItemBySuppMap.Value.Id.Value.Value;
                    NodeBase<BusinessItemLineModelValueNode> suppItems = suppliersItems[suppId];
                    // The earlier count check guarantees that index i exists in every supplier
                    // page.
                    buyerItem.AddSupplier(suppId, suppItems[i].Value);
                }
            }
        }
        internal static NodeBase<BusinessItemLineModelValueNode> GetSupplierItems(long supplierId, string suppCode,
            string sourceIdentifier, IBusinessItemLineMapTag mapTag, MVCViewFlatTreeInfiniteScrollData pagingData, long comparativeId)
        {
            // Must resolve the base identifier exactly as the matching norlaren fetch does,
            // otherwise supplier lines would start at a different row and the index pairing would
            // be off.
            string baseIdentifier = string.IsNullOrEmpty(pagingData.BaseRowIdentifier) ? mapTag.FirstChildIdentifier.Value : pagingData.BaseRowIdentifier;
            return GetSupplierItems(supplierId, suppCode, sourceIdentifier,baseIdentifier,pagingData.PageSize, comparativeId);
        }

        internal static NodeBase<BusinessItemLineModelValueNode> GetSupplierItems(long supplierId, string suppCode,
            string sourceIdentifier, IBusinessItemLineMapTag mapTag, MVCViewFlatTreeNumberedUIDData pagingData, long comparativeId)
        {
            // Uses the same start identifier that the numbered buyer fetch resolves, so that
            // supplier rows line up with buyer rows.
            string baseIdentifier = GetIdentifier(mapTag, pagingData);
            return GetSupplierItems(supplierId, suppCode, sourceIdentifier, baseIdentifier, pagingData.PageSize, comparativeId);
        }

        /// <summary>
        /// Queries the ordered lines of one supplier for the analysis, starting at
        /// baseLineIdentifier and returning up to pageSize lines. The result is converted into a
        /// node whose children are read by index.
        /// </summary>
        internal static NodeBase<BusinessItemLineModelValueNode> GetSupplierItems(long supplierId, string suppCode,
            string sourceIdentifier, string baseLineIdentifier, long pageSize, long comparativeId)
        {
            NodeBase<BusinessItemLineModelValueNode> supplierItems = null;
            GetComparativeAnalysisOrderedSupplierLinesResponseMessage responseMesage;
            using (TenderingSupportServiceClient client = new TenderingSupportServiceClient())
            {
                GetComparativeAnalysisOrderedSupplierLinesQueryParametersDataContract
                    qParams = new GetComparativeAnalysisOrderedSupplierLinesQueryParametersDataContract()
                    {
                        BaseLineIdentifier = baseLineIdentifier,
                        EndIdx = pageSize,
                        OwnerId = supplierId,
                        OwnerCode = suppCode,
                        SourceIdentifier = sourceIdentifier,
                        ComparativeAnalysisId = comparativeId
                    };

                GetComparativeAnalysisOrderedSupplierLinesRequestMessage
                    getOrderedSupplierLinesRequestMessage =
                        new GetComparativeAnalysisOrderedSupplierLinesRequestMessage(UserContext.CurrentUserContext)
                        {
                            QueryParameters = qParams
                        };

                responseMesage = client.GetComparativeAnalysisOrderedSupplierLines(getOrderedSupplierLinesRequestMessage);
            }
            // An empty or missing result returns null, which the fill methods treat as an error.
            if (responseMesage != null &&
                responseMesage.QueryResult != null &&
                responseMesage.QueryResult.Count > 0)
            {
                supplierItems =
                        TenderingSupportModelsAdapter.Transform(null,
                            responseMesage.QueryResult);
            }
            return supplierItems;
        }

        /// <summary>
        /// Builds a tag from one buyer line and attaches each supplier line under its by-owner line
        /// id; a repeated id keeps the last line. A null or empty supplier list yields a tag with
        /// no suppliers.
        /// </summary>
        public static BusinessItemLineMapTag Factory(BusinessItemLineDataContract line, CustomListDataContract<BusinessItemLineDataContract> supplierLines)
        {
            if (line == null)
            {
                throw new ArgumentNullException("line");
            }
            BusinessItemLineModel mapLine = TenderingSupportModelsAdapter.Transform(null, line);
            BusinessItemLineMapTag tag = new BusinessItemLineMapTag(mapLine);
            if (supplierLines != null && supplierLines.Count > 0)
            {
                BusinessItemLineModel suppItem;
                foreach (BusinessItemLineDataContract suppLine in supplierLines.Items)
                {
                    suppItem = TenderingSupportModelsAdapter.Transform(null, suppLine);
                    tag.AddSupplier(suppLine.BusinessItemLineByOwnerLinesId.Value, suppItem);
                }
            }
            return tag;
        }

        /// <summary>
        /// Builds a tag from a map line that already bundles the buyer line and its supplier lines,
        /// with no further service call.
        /// </summary>
        public static BusinessItemLineMapTag Factory(ComparativeMapLineDataContract line)
        {
            if (line == null)
            {
                throw new ArgumentNullException("line");
            }
            ComparativeMapLineModel mapLine = TenderingSupportModelsAdapter.Transform(null, line);
            BusinessItemLineModel buyerItem = mapLine.NorlaRen.Value;
            BusinessItemLineMapTag tag = new BusinessItemLineMapTag(buyerItem);
            if (mapLine.SupplierLines.HasValue &&
                mapLine.SupplierLines.Value.ChildNodesCount > 0)
            {
                foreach (var bloVn in mapLine.SupplierLines.Value)
                {
                    tag.AddSupplier(bloVn.Value.BusinessItemLineByOwnerLinesId.Value.Value, bloVn.Value);
                }
            }
            return tag;
        }

        /// <summary>
        /// Numbered-UID paging uses this row identifier as the start of a page.
        /// </summary>
        string IMVCViewFlatTreeNumberedUIDTreeNode.GetRowUIdentifier()
        {
            return LineIdentifier.Value;
        }

        /// <summary>
        /// The row has a next element only when a sibling identifier is present, which ends the
        /// chain at the last sibling.
        /// </summary>
        bool IMVCViewFlatTreeNumberedUIDTreeNode.HasNextElement()
        {
            return SiblingLineIdentifier.HasValue;
        }

        string IMVCViewFlatTreeNumberedUIDTreeNode.GetNextElementUIdentifier()
        {
            return SiblingLineIdentifier.Value;
        }

        /// <summary>
        /// Forwards the interface call to the base implementation, which is also the code the
        /// context-id methods read through GetFlatTreeUniqueCode.
        /// </summary>
        string IMVCViewFlatTreeNode.GetFlatTreeUniqueCode()
        {
            return base.GetFlatTreeUniqueCode();
        }
    }
}
