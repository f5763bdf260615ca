// Stand-in for the product's marketplace entities: the lot codes of data sheets and the totals kept per lot.
using System.Collections.Generic;
using System.Linq;

namespace AlneDex.Entities.Marketplace.DataSheet
{
    public static class IDataSheetHelper
    {
        /// <summary>
        /// The lot code of what belongs to every lot of the procedure.
        /// </summary>
        public const string AllLotsCode = "ALL_LOTS";

        public static bool IsSpecificLot(string lotCode)
        {
            return !string.IsNullOrEmpty(lotCode) && lotCode != AllLotsCode;
        }

        /// <summary>
        /// The totals kept for the given lot; none when there are none for it.
        /// </summary>
        public static DataSheetTotalValues GetTotalValues(IEnumerable<DataSheetTotalValues> totalValues, string lotCode)
        {
            return totalValues == null ? null : totalValues.FirstOrDefault(t => t.LotCode == lotCode);
        }

        /// <summary>
        /// Moves the given totals from one lot's totals to another's; the all-lots totals already hold them and stay.
        /// </summary>
        public static void MoveTotalValues(IEnumerable<DataSheetTotalValues> totalValues, string oldLotCode, string newLotCode, DataSheetTotalValues moved)
        {
            if (IsSpecificLot(oldLotCode))
            {
                Add(GetTotalValues(totalValues, oldLotCode), moved, -1);
            }

            if (IsSpecificLot(newLotCode))
            {
                Add(GetTotalValues(totalValues, newLotCode), moved, 1);
            }
        }

        private static void Add(DataSheetTotalValues target, DataSheetTotalValues moved, int sign)
        {
            if (target == null || moved == null)
            {
                return;
            }

            target.CostPriceTotal = target.CostPriceTotal.GetValueOrDefault() + sign * moved.CostPriceTotal.GetValueOrDefault();
            target.CeilingPriceTotal = target.CeilingPriceTotal.GetValueOrDefault() + sign * moved.CeilingPriceTotal.GetValueOrDefault();
            target.SalesPriceTotal = target.SalesPriceTotal.GetValueOrDefault() + sign * moved.SalesPriceTotal.GetValueOrDefault();
        }
    }
}
