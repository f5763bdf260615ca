/*
 * Adds nothing to the generated base class: it passes the parent catalog edit model straight to
 * that base, whose LoadModel and empty InitIncludeModel hook it inherits unchanged.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.DataSheetManager.DataSheet.Controllers;
using AlneDex.DataSheetManager.DataSheet.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public class BuyerCatalogEditQuestionnaireModelCreator : BuyerCatalogEditQuestionnaireModelCreatorGenerated {
        
        
        public BuyerCatalogEditQuestionnaireModelCreator(BuyerCatalogEditModel parentModel) 
            : base(parentModel) {
        }
    }
}
