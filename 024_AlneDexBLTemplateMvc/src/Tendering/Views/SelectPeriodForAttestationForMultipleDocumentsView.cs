/*
 * Concrete multi-document attestation period view that adds nothing to its generated base.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
    public class SelectPeriodForAttestationForMultipleDocumentsView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.SelectPeriodForAttestationForMultipleDocumentsViewGenerated
    {
        
    }
}
