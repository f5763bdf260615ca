/*
 * Customizes a generated controller for the modal that changes a reply assessment. The init
 * request carries the current user's language, and Index picks the message text by the type of the
 * parent model before running the base index. Index then stores the callback area, controller,
 * action and model key in the model and builds a callback URL from them. Confirm reads those
 * stored callback values back, possibly swapping in the action from an inbox parent, then closes
 * the modal and calls the opener's action.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Client;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Messages;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using AlneDex.BLTemplate.Mvc.Helpers;

using AlneDex.BLTemplate.Services.Contracts.Tendering;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	public class ChangeReplyAssessmentController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ChangeReplyAssessmentControllerGenerated

    {
       
        protected override void FillInitModelRequestMessage(AlneDex.BLTemplate.Services.Contracts.Tendering.InitChangeReplyAssessmentModelRequestMessage req)
        {
            base.FillInitModelRequestMessage(req);
            // Set after the base call, so this value replaces anything the base fills into the
            // language code.
            req.LanguageCode = this.CurrentUserContext.CurrentLanguage;
        }

        protected override ActionResult IndexInternal()
        {
            // A comparative evaluation parent gets the first wording; any other parent, including
            // a null one, gets the second.
            if (Model.ParentModel is ComparativeEvaluationEditModel)
            {
                Model.ChangeReplyAssessmentMessage.Value = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.ChangeReplyAssessmentMessage.Value;
            }
            else
            {
                Model.ChangeReplyAssessmentMessage.Value = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.ChangeReplyAssessmentMessage2.Value;
            }
            ActionResult result = null;
            result = base.IndexInternal();
            // Callback fields are written after the base index runs, so they end up with these
            // values even if the base sets them.
            Model.CallBackUrl = new UrlValueWrapper(
                Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(
                    IndexCallBackModelKey, 
                    AreaName, 
                    IndexCallBackControllerName, 
                    IndexCallBackMethodName));
            // The same four values are also kept as separate fields, which Confirm reads back
            // instead of the URL.
            Model.CallbackAction.Value = IndexCallBackMethodName;
            Model.CallbackArea.Value = AreaName;
            Model.CallbackController.Value = IndexCallBackControllerName;
            Model.CallbackModelKey.Value = IndexCallBackModelKey;
            return result;
        }

        protected override ActionResult ConfirmInternal(FormCollection frmData)
        {
            // Only an inbox parent overrides the callback action; the area, controller and model
            // key stay as Index stored them.
            if (Model.ParentModel is ProcedureInboxEditModel)
            {
                ProcedureInboxEditModel parentModel = Model.ParentModel as ProcedureInboxEditModel;
                Model.CallbackAction.Value = parentModel.ChangeReplyAssessmentCallBackAction.Value;
            }
            // An empty dictionary passes no extra route values to the opener's action.
            return CloseModalAndCallOpenerAction(Model.CallbackArea.Value, Model.CallbackController.Value, Model.CallbackAction.Value, Model.CallbackModelKey.Value, new Dictionary<string, object>(), true);

        }
    }
}
