/*
 * Concrete catalog lot selection view that adds nothing to its base.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
    public class SelectBuyerCatalogLotsView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.SelectBuyerCatalogLotsViewGenerated
    {
        
    }
}
