/*
 * Saves the ad type held in the model and reports success. Plain save stays on the page, while
 * save-and-return also writes a redirect to the ad type management index before returning an empty
 * result.
 */
using System;
using System.CodeDom.Compiler;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.DataModel;
using AlneDex.Mvc.Community.Advertising.Models;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.DataModel.Log;
using AlneDex.Mvc.Community.Advertising.Controllers.Generated;


namespace AlneDex.Mvc.Community.Advertising.Controllers {
    public class AdTypeEditController : AdTypeEditControllerGenerated {

        /// <summary>
        /// Picks message variant 2 when the model is in the Create perspective and 6 otherwise.
        /// </summary>
        void DisplaySuccessMessage()
        {
            AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.SUCCESS, BuildEntitiesSuccessMessages("Community.Advertising.AdType", "Ad type", (int)(Model.CurrentPerspective == AdTypeEditPerspectiveEnum.Create ? 2 : 6)));
        }

        protected override ActionResult SaveInternal(FormCollection frmData) {
            // Persist runs first, so an exception here skips the success message.
            Model.CurrentType.Value.Persist();
            DisplaySuccessMessage();

            return new EmptyResult();
        }

        protected override ActionResult SaveAndReturnInternal(FormCollection frmData) {
            Model.CurrentType.Value.Persist();
            DisplaySuccessMessage();

            // The redirect is emitted through this writer rather than returned as an action
            // result, which is why an empty result follows.
            using (var writer = CreateHtmlTextWriter())
            {
                WriteRedirectToAction(writer, "Advertising", "AdTypeManagement", "Index", null, false);
            }

            return new EmptyResult();
        }
    }
}
