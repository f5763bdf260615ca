using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Mvc.Community.Advertising.Models;
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace AlneDex.Mvc.Community.Advertising.Controllers {
    public class AdCampaignDisplayController : AlneDex.Mvc.Community.Advertising.Controllers.Generated.AdCampaignDisplayControllerGenerated {
        /// <summary>
        /// This method allows to invoke logic that should happen after the Init Request.
        /// Should be used as a replacement to the typical Controller Init Action override.
        /// Make sure to call the base as the first instruction of your code.
        /// </summary>
        /// <param name="resp">The InitAdCampaignDisplayModel response instance that comes from the service layer.</param>
        protected override void FillModel(global::AlneDex.Services.Community.Contracts.Advertising.InitAdCampaignDisplayModelResponseMessage resp) {
            // Base runs first so the model is filled before it is locked.
            base.FillModel(resp);
            // Disables the whole model, so the page shows the campaign as read-only.
            this.Model.IsEnabled = false;
        }

        protected override void FillInitModelRequestMessage(global::AlneDex.Services.Community.Contracts.Advertising.InitAdCampaignDisplayModelRequestMessage req) {
            base.FillInitModelRequestMessage(req);
            // Sends the id given to Index; a null id is passed to the service as it stands.
            req.Id = this.IndexId;
        }

    }
}
