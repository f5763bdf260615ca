/*
 * Subclasses the generated configure-process creator without adding members; the constructor
 * forwards the parent edit model to the base, so every loading step comes from the generated
 * class.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public class BuyerDossierEditBuyerDossierConfigureProcessModelCreator : BuyerDossierEditBuyerDossierConfigureProcessModelCreatorGenerated
    {
        public BuyerDossierEditBuyerDossierConfigureProcessModelCreator(BuyerDossierEditModel parentModel) : base(parentModel)
        {

        }
    }
}
