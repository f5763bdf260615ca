/*
 * Concrete buyer catalog selection view that adds nothing to its base.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
    public class SelectBuyerCatalogView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.SelectBuyerCatalogViewGenerated
    {
        
    }
}
