/*
 * Concrete creator for one invited supplier's business card include that adds nothing to its
 * generated base class; its constructor passes the parent model, the supplier node and the index
 * straight through.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public class InvitationConfigurationEditSuppliersEvalIncludeModelCreator : InvitationConfigurationEditSuppliersEvalIncludeModelCreatorGenerated
    {
        public InvitationConfigurationEditSuppliersEvalIncludeModelCreator(InvitationConfigurationEditModel parentModel, InvitedPartiesModelValueNode item, int itemIndex) : base(parentModel, item, itemIndex)
        {
        }
    }
}
