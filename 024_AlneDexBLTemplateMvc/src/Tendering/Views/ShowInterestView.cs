/*
 * Concrete show-interest view that adds nothing to its generated base.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
    public class ShowInterestView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.ShowInterestViewGenerated
    {
        
    }
}
