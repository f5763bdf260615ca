/*
 * Wraps the generated creator of the questionnaire data sheet model embedded in the negotiation
 * request edit page, passing the parent edit model to its base.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{

    public class NegotiationRequestEditQuestionnaireModelCreator : NegotiationRequestEditQuestionnaireModelCreatorGenerated
    {
        public NegotiationRequestEditQuestionnaireModelCreator(NegotiationRequestEditModel parentModel):
            base(parentModel){}
    }
}
