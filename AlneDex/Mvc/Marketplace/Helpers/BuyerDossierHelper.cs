// Stand-in for the product's own code: the helper of buyer dossiers that the screens name (part 024's buyer dossier workspace detail,
// the buyer work area): the style class that colours a dossier's base state. The maker's colour of each state is in no file: the
// class named here is the state's own name, one class a state, as the procedure request helper does for a request's.
namespace AlneDex.Mvc.Marketplace.Helpers
{
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    public static class BuyerDossierHelper
    {
        // The style class of a dossier in the base state given ("BuyerDossierState_" and the state's name).
        public static string GetColorBaseStateCSS(BuyerDossierStateDataContract state)
        {
            return "BuyerDossierState_" + state;
        }
    }
}
