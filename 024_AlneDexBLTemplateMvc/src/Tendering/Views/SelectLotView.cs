/*
 * Concrete lot selection view that adds nothing to its generated base.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
    public class SelectLotView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.SelectLotViewGenerated
    {
        
    }
}
