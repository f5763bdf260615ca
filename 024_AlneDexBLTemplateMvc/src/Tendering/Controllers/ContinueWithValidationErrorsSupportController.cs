/*
 * Backs a confirmation modal for a comparative analysis state change. Index copies the requested
 * state from IndexState into the model. Confirm then closes the modal and calls
 * ComparativeAnalysisEdit's ChangeState on the opener, passing the model key and that state as the
 * State argument.
 */
using System.Collections.Generic;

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
    public class ContinueWithValidationErrorsSupportController : ContinueWithValidationErrorsSupportControllerGenerated{
#region Properties
#region Pages
#endregion
#endregion
#region Init state region
#region InitModelInternal
#endregion
#region IndexInternal
        protected override ActionResult IndexInternal(){
            // The state has to be stored at Index because Confirm reads it back from the model,
            // not from the posted form, which it ignores.
            Model.ComparativeAnalysisState.Value = IndexState;
            return base.IndexInternal();
        }
#endregion
#endregion
#region Actions
#region Confirm
        /// <summary>
        /// Confirm.
        /// </summary>
        protected override ActionResult ConfirmInternal(FormCollection frmData){

            // The state goes in a dictionary under the name State, so the opener's ChangeState
            // action receives it as a named argument next to the model key.
            return base.CloseModalAndCallOpenerAction(
                        "Tendering",
                        "ComparativeAnalysisEdit",
                        "ChangeState",
                        Model.ModelKey.Value,
                        new Dictionary<string, object>() {
                            { "State" , Model.ComparativeAnalysisState.Value }
                        },
                        false);
        }
#endregion
#endregion
#region CustomizedBehaviours
#endregion
    }
}
