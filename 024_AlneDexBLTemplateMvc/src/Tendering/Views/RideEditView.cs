/*
 * Concrete ride edit view that adds nothing to its generated base.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
    public class RideEditView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.RideEditViewGenerated
    {
        
    }
}
