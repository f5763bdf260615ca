/*
 * Concrete ride display view that adds nothing to its generated base.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
    public class RideDisplayView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.RideDisplayViewGenerated
    {
        
    }
}
