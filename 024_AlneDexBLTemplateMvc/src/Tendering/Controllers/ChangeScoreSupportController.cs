/*
 * Confirming this modal closes it and asks the opener's ComparativeAnalysisEdit controller in the
 * Tendering area to run its RefreshScores action.
 */
using Fenlalio.CommonLibrary;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.BasicValidationRules;
using Fenlalio.CommonLibrary.MvcLib.STS;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class ChangeScoreSupportController : ChangeScoreSupportControllerGenerated{
#region Properties
#region Pages
#endregion
#endregion
#region Init state region
#region InitModelInternal
#endregion
#region IndexInternal
#endregion
#endregion
#region Actions
#region Confirm
        /// <summary>
        /// Confirm.
        /// </summary>
        protected override ActionResult ConfirmInternal(FormCollection frmData) {

            // The posted form is not read here; only the area, controller and action names go to
            // the opener, so the opener's RefreshScores action receives no values from this
            // dialog.
            return base.CloseModalAndCallOpenerAction("Tendering", "ComparativeAnalysisEdit", "RefreshScores");
        }
#endregion
#endregion
#region CustomizedBehaviours
#endregion
    }
}
