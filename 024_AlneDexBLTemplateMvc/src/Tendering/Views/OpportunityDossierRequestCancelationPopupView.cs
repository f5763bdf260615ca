/*
 * Concrete cancellation request popup; it adds nothing to the form and content table binding of
 * its generated base.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    
    public class OpportunityDossierRequestCancelationPopupView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.OpportunityDossierRequestCancelationPopupViewGenerated
    {
    }
}
