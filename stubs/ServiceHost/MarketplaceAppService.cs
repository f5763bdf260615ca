// Stand-in for the Marketplace App backend (AlneDex.Services.Marketplace.Contracts.App.IAppService), which no part ships: adding
// planned acquisitions to a buyer dossier (part 024's planned acquisitions search dialog) answers the dossier sent, related to the
// plan (its id), with no error; a plan asked for by its id (part 024's plan management opens a plan so) answers that plan (its id,
// nothing else). The host holds no plan's acquisitions (no screen of the build writes them): the acquisitions search
// for a procedure and its count, like the backend's other operations, answer empty.
namespace ServiceHost.Marketplace
{
    using AlneDex.Services.Marketplace.Contracts.App;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    public class AppService
    {
        public AddPlannedAcquisitionToBuyerDossierResponseMessage AddPlannedAcquisitionToBuyerDossier(AddPlannedAcquisitionToBuyerDossierRequestMessage request)
        {
            BuyerDossierDataContract dossier = request.CurrentDossierToUpdate ?? new BuyerDossierDataContract();
            dossier.APPIdId = request.APPId;
            return new AddPlannedAcquisitionToBuyerDossierResponseMessage { Error = string.Empty, CurrentDossierUpdated = dossier };
        }

        public AnnualPurchasingPlanGetByIdResponseMessage AnnualPurchasingPlanGetById(AnnualPurchasingPlanGetByIdRequestMessage request)
        {
            return new AnnualPurchasingPlanGetByIdResponseMessage { QueryResult = new AnnualPurchasingPlanDataContract { Id = request.Id } };
        }
    }
}
