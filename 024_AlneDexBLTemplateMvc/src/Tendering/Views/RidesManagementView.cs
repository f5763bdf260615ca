/*
 * Concrete rides management view that adds nothing to its generated base.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
    public class RidesManagementView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.RidesManagementViewGenerated
    {
        
    }
}
