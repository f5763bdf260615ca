// Stand-in for the product's own code: the names of the business-line Tendering service's operations, as the generated controllers
// name them (part 024's buyer dossier workspace grids, whose init calls InitBuyerDossierWorkspaceSpecificAreaGridsModel); each is the
// operation's name as the service's client gives it to its channel.
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    public static class ITenderingOperationsContractNames
    {
        public const string InitBuyerDossierWorkspaceSpecificAreaGridsModelOperation = "BusinessLine.Tendering.InitBuyerDossierWorkspaceSpecificAreaGridsModel";
    }
}
