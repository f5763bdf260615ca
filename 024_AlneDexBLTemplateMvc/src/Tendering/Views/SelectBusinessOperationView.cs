/*
 * Concrete business operation selection view that adds nothing to its base.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
    public class SelectBusinessOperationView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.SelectBusinessOperationViewGenerated
    {
        
    }
}
