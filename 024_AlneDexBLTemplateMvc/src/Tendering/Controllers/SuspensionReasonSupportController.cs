/*
 * Handles the modal where a suspension reason is entered for a tendering procedure request, on top
 * of a generated base controller. Edit makes the reason field editable and Cancel closes the
 * modal. Confirm checks the current request step's Request_Suspend action, then hands control back
 * to the opener's procedure edit page to run the suspension.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using System.Linq;
using System.Web.Mvc;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Messages;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class SuspensionReasonSupportController : SuspensionReasonSupportControllerGenerated
    {
        protected override ActionResult CancelInternal()
        {
            return CloseModal();
        }

        /// <summary>
        /// A missing Request_Suspend node counts as enabled because the null chain falls through to
        /// true, while a found node with no Enabled value counts as disabled.
        /// </summary>
        protected override ActionResult ConfirmInternal(FormCollection frmData)
        {
            //get suspension suspended status from step
            bool isSuspendEnabled = Model.CurrentRequestStep.Value.Actions.Value.ChildNodes.Where((StepMetaDataActionModelValueNode InList) => { return InList.Value.Name.Value == "Request_Suspend"; })
                //First 
                ?.FirstOrDefault()
                //If is enabled if executed it shouldn't be enable
                ?.Value.Enabled.Value.GetValueOrDefault(false) ?? true;

            // A disabled action means the suspension already ran, so an error is queued and the
            // generated confirm builds the response instead of the modal closing.
            if (isSuspendEnabled == false)
            {
                Messages.Add(new MVCViewMessage { MessageType = MessageType.Error, Text = new TranslatorValueWrapper
                {
                    ScreenCode = "BusinessLine.Tendering.TenderingMessages.SuspensionAlreadyExecuted",
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Enumeration,
                    DefaultValue = new StringValueWrapper("Suspension already executed.")
                }.Value });
                return base.ConfirmInternal(frmData);
            }
            //Close modal and call openers execute action "SuspendRequest"
            return CloseModalAndCallOpenerAction(_ControllerName: "Tendering", _ActionName: "ProcedureEdit", _ModalAction: "SuspendRequest");
        }
        protected override ActionResult EditInternal()
        {
            // Set before the generated edit builds the view, so the reason can be typed in.
            Model.SuspensionReason.IsEnabled = true;
            return base.EditInternal();
        }
    }
}
