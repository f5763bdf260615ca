/*
 * Builds, for one envelope row inside one opening-phase row, a container div holding a Refuse
 * button and an Accept button. InitializeDivAcceptRefuseElement creates the div and then calls
 * InitializeRejectEnvelopeElement and InitializeAcceptEnvelopeElement in that order. It passes
 * itself as their parent and forwards the same envelope, phase and row indices. Visibility of the
 * div and of both buttons is computed by delegates that read the current model and controller
 * state. Each button's enabled flag is fixed from the envelope's acceptance state when the button
 * is built. Both buttons send the same four arguments: envelope id and index, phase id and index.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{

    public abstract partial class ProcedureInboxEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureInboxEditModel>
    {
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv InitializeDivAcceptRefuseElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv divElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null);
            divElement.Controller = this;
            // The phase index comes first and the envelope index second, so phase row 2 and
            // envelope row 0 give "divDivAcceptRefuse_2_0". This keeps ids distinct for each phase
            // and envelope pair.
            divElement.Id = string.Format("divDivAcceptRefuse_{0}_{1}", rowIdxOpeningPhases, rowIdxEnvelopes);
            // The delegate captures item, envelopesItem and the controller. It runs whenever
            // visibility is read, not here, so it reflects the model at that moment.
            divElement.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate()
            {
                bool ifStatementResult = false;
                // Any phase state other than SecondOpeningDone leaves the result false, which
                // hides both buttons together with their container.
                if (object.Equals(item.Value.BaseState.Value, AlneDex.Services.Marketplace.Contracts.Tendering.OpeningPhaseStateDataContract.SecondOpeningDone))
                {
                    bool? checkResult = this.Model.AllowAcceptanceStateEnvelopeAfterOpeningPhase.Value;
                    // A null AllowAcceptanceStateEnvelopeAfterOpeningPhase counts as false, so
                    // only the phase Order can then allow acceptance. For example, a null flag
                    // with Order 1 allows it, while a false flag with Order 2 does not.
                    bool acceptanceAllowed = (checkResult.HasValue && checkResult.Value) || object.Equals(item.Value.Order.Value, (int)1);
                    // UserOverrideEnvelopeState must be exactly true; false or null keeps the div
                    // hidden even when acceptance is allowed.
                    if (acceptanceAllowed && object.Equals(this.Model.UserOverrideEnvelopeState.Value, (bool)true))
                    {
                        // Once every model check passes, the final answer depends on whether the
                        // envelope in the previous opening phase is opened.
                        ifStatementResult = this.PreviousOpeningPhaseEnvelopeIsOpened(envelopesItem);
                    }
                }
                return ifStatementResult;
            });
            divElement.ParentElement = parent;
            // A new collection is assigned before the buttons are added, so this div holds only
            // the Refuse button followed by the Accept button, in the order they are added below.
            divElement.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The div itself is passed as the parent, so each button's ParentElement refers to
            // this container rather than to the caller's parent.
            var btnRejectEnvelopeElement = InitializeRejectEnvelopeElement(divElement, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases);
            divElement.ChildElements.Add(btnRejectEnvelopeElement);
            var btnAcceptEnvelopeElement = InitializeAcceptEnvelopeElement(divElement, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases);
            divElement.ChildElements.Add(btnAcceptEnvelopeElement);
            return divElement;
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton InitializeRejectEnvelopeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
            // One wrapper instance serves as help text, title and text, so all three show the same
            // string.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Refuse");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton rejectEnvelope = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.ProcedureInboxEdit.btnRejectEnvelope@@");
            rejectEnvelope.Controller = this;
            // The id uses the same phase-then-envelope order as the container id, for example
            // "btnRejectEnvelope_2_0".
            rejectEnvelope.Id = string.Format("btnRejectEnvelope_{0}_{1}", rowIdxOpeningPhases, rowIdxEnvelopes);
            rejectEnvelope.CssClass = "ElementRightAlignWithImage FenlalioButton RejectButton";
            // The button is hidden while IsUnderDecryptionProcess returns true, whatever its
            // enabled state.
            rejectEnvelope.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate()
            {
                return !this.IsUnderDecryptionProcess();
            });
            // This value is read once at construction, unlike the visibility delegate. Refuse is
            // enabled only for Undefined or Accepted envelopes, so an envelope that is already
            // refused cannot be refused again.
            rejectEnvelope.IsEnabled = object.Equals(envelopesItem.Value.AcceptanceState.Value, AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeAcceptanceStateDataContract.Undefined) || object.Equals(envelopesItem.Value.AcceptanceState.Value, AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeAcceptanceStateDataContract.Accepted);
            rejectEnvelope.ParentElement = parent;
            rejectEnvelope.HelpText = stringValueWrapper;
            rejectEnvelope.Title = stringValueWrapper;
            rejectEnvelope.Text = stringValueWrapper;
            // When Text is a format wrapper, its argument values are serialized into the
            // data-sentencevalues HTML attribute.
            if (rejectEnvelope.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var stringFormatValueWrapperSentenceValues = new System.Collections.Generic.List<object>();
                var stringFormatValueWrapper = rejectEnvelope.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in stringFormatValueWrapper.Values)
                {
                    // Each entry gets an empty Language, and a wrapper without a value contributes
                    // an empty string, so the list keeps one entry per format value.
                    stringFormatValueWrapperSentenceValues.Add(new { Language = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                }
                rejectEnvelope.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringFormatValueWrapperSentenceValues);
            }
            // Clicking opens a 500 by 400 modal on ActOverEnvelopeSupport's Refuse action. The
            // Escape key does not close it, and the modal's own close control does.
            rejectEnvelope.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenNewModalSupportViewTrigger()
            {
                ModalDialogId = "ActOverEnvelopeModal",
                DialogHeight = 400,
                DialogWidth = 500,
                ScrollBar = false,
                EscClose = false,
                ModalClose = true,
                ShowTitle = true,
                IframeScrollBar = true,
                AreaName = AREA_NAME,
                ControllerName = "ActOverEnvelopeSupport",
                ActionName = "Refuse",
                Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection()
                {
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        // These argument names are what the target action receives, so renaming
                        // them here requires matching changes in that action. The Accept trigger
                        // uses the same four names.
                        Name = "envelopeId",
						Value = envelopesItem.Value.Id
                    },
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        Name = "envelopeIndex",
						Value = envelopesItem.Value.EnvelopeIndex
                    },
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        Name = "phaseId",
						Value = item.Value.Id
                    },
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        Name = "phaseIndex",
						Value = item.Value.PhaseIndex
                    }
                }
            });
            return rejectEnvelope;
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton InitializeAcceptEnvelopeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Accept");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton acceptEnvelope = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.ProcedureInboxEdit.btnAcceptEnvelope@@");
            acceptEnvelope.Controller = this;
            // This id follows the same phase-then-envelope pattern, for example
            // "btnAcceptEnvelope_2_0".
            acceptEnvelope.Id = string.Format("btnAcceptEnvelope_{0}_{1}", rowIdxOpeningPhases, rowIdxEnvelopes);
            acceptEnvelope.CssClass = "ElementRightAlignWithImage FenlalioButton AcceptButton";
            acceptEnvelope.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate()
            {
                return !this.IsUnderDecryptionProcess();
            });
            // This mirrors the Refuse rule: Accept is enabled only for Undefined or Refused
            // envelopes, so an envelope that is already accepted cannot be accepted again.
            acceptEnvelope.IsEnabled = object.Equals(envelopesItem.Value.AcceptanceState.Value, AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeAcceptanceStateDataContract.Undefined) || object.Equals(envelopesItem.Value.AcceptanceState.Value, AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeAcceptanceStateDataContract.Refused);
            acceptEnvelope.ParentElement = parent;
            acceptEnvelope.HelpText = stringValueWrapper;
            acceptEnvelope.Title = stringValueWrapper;
            acceptEnvelope.Text = stringValueWrapper;
            // This uses the same data-sentencevalues serialization as the Refuse button.
            if (acceptEnvelope.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var stringFormatValueWrapperSentenceValues = new System.Collections.Generic.List<object>();
                var stringFormatValueWrapper = acceptEnvelope.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in stringFormatValueWrapper.Values)
                {
                    stringFormatValueWrapperSentenceValues.Add(new { Language = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                }
                acceptEnvelope.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringFormatValueWrapperSentenceValues);
            }
            // Unlike Refuse, which opens a modal, Accept calls this controller's
            // AcceptWaitingOffer action directly. The request is an AJAX GET, and the form is
            // blocked until the call returns.
            acceptEnvelope.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
            {
                AreaName = AREA_NAME,
                ControllerName = "ProcedureInboxEdit",
                ActionName = "AcceptWaitingOffer",
                UseAjax = true,
                BlockForm = true,
                Method = System.Web.Mvc.HttpVerbs.Get,
                Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection()
                {
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        Name = "envelopeId",
						Value = envelopesItem.Value.Id
                    },
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        Name = "envelopeIndex",
						Value = envelopesItem.Value.EnvelopeIndex
                    },
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        Name = "phaseId",
						Value = item.Value.Id
                    },
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        Name = "phaseIndex",
						Value = item.Value.PhaseIndex
                    }
                }
            });
            // This is called last, after the trigger is attached, with the key of the
            // AcceptWaitingOffer action. The Refuse button gets no such call.
            base.GetServiceActionConfiguration(new string[] 
            {
                "ProcedureInboxEdit.AcceptWaitingOffer"
            }, acceptEnvelope);
            return acceptEnvelope;
        }
    }
}
