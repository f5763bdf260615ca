/*
 * Concrete request-interest view that adds nothing to its generated base.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
    public class ShowRequestInterestView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.ShowRequestInterestViewGenerated
    {
        
    }
}
