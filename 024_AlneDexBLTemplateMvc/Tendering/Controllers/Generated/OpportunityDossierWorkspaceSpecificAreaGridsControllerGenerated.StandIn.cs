// Stand-in for the product's own code: the piece of the generated supplier's opportunity dossier workspace specific area grids
// controller that holds what the first commit's pieces call or override but do not hold.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;

    public abstract partial class OpportunityDossierWorkspaceSpecificAreaGridsControllerGenerated
    {
        // The e-auction grid's state column: the sentence of the invitation's state label.
        protected abstract TranslatorValueWrapper GetEAuctionStateLabel(object arg0);
    }
}
