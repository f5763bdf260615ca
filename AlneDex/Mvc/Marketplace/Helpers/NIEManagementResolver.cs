// Stand-in for the product's own code: the marketplace's resolver of the management screen of a class of its entities, by the class's
// full name, as the opportunity dossier's cancelation popup asks it for the opportunity dossier's (the supplier's dossiers, the
// business line's opportunity dossier management). A class it does not know has no management screen (no URL).
namespace AlneDex.Mvc.Marketplace.Helpers
{
    using Fenlalio.CommonLibrary.MvcLib.Helpers;

    public static class NIEManagementResolver
    {
        public static string GetURL(string className)
        {
            switch (className)
            {
                case "AlneDex.Entities.Marketplace.Tendering.OpportunityDossier":
                    return MVCHelper.CreateUrl("Tendering", "OpportunityDossierManagement", "Index");
                default:
                    return null;
            }
        }
    }
}
