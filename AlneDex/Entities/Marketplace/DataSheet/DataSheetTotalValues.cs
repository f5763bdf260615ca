// Stand-in for the product's marketplace entities: the price totals of a data sheet part (outline, container, request data) for one lot.
using Fenlalio.CommonLibrary.Entities;

namespace AlneDex.Entities.Marketplace.DataSheet
{
    public class DataSheetTotalValues : BaseEntity
    {
        public string LotCode { get; set; }

        public decimal? CostPriceTotal { get; set; }

        public decimal? CeilingPriceTotal { get; set; }

        public decimal? SalesPriceTotal { get; set; }
    }
}
