// Plain stand-in of the missing procedure profile engine (a runtime of the product that no part holds): the controller of its
// approval task include (the approval of a step's task); the engine's workflow is not rebuilt, so it has no task to show.
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc.TenderingSupport.Controllers
{
    using AlneDex.Mvc.Marketplace;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.TenderingSupport.Models;

    public class ApprovalTaskEditController : MarketplaceControllerBase<ApprovalTaskEditModel>
    {
        public override string ReleaseName => "BusinessLine";

        public override string ViewName => "ApprovalTaskEdit";
    }
}
