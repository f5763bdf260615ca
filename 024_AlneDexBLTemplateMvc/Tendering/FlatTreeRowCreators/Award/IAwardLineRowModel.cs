// Stand-in for the award edit's own line row model interface (not in the first commit): what the award tree's line row creators
// and supplier prices cells read of a line (the buyer's and the supplier's item, the quantities already awarded or in the basket,
// its selection).
namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Award
{
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;

    public interface IAwardLineRowModel : IAwardRowModel
    {
        BusinessItemLineModel BuyerItem { get; }

        BusinessItemLineModel SupplierItem { get; }

        decimal? PreviouslyAwardedQuantity { get; }

        decimal? AlreadyAddedToBasketQuantity { get; }

        bool? IsSelected { get; set; }
    }
}
