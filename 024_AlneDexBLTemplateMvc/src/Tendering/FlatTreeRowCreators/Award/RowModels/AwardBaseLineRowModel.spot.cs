/*
 * Abstract base for award rows that stand for a single item line. It adds the buyer's and the
 * supplier's line models, the quantity already awarded, the quantity held in an unfinished basket
 * and a selection flag. Subclasses set everything except the flag, which any caller can set.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Award.RowModels
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

    [System.Serializable]
    public abstract class AwardBaseLineRowModel<T> : AwardBaseRowModel<T>, IAwardLineRowModel
        where T : IMVCViewFlatTreeNode 
    {
        public BusinessItemLineModel BuyerItem { get; protected set; }
        public BusinessItemLineModel SupplierItem { get; protected set; }
        /// <summary>
        /// Quantity that is already awarded
        /// </summary>
        public decimal? PreviouslyAwardedQuantity { get; protected set; }
        /// <summary>
        /// Quantity that was entered in the basket, but the basket was not finished yet
        /// </summary>
        public decimal? AlreadyAddedToBasketQuantity { get; protected set; }
        
        /// <summary>
        /// Nullable, so a row can carry no selection value at all, which is distinct from false.
        /// </summary>
        public bool? IsSelected { get; set; }

        protected AwardBaseLineRowModel(T model) : base(model) { }

        /// <summary>
        /// The base is disposed first, then this level's references and quantities are dropped.
        /// IsSelected is not reset.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();

            BuyerItem = null;
            SupplierItem = null;
            PreviouslyAwardedQuantity = null;
            AlreadyAddedToBasketQuantity = null;
        }
    }
}
