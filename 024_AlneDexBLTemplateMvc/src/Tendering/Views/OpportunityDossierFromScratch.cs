/*
 * Concrete counterparts of the two from-scratch bases, the main page and its support view. Neither
 * adds members, so each binds exactly the ViewData entries that its generated base reads.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    
    public class OpportunityDossierFromScratchView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.OpportunityDossierFromScratchViewGenerated
    {
    }
    
    public class OpportunityDossierFromScratchSupportViewSupportView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.OpportunityDossierFromScratchSupportViewSupportViewGenerated
    {
    }
}
