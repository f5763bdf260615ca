/*
 * Adjusts the generated ad-type detail controller: after the base fills the model it forces
 * IsEnabled off, and it stamps each init request with DetailId as TypeId.
 */
using AlneDex.Services.Community.Contracts.Advertising;
using AlneDex.Services.Community.Contracts.Advertising.Generated;

namespace AlneDex.Mvc.Community.Advertising.Controllers
{
    public class AdTypeDetailController : Generated.AdTypeDetailControllerGenerated
    {
        protected override void FillModel(InitAdTypeDetailModelResponseMessage resp)
        {
            base.FillModel(resp);
            // Runs after base.FillModel, so it overrides any value the base set.
            Model.IsEnabled = false;
        }

        protected override void FillInitModelRequestMessage(InitAdTypeDetailModelRequestMessage req)
        {
            // The base fills the request first; TypeId is then set through a cast, which throws if
            // req is not the generated subclass.
            base.FillInitModelRequestMessage(req);
            ((InitAdTypeDetailModelRequestMessageGenerated)req).TypeId = this.DetailId;
        }
    }
}
