using AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Award.BasketRowModels;
using AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Award.RowCreators;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Award.RowCreatorManagers
{
    /// <summary>
    /// Creator for Products award in Basket.
    /// </summary>
    [Serializable]
    public class AwardBasketRowCreatorManager : IRowCreatorsManager
    {
        /// <summary>
        /// The Instance of this class is accessible as a Singleton 
        /// </summary>
        private static AwardBasketRowCreatorManager _instance;

        /// <summary>
        /// The Instance of this class is accessible as a Singleton 
        /// </summary>
        public static AwardBasketRowCreatorManager Instance
        {
            get
            {
                // The manager is built on the first read of Instance, and the same object is
                // returned on every later read, so all callers share one manager.
                if (_instance == null)
                {
                    _instance = new AwardBasketRowCreatorManager();
                }
                return _instance;
            }
        }

        /// <summary>
        /// The constructor is protected to support the Singleton
        /// </summary>
        protected AwardBasketRowCreatorManager() { }

        /// <summary>
        /// Flags if the Creator supports Custom Tree Header
        /// </summary>
        /// <returns></returns>
        public bool UseCustomTreeHeader()
        {
            // Returning false leaves the tree with its default header. Header rows here come only
            // from AwardBasketHeaderRowModel nodes.
            return false;
        }

        /// <summary>
        /// Creates a row creator hierarchy which matches the model
        /// </summary>
        /// <param name="rowModels"></param>
        /// <param name="parentRow"></param>
        /// <param name="model"></param>
        /// <returns></returns>
        public CustomList<IMVCViewFlatTreeRowCreator> CreateRowCreator(List<IMVCViewFlatTreeNode> rowModels, IMVCViewFlatTreeRowCreator parentRow, MVCModelBase model)
        {
            // A null or empty rowModels yields an empty list rather than null, so callers can
            // iterate the result directly.
            CustomList<IMVCViewFlatTreeRowCreator> rowCreators = new CustomList<IMVCViewFlatTreeRowCreator>();
            if (rowModels != null && rowModels.Count > 0)
            {
                foreach (IMVCViewFlatTreeNode rowModel in rowModels)
                {
                    // Every node gets the same parentRow. A node of neither basket row type adds a
                    // null entry, so the result count always equals the input count. An exception
                    // for one node abandons the whole list.
                    rowCreators.Add(CreateRowCreator(rowModel, parentRow, model));
                }
            }
            return rowCreators;
        }

        /// <summary>
        /// Creates a row creator hierarchy which matches the model
        /// </summary>
        /// <param name="rowModel"></param>
        /// <param name="parentRow"></param>
        /// <param name="model"></param>
        /// <returns></returns>
        public IMVCViewFlatTreeRowCreator CreateRowCreator(IMVCViewFlatTreeNode rowModel, IMVCViewFlatTreeRowCreator parentRow,
            MVCModelBase model)
        {
            // Both arguments are checked before any cast. A null gives ArgumentNullException and a
            // non-award model gives ArgumentException.
            if (rowModel == null)
            {
                throw new ArgumentNullException("CreateRowCreator : rowModel must be set");
            }
            if (model == null)
            {
                throw new ArgumentNullException("CreateRowCreator : model must be set");
            }

            AwardEditModel awardModel = model as AwardEditModel;
            // The cast is needed because every builder below takes an AwardEditModel, so other
            // MVCModelBase types are rejected here.
            if (awardModel == null)
            {
                throw new ArgumentException("CreateRowCreator : model must be of type AwardEditModel");
            }

            IMVCViewFlatTreeRowCreator rowCreator = null;

            // Line models are tried before header models. A node that is neither returns null
            // instead of throwing.
            AwardBasketRowModel itemModel = rowModel as AwardBasketRowModel;
            if (itemModel != null)
            {
                rowCreator = this.CreateLineRowCreator(itemModel, parentRow, awardModel);
            }
            else
            {
                AwardBasketHeaderRowModel headerModel = rowModel as AwardBasketHeaderRowModel;
                if (headerModel != null)
                {
                    rowCreator = this.CreateHeaderLineRowCreator(headerModel, parentRow, awardModel);
                }
            }

            return rowCreator;
        }

        /// <summary>
        /// Factory method to create a row creator
        /// </summary>
        /// <param name="itemModel"></param>
        /// <param name="parentRow"></param>
        /// <param name="awardModel"></param>
        /// <returns></returns>
        private IMVCViewFlatTreeRowCreator CreateLineRowCreator(AwardBasketRowModel itemModel, IMVCViewFlatTreeRowCreator parentRow, AwardEditModel awardModel)
        {
            IMVCViewFlatTreeRowCreator lineRowCreator = null;
            // BuyerItem and its ItemType must be populated, because the type is read with no
            // checks. Only Chapter and GrandTotal get dedicated builders. Every other line type
            // falls through to the plain item builder.
            ItemLineTypeDataContract itemLineType = itemModel.BuyerItem.ItemType.Value.Value;
            if (itemLineType == ItemLineTypeDataContract.Chapter)
            {
                lineRowCreator = CreateChapterRowCreator(itemModel, parentRow, awardModel);
            }
            else if (itemLineType == ItemLineTypeDataContract.GrandTotal)
            {
                lineRowCreator = CreateGrandTotalRowCreator(itemModel, parentRow, awardModel);
            }
            else
            {
                lineRowCreator = CreateItemLineRowCreator(itemModel, parentRow, awardModel);
            }
            return lineRowCreator;
        }

        /// <summary>
        /// Factory method to create a row creator
        /// </summary>
        /// <param name="headerModel"></param>
        /// <param name="parentRow"></param>
        /// <param name="awardModel"></param>
        /// <returns></returns>
        private IMVCViewFlatTreeRowCreator CreateHeaderLineRowCreator(AwardBasketHeaderRowModel headerModel, IMVCViewFlatTreeRowCreator parentRow, AwardEditModel awardModel)
        {
            // Unlike the line builders, the header builder is given no AwardModel, so awardModel
            // is accepted here but not used.
            AwardBaseHeaderRowCreator<AwardBasketHeaderRowModel> awardLineComponents =
                new AwardBaseHeaderRowCreator<AwardBasketHeaderRowModel>()
                {
                    Tag = headerModel,
                    ParentRow = parentRow
                };
            return awardLineComponents;
        }

        /// <summary>
        /// Factory method to create a row creator for a chapter
        /// </summary>
        /// <param name="itemModel"></param>
        /// <param name="parentRow"></param>
        /// <param name="awardModel"></param>
        /// <returns></returns>
        private IMVCViewFlatTreeRowCreator CreateChapterRowCreator(AwardBasketRowModel itemModel, IMVCViewFlatTreeRowCreator parentRow, AwardEditModel awardModel)
        {
            // Each line builder keeps the row model as Tag and the shared award model, so the same
            // AwardEditModel instance is reachable from every line of the table.
            AwardBaseChapterLineRowCreator<AwardBasketRowModel> awardLineComponents =
                new AwardBaseChapterLineRowCreator<AwardBasketRowModel>()
                {
                    Tag = itemModel,
                    ParentRow = parentRow,
                    AwardModel = awardModel
                };
            return awardLineComponents;
        }

        /// <summary>
        /// Factory method to create a row creator for a grand total
        /// </summary>
        /// <param name="itemModel"></param>
        /// <param name="parentRow"></param>
        /// <param name="awardModel"></param>
        /// <returns></returns>
        private IMVCViewFlatTreeRowCreator CreateGrandTotalRowCreator(AwardBasketRowModel itemModel, IMVCViewFlatTreeRowCreator parentRow, AwardEditModel awardModel)
        {
            AwardBaseGrandTotalLineRowCreator<AwardBasketRowModel> awardLineComponents =
                new AwardBaseGrandTotalLineRowCreator<AwardBasketRowModel>()
                {
                    Tag = itemModel,
                    ParentRow = parentRow,
                    AwardModel = awardModel
                };
            return awardLineComponents;
        }

        /// <summary>
        /// Factory method to create a row creator for an item line
        /// </summary>
        /// <param name="itemModel"></param>
        /// <param name="parentRow"></param>
        /// <param name="awardModel"></param>
        /// <returns></returns>
        private IMVCViewFlatTreeRowCreator CreateItemLineRowCreator(AwardBasketRowModel itemModel, IMVCViewFlatTreeRowCreator parentRow, AwardEditModel awardModel)
        {
            AwardBaseItemLineRowCreator<AwardBasketRowModel> lineRowCreator =
                new AwardBaseItemLineRowCreator<AwardBasketRowModel>()
                {
                    Tag = itemModel,
                    ParentRow = parentRow,
                    AwardModel = awardModel
                };
            return lineRowCreator;
        }
    }
}
