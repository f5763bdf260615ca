// Stand-in for the business-line App backend (AlneDex.BLTemplate.Services.Contracts.App.IAppService), which no part ships: the init of
// the planned acquisition view answers the planned acquisition asked for (its id, nothing else) in a plan of no data, and the init of
// the supplier's plan edit the plan asked for (its id, nothing else; none when none is asked for): the plans and their acquisitions
// are kept by that backend. The backend's other operations answer empty.
namespace ServiceHost.BLTemplate
{
    using AlneDex.BLTemplate.Services.Contracts.App;
    using AlneDex.Services.Marketplace.Contracts.App;

    public class AppService
    {
        public InitAnnualPurchasingPlanEditSupplierModelResponseMessage InitAnnualPurchasingPlanEditSupplierModel(InitAnnualPurchasingPlanEditSupplierModelRequestMessage request)
        {
            return new InitAnnualPurchasingPlanEditSupplierModelResponseMessage
            {
                CurrentAnnualPurchasingPlan = request.Id == null ? null : new AlneDex.Services.Community.Contracts.App.AnnualPurchasingPlanSupplierDataContract { Id = request.Id.Value },
            };
        }

        public InitViewPlannedAcquisitionModelResponseMessage InitViewPlannedAcquisitionModel(InitViewPlannedAcquisitionModelRequestMessage request)
        {
            return new InitViewPlannedAcquisitionModelResponseMessage
            {
                CurrentAnnualPurchasingPlan = new AnnualPurchasingPlanDataContract(),
                CurrentAnnualPurchasingPlanNA = new AnnualPurchasingPlanNADataContract { Id = request.Id },
            };
        }
    }
}
