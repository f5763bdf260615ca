// Stand-in for the product's own code: the piece of the generated buyer dossier workspace specific area grids
// controller that holds what the first commit's pieces call or override but do not hold.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;

    public abstract partial class BuyerDossierWorkspaceSpecificAreaGridsControllerGenerated
    {
        // The release the screen belongs to (as its siblings' generated pieces name it).
        public override string ReleaseName
        {
            get { return "BusinessLine"; }
        }

        // The opening phases grid's state column: the sentence of the phase's state.
        protected abstract TranslatorValueWrapper GetOpeningPhaseStateLabel(object arg0);

        // The opening phases grid's envelope name column.
        protected abstract StringValueWrapper GetOpeningPhaseEnvelopeNameLabel(object arg0);

        // The e-auction grid's e-auction state column: the sentence of the e-auction's state label.
        protected abstract TranslatorValueWrapper GetEAuctionStateLabel(object arg0);

        // The e-auction grid's request state column: the sentence of the e-auction request's state.
        protected abstract TranslatorValueWrapper GetRequestStateLabel(object arg0);
    }
}
