/*
 * Extends the generated ad zone detail controller so the init request targets the current detail
 * id as its zone, and the filled model always ends up disabled.
 */
using AlneDex.Services.Community.Contracts.Advertising;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Community.Advertising.Controllers.Generated;

namespace AlneDex.Mvc.Community.Advertising.Controllers
{
    public class AdZoneDetailController : AdZoneDetailControllerGenerated
    {
        protected override void FillModel(InitAdZoneDetailModelResponseMessage resp)
        {
            base.FillModel(resp);
            // Runs after the base fill, so this overrides any IsEnabled value taken from the
            // response.
            Model.IsEnabled = false;
        }
        protected override void FillInitModelRequestMessage(InitAdZoneDetailModelRequestMessage req)
        {
            base.FillInitModelRequestMessage(req);
            req.ZoneId = DetailId;
        }
    }
}
