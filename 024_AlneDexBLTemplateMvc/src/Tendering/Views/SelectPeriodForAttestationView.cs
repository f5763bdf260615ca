/*
 * Concrete attestation period selection view that adds nothing to its base.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
    public class SelectPeriodForAttestationView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.SelectPeriodForAttestationViewGenerated
    {
        
    }
}
