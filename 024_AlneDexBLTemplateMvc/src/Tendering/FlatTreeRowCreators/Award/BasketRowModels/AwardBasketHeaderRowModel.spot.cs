/*
 * Header row for the basket view of an award. It shows only selected lines in read-only mode, and
 * its child line count is one less than the current analysis's ChildLineCount. Child rows come
 * from TempChilds when it is set; otherwise they are fetched page by page through
 * AwardBasketRowModel.GetAwardBasketItems.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Award.BasketRowModels
{
    using System.Collections.Generic;
    using AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Award.RowModels;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

    [System.Serializable]
    public class AwardBasketHeaderRowModel : AwardBaseHeaderRowModel
    {
        /// <summary>
        /// The getter appends "_BASKET", but the setter stores the raw value. Setting "LOT1"
        /// therefore reads back as "LOT1_BASKET", and writing a read value back would double the
        /// suffix.
        /// </summary>
        public override string Identifier { get { return base.Identifier + "_BASKET"; } set { base.Identifier = value; } }

        public AwardBasketHeaderRowModel(AwardEditModel model) : base(model)
        {
            DisplayOnlySelectedLines = true;
            ReadOnlyMode = true;
            NumberOfChildLines = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode(model.CurrentAnalysis.Value.ChildLineCount.Value.Value - 1);
        }

        public override List<IMVCViewFlatTreeNode> GetChildNodes(AwardEditModel awardModel, MVCViewFlatTreeInfiniteScrollData pagingData)
        {
            List<IMVCViewFlatTreeNode> childRows = null;
            // Pre-filled children are handed out only once and then cleared, so the next call goes
            // to the paged fetch.
            if (TempChilds != null)
            {
                childRows = TempChilds;
                TempChilds = null;
            }
            else
            {
                // Page 0 starts from the first child's identifier, and later pages continue from
                // NextLineToGet.
                string identifier = pagingData.CurrentPageNumber > 0 ? NextLineToGet : FirstChildIdentifier.Value;
                childRows = AwardBasketRowModel.GetAwardBasketItems(identifier, pagingData.PageSize, this, awardModel);
            }
            return childRows;
        }
    }
}
