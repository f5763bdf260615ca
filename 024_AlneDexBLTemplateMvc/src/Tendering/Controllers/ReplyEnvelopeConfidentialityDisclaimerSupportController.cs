/*
 * Declares a controller with no members of its own, so all its behavior comes from its generated
 * base class.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class ReplyEnvelopeConfidentialityDisclaimerSupportController
        : ReplyEnvelopeConfidentialityDisclaimerSupportControllerGenerated
    {
    }
}
