/*
 * Takes the company chosen in the company selection view, stores its id as the current campaign's
 * OwnerId, and then calls CloseModalAndCallOpenerAction with AdCampaignEdit and RefreshCompanies.
 */
using AlneDex.Mvc.Community.Advertising.Controllers.Generated;
using AlneDex.Mvc.Community.Advertising.Models;
using System.Web;
using System.Web.Mvc;

namespace AlneDex.Mvc.Community.Advertising.Controllers
{
    public class CompanySelectionViewSupportController : CompanySelectionViewSupportControllerGenerated
    {
        /// <summary>
        /// Selects a company for campaign ownership.
        /// </summary>
        /// <returns>
        /// An <see cref="EmptyResult" /> object.
        /// </returns>
        protected override ActionResult SelectCompanyInternal()
        {
            // Without a company id, nothing is stored or called, and an empty response is
            // returned.
            if (this.SelectCompanyCompanyId != null)
            {
                this.Model.CurrentCampaign.Value.OwnerId.Value = this.SelectCompanyCompanyId;
                this.CloseModalAndCallOpenerAction(
                    "AdCampaignEdit",
                    "RefreshCompanies");
            }

            return new EmptyResult();
        }
    }
}
