// Stand-in for the product's marketplace entities: the container of a procedure's business item outlines, with its totals per lot.
using AlneDex.Entities.Marketplace.DataSheet;

namespace AlneDex.Entities.Marketplace.TenderingSupport
{
    public class BusinessItemOutlineContainer : BusinessItemOutlineContainerGenerated
    {
        /// <summary>
        /// The container's totals for the given lot; none when it keeps none for it.
        /// </summary>
        public DataSheetTotalValues this[string lotCode]
        {
            get { return IDataSheetHelper.GetTotalValues(this.TotalValues, lotCode); }
        }
    }
}
