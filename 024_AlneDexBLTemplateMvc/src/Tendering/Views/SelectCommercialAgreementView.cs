/*
 * Concrete commercial agreement selection view that adds nothing to its base.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
    public class SelectCommercialAgreementView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.SelectCommercialAgreementViewGenerated
    {
        
    }
}
