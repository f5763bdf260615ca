/*
 * Hand-editable subclass of the generated include creator that only forwards the parent model,
 * leaving room to override LoadModel or InitIncludeModel here.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;

    public class BuyerDossierWorkspaceBuyerDossierDetailModelCreator : BuyerDossierWorkspaceBuyerDossierDetailModelCreatorGenerated
    {
        public BuyerDossierWorkspaceBuyerDossierDetailModelCreator(BuyerDossierWorkspaceModel parentModel) : base(parentModel)
        {
        }
    }
}
