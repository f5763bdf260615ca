/*
 * Confirming award creation closes the modal and has its opener call an action identified by the
 * Tendering, AwardEdit and AfterConfirmAwardCreation names; the posted form data is not read.
 */
using AlneDex.Services.Marketplace;
using AlneDex.Services.Marketplace.Contracts.Tendering;

using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class NoFinishedEAuctionSupportController : Generated.NoFinishedEAuctionSupportControllerGenerated
    {
        protected override ActionResult ConfirmAwardCreationInternal(FormCollection frmData)
        {
            return CloseModalAndCallOpenerAction("Tendering", "AwardEdit", "AfterConfirmAwardCreation");
        }
    }
}
