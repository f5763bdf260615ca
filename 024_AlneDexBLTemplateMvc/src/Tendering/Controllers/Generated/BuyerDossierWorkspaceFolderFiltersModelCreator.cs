/*
 * Concrete creator that only passes the parent workspace model to the generated base, where all
 * include-loading logic lives.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public class BuyerDossierWorkspaceFolderFiltersModelCreator : BuyerDossierWorkspaceFolderFiltersModelCreatorGenerated
    {
        public BuyerDossierWorkspaceFolderFiltersModelCreator(BuyerDossierWorkspaceModel parentModel)
            : base(parentModel)
        {
        }
    }
}
