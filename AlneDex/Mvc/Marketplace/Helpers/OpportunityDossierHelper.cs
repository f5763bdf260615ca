// Stand-in for the product's own code: the helper of a supplier's opportunity dossier screens: the CSS class that colours a
// dossier's state (its state span and coloured bar), one class a state.
namespace AlneDex.Mvc.Marketplace.Helpers
{
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    public static class OpportunityDossierHelper
    {
        public static string GetColorBaseStateCSS(OpportunityDossierStateDataContract state)
        {
            return "OpportunityDossierState_" + state;
        }
    }
}
