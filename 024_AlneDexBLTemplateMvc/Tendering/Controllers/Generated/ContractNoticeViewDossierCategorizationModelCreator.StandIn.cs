// Stand-in for the product's own code (not in the first commit): the concrete creator of the contract notice view's include of the
// dossier's categorization, which the view's generated controller names, as the procedure edit's creators are written.
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>Uses the generated creator as it is; it only forwards the contract notice view's model.</summary>
    public class ContractNoticeViewDossierCategorizationModelCreator : ContractNoticeViewDossierCategorizationModelCreatorGenerated
    {
        public ContractNoticeViewDossierCategorizationModelCreator(ContractNoticeViewModel parentModel) : base(parentModel)
        {
        }
    }
}
