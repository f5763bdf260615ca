/*
 * Runs a modal editor in which a reply analysis is assessed phase by phase against the phases of
 * its procedure assessment. After model binding, OnAfterModelBinds loads the analysis's Draft
 * assessment as a clone into the working assessment, or starts an empty one, and copies each
 * phase's chosen option name onto the phase nodes. InitializeChoiceElement builds one radio group
 * per phase whose clicks post by Ajax to ProcessChoice, which records or replaces that phase's
 * choice, moves the analysis to the choice's mapped state and re-renders the assessment content.
 * Confirm adds the working assessment to the analysis as its Draft, demotes the earlier Draft to
 * Restartable, saves through the tendering service, then notifies the parent editor and closes.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Common.Documents;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Services.Contracts.Community;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Maps the generated base controller's abstract members onto Model nodes. The working
    /// assessment in Model.CurrentReplyAssessment is kept apart from the analysis's stored list of
    /// assessments until Confirm adds it there.
    /// </summary>
    public class ReplyAssessmentEditController:ReplyAssessmentEditControllerGenerated
    {
        /// <summary>
        /// Reads and writes go through the model's step node, so the current step is kept in the
        /// model rather than in the controller.
        /// </summary>
        public override AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModel CurrentStep
        {
            get
            {
                return Model.CurrentStep.Value;
            }
            set
            {
                Model.CurrentStep.Value = value;
            }
        }
        /// <summary>
        /// The document the procedure-profile base works with is the reply analysis being assessed,
        /// not the assessment itself.
        /// </summary>
        public override AlneDex.Mvc.Marketplace.ProcedureProfile.Models.IProcedureDocumentModel CurrentDocument
        {
            get
            {
                return Model.CurrentReplyAnalysis.Value;
            }
        }
        protected override Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement> ApprovalArea
        {
            get
            {
                return null; //not for assessment edit
            }
        }
        /// <summary>
        /// The setter copies only the string into the model's existing node and keeps the node
        /// instance, so it needs a non-null argument.
        /// </summary>
        public override Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode TaskApprovalModelKey
        {
            get
            {
                return Model.TaskApprovalModelKey;
            }
            set
            {
                Model.TaskApprovalModelKey.Value = value.Value;
            }
        }

        /// <summary>
        /// Printing outputs only the main form.
        /// </summary>
        public override CustomList<MVCViewElement> PrintElements
        {
            get
            {
                return new CustomList<MVCViewElement>() { _frmMainForm };
            }
        }

        #region Initialization
        public override string GetInitActionName()
        {
            return Model.InitAction.ToString();
        }
        /// <summary>
        /// Re-renders the whole main form into the writer from CreateHtmlTextWriter; the using
        /// block disposes the writer once rendering is done.
        /// </summary>
        public override void RefresPageElements()
        {
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _frmMainForm.Render(writer);
            }
        }
        public override void InitializeElements()
        {
            base.InitializeElements();
            // The ViewAssessment perspective opens the same dialog for reading, so the model is
            // disabled after the base has initialized; other perspectives keep what the base set.
            if (Model.CurrentPerspective == ReplyAssessmentEditPerspectiveEnum.ViewAssessment)
            {
                Model.IsEnabled = false;
            }

        }
        #endregion
        #region Actions
        /// <summary>
        /// Both the choice name and the phase name must be present, otherwise nothing changes and
        /// an empty result is returned. Example: phase P1 and choice C2 find phase P1 and its
        /// option C2. The current analysis state is saved, the analysis moves to C2's mapped state,
        /// and an existing reply choice for P1 is overwritten or a new one is added. Then P1's
        /// selected name becomes C2.
        /// </summary>
        protected override ActionResult ProcessChoiceInternal()
        {
            if (ProcessChoiceChoice.IsNotEmpty() && ProcessChoicePhaseUniqueName.IsNotEmpty())
            {
                // Records whether an existing entry for the phase was updated, which decides
                // whether a new entry must be added.
                bool choiceReplaced = false;
                string replyAnalysisState;
                foreach (var assessmentPhase in Model.CurrentProcedureAssessment.AssessmentPhases.Value)
                {
                    if (assessmentPhase.UniqueName.Value == this.ProcessChoicePhaseUniqueName)
                    {
                        foreach (var phaseChoice in assessmentPhase.AssessmentPhaseChoices.Value)
                        {
                            if (phaseChoice.UniqueName.Value == this.ProcessChoiceChoice)
                            {
                                choiceReplaced = false;
                                // The state from before this choice is captured first, so it can
                                // be stored on the reply choice as its previous mapping state once
                                // the state is overwritten on the next line.
                                replyAnalysisState = Model.CurrentReplyAnalysis.State.Value;
                                // This state change also decides which radio groups are enabled on
                                // re-render, because InitializeChoiceElement enables a phase only
                                // when this state is in its available states.
                                Model.CurrentReplyAnalysis.State.Value = phaseChoice.ReplyAnalysisMappingState.Value;
                                // Existing entries are searched only when the analysis already
                                // holds stored assessments; otherwise the code goes straight to
                                // adding a new entry.
                                if (Model.CurrentReplyAnalysis.ReplyAssessment.HasValue)
                                {
                                    foreach (var replyChoice in Model.CurrentReplyAssessment.ReplyAssessmentChoices.Value)
                                    {
                                        // An entry belongs to the phase only when both the phase
                                        // identifier and the phase name match.
                                        if (replyChoice.PhaseUniqueIdentifier.Value == assessmentPhase.UniqueIdentifier.Value
                                            && replyChoice.PhaseUniqueName.Value == assessmentPhase.UniqueName.Value
                                            )//Choice for this phase already exists
                                        {
                                            choiceReplaced = true;
                                            replyChoice.ChoiceUniqueName.Value = phaseChoice.UniqueName.Value;
                                            replyChoice.ChoiceUniqueIdentifier.Value = phaseChoice.UniqueIdentifier.Value;
                                            replyChoice.ReplyPreviousAnalysisMappingState.Value = replyAnalysisState;
                                            assessmentPhase.ReplyAssessmentChoiceUniqueName.Value = phaseChoice.UniqueName.Value;
                                        }
                                    }
                                }
                                // No entry exists for this phase yet, so a new reply choice is
                                // built from the phase and option identifiers and names.
                                if (!choiceReplaced)
                                {
                                    ReplyAssessmentChoiceModelValueNode newReplyAssessmentChoice = new ReplyAssessmentChoiceModelValueNode()
                                    {
                                        Value = new ReplyAssessmentChoiceModel()
                                    };
                                    newReplyAssessmentChoice.ChoiceUniqueIdentifier.Value = phaseChoice.UniqueIdentifier.Value;
                                    newReplyAssessmentChoice.ChoiceUniqueName.Value = phaseChoice.UniqueName.Value;
                                    newReplyAssessmentChoice.PhaseUniqueName.Value = assessmentPhase.UniqueName.Value;
                                    newReplyAssessmentChoice.PhaseUniqueIdentifier.Value = assessmentPhase.UniqueIdentifier.Value;
                                    newReplyAssessmentChoice.ReplyPreviousAnalysisMappingState.Value = replyAnalysisState;
                                    // The choice collection is created on first use so that
                                    // AddChildNode has a list to add to.
                                    if (Model.CurrentReplyAssessment.ReplyAssessmentChoices.Value == null)
                                    {
                                        Model.CurrentReplyAssessment.ReplyAssessmentChoices.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ReplyAssessmentChoiceModelValueNode>();
                                    }
                                    Model.CurrentReplyAssessment.ReplyAssessmentChoices.Value.AddChildNode(newReplyAssessmentChoice);
                                    // Keeping the phase's selected name in step with the reply
                                    // choice drives the Checked state of the radio buttons when
                                    // they are rendered again.
                                    assessmentPhase.ReplyAssessmentChoiceUniqueName.Value = phaseChoice.UniqueName.Value;
                                }
                            }
                        }
                    }
                }

                // The assessment content element is built on demand if this request has not
                // created it, and only that fragment is rendered back to the Ajax caller.
                if (_fdsAssessmentContent == null)
                {
                    InitializeAssessmentContentElement();
                }
                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    _fdsAssessmentContent.Render(writer);
                }


            }
            // The response body is the fragment rendered above, so the action result itself adds
            // nothing.
            return new EmptyResult();
        }

        /// <summary>
        /// Builds one radio group per phase; rowIdxAllPhases keeps ids unique across all phases,
        /// e.g. index 3 gives "rdbgChoice_3".
        /// </summary>
        public override MVCViewRadioButtonGroup InitializeChoiceElement(MVCViewElement parent, AssessmentPhaseModelValueNode item, int rowIdxAllPhases)
        {
            MVCViewRadioButtonGroup rdbgChoice = new MVCViewRadioButtonGroup();
            rdbgChoice.Controller = this;
            rdbgChoice.Id = string.Format("rdbgChoice_{0}", rowIdxAllPhases);
            rdbgChoice.Name = string.Format("rdbgChoice_{0}", rowIdxAllPhases);
            // The value node is supplied through a lambda, so the group reads the phase's current
            // choice name when it binds or renders, not when it is built.
            rdbgChoice.ValueNode = () =>
            {
                return item.ReplyAssessmentChoiceUniqueName;
            };
            // A phase can be chosen only while the analysis's current state is among that phase's
            // available states, so a choice in one phase can enable or disable others.
            rdbgChoice.IsEnabled = item.Value.AssessmentPhaseAvailableStates.Value.Exists(o =>
            {
                return o.State.Value == Model.CurrentReplyAnalysis.State.Value;
            });
            rdbgChoice.ParentElement = parent;
            // A click posts by Ajax to Tendering/ReplyAssessmentEdit/ProcessChoice with the
            // selected radio value as "choice" and this phase's name as "phaseUniqueName". The
            // element lambda reads the value when the click happens.
            rdbgChoice.OnClick.Add(new MVCViewElementCallActionTrigger(new string[] { "Tendering", "ReplyAssessmentEdit", "ProcessChoice", HttpVerbs.Post.ToString() })
            {
                UseAjax = true,
                Method = HttpVerbs.Post,
                Arguments = new MVCViewArgumentCollection(new[]
                {
                    new MVCViewArgument(){Name="choice", Value=new MVCViewFormElementArgumentValue(){Element=()=>{return rdbgChoice;}} },
                    new MVCViewArgument(){Name="phaseUniqueName",Value=item.UniqueName}
                })
            });

            // One radio button per option of the phase: the label is the translated text, the
            // value is the option's unique name, and it is checked when the phase's chosen name
            // equals that name.
            rdbgChoice.ItemCreator = new MVCViewRadioButtonValueNodeCollectionCreator<AssessmentPhaseChoiceModelValueNode, AssessmentPhaseChoiceModel>(
                item.Value.AssessmentPhaseChoices, new MVCViewRadioButtonValueNodeCreator<AssessmentPhaseChoiceModelValueNode, AssessmentPhaseChoiceModel>((AssessmentPhaseChoiceModelValueNode choiceItem) =>
            {
                return new MVCViewRadioButton()
                {
                    Text = choiceItem.Value.TranslatedLabel,
                    Value = choiceItem.Value.UniqueName,
                    Checked = item.Value.ReplyAssessmentChoiceUniqueName.HasValue && item.Value.ReplyAssessmentChoiceUniqueName.Value.Equals(choiceItem.Value.UniqueName.Value)

                };
            }));


            //Bind selected to correct value
            if (item.HasValue && !ReferenceEquals(item.Value.ReplyAssessmentChoiceUniqueName, null))
            {
                MVCViewElementNodeIdentifier actualItemIdentifier = new MVCViewElementNodeIdentifier(item.Value.ReplyAssessmentChoiceUniqueName);
                actualItemIdentifier.Name = "rdbgChoice@";
                item.Value.ReplyAssessmentChoiceUniqueName.NodeId = actualItemIdentifier;


            }
            // Applies the service action configuration under the key
            // "ReplyAssessmentEdit.ProcessChoice" to the new radio group.
            GetServiceActionConfiguration(new string[] { "ReplyAssessmentEdit.ProcessChoice" }, rdbgChoice);
            return rdbgChoice;
        }
        protected override ActionResult ConfirmInternal(FormCollection frmData)
        {
            // Makes sure the analysis has a list of stored assessments before the working
            // assessment is added to it.
            if (!Model.CurrentReplyAnalysis.ReplyAssessment.HasValue)
            {
                Model.CurrentReplyAnalysis.ReplyAssessment.Value = new NodeBase<ReplyAssessmentModelValueNode>();
            }
            // Stamps the working assessment with its procedure assessment identifier and a
            // snapshot of the analysis state as it stands at confirmation.
            Model.CurrentReplyAssessment.ProcedureAssessmentUniqueIdentifier.Value = Model.CurrentProcedureAssessment.UniqueIdentifier.Value;
            Model.CurrentReplyAssessment.ReplyAnalysisAssessmentState.Value = Model.CurrentReplyAnalysis.State.Value;
            // The working assessment is added only if the list does not already hold it, so
            // confirming again after a failed save does not add it twice.
            if (!Model.CurrentReplyAnalysis.ReplyAssessment.Value.HasChildNode(Model.CurrentReplyAssessment))
            {
                Model.CurrentReplyAnalysis.ReplyAssessment.Value.AddChildNode(Model.CurrentReplyAssessment);
            }
            // When an existing draft is being edited, the working assessment is a clone of it, so
            // the list holds both. The first Draft found, normally the stored original, becomes
            // Restartable, and the next steps make the working assessment the Draft.
            ReplyAssessmentModelValueNode replyAssessmentDraft = Model.CurrentReplyAnalysis.ReplyAssessment.Value.FirstOrDefault(o => o.BaseState.Value == ReplyAssessmentStateDataContract.Draft);
            if (replyAssessmentDraft != null && replyAssessmentDraft.HasValue)
            {
                replyAssessmentDraft.BaseState.Value = ReplyAssessmentStateDataContract.Restartable;
            }
            Model.CurrentReplyAssessment.BaseState.Value = ReplyAssessmentStateDataContract.Draft;

            SaveReplyAssessmentResponseMessage response;
            // The analysis, with the working assessment now inside it, is turned into a service
            // contract and sent with the current user's context; the using block disposes the
            // client after the call.
            using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient serviceClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                SaveReplyAssessmentRequestMessage request = new SaveReplyAssessmentRequestMessage(CurrentUserContext);
                request.ReplyAnalysis = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentReplyAnalysis.Value);
                response = serviceClient.SaveReplyAssessment(request);
            }
            // On failure the model keeps its local, unsaved changes. The dialog stays open and
            // the failure is reported instead of the success message.
            if (response != null && string.IsNullOrEmpty(response.ErrorMessage) && response.Success == true)
            {
                // On success the saved analysis and assessment returned by the service are merged
                // back into the model through Transform, so the model reflects what was stored.
                Model.CurrentReplyAnalysis.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentReplyAnalysis.Value, response.SavedReplyAnalysis);
                Model.CurrentReplyAssessment.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentReplyAssessment.Value, response.CurrentReplyAssessment);
            }
            else
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, (response != null && !string.IsNullOrEmpty(response.ErrorMessage)) ? response.ErrorMessage : "Assessment could not be saved.");
                return new EmptyResult();
            }
            // The parent action receives this popup's model key under "PopupModelKey".
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("PopupModelKey", this.Model.ModelKey.Value);

            // The parent model's type decides which editor's OnReplyAssessmentCommited action is
            // called as the modal closes; any other parent only closes the dialog.
            object parentController = GetModelInstance(this.Model.ParentModelKey.Value);
            if (parentController is ProcedureAssessmentEditModel)
            {
                CloseModalAndCallOpenerAction("Tendering", "ProcedureAssessmentEdit", "OnReplyAssessmentCommited", this.Model.ParentModelKey.Value, parameters, false);
            }
            else if (parentController is ReplyAnalysisEditModel)
            {
                CloseModalAndCallOpenerAction("Tendering", "ReplyAnalysisEdit", "OnReplyAssessmentCommited", this.Model.ParentModelKey.Value, parameters, false);
            }
            else
            {
                Close();
            }
            // The success message is added only on the success path, because failures return
            // earlier.
            AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Info, "Assessment created sussessfully!");

            return new EmptyResult();
        }

        /// <summary>
        /// Runs after the base binding and covers three cases. If a Draft with choices exists, the
        /// working assessment becomes a deep clone of it and each phase takes its choice name from
        /// the matching entry. If a Draft has no choices, the choices and phase selections are
        /// cleared. If there is no Draft, or no list at all, a fresh empty assessment and choice
        /// list are started.
        /// </summary>
        public override void OnAfterModelBinds()
        {
            base.OnAfterModelBinds();
            if (Model.CurrentReplyAnalysis.ReplyAssessment.HasValue)
            {
                var draftReplyAssessment = Model.CurrentReplyAnalysis.ReplyAssessment.Value.FirstOrDefault(o => o.BaseState.Value == ReplyAssessmentStateDataContract.Draft);
                if (draftReplyAssessment != null && draftReplyAssessment.HasValue)
                {
                    Model.CurrentReplyAssessment.Value = draftReplyAssessment.Value.Clone(true);
                    if (draftReplyAssessment.Value.ReplyAssessmentChoices != null && draftReplyAssessment.Value.ReplyAssessmentChoices.HasValue)
                    {
                        foreach (var phase in Model.CurrentProcedureAssessment.AssessmentPhases.Value)
                        {
                            // Each phase is cleared before matching, so a phase with no entry in
                            // the draft shows no selection.
                            phase.ReplyAssessmentChoiceUniqueName.Value = string.Empty;
                            foreach (var replyChoice in draftReplyAssessment.Value.ReplyAssessmentChoices.Value)
                            {
                                if (replyChoice.PhaseUniqueName.Value == phase.UniqueName.Value 
                                    && replyChoice.PhaseUniqueIdentifier.Value == phase.UniqueIdentifier.Value
                                )
                                {
                                    phase.ReplyAssessmentChoiceUniqueName.Value = replyChoice.ChoiceUniqueName.Value;
                                }
                            }
                        }
                    }
                    else
                    {
                        // A draft with no choices still gets an empty choice list so later code
                        // can add to it; the early return skips nothing further but keeps the
                        // clone.
                        Model.CurrentReplyAssessment.ReplyAssessmentChoices.Value = new NodeBase<ReplyAssessmentChoiceModelValueNode>();
                        CleanAssementPhaseChoices();
                        return;
                    }
                }
                else
                {
                    // Stored assessments exist but none is a Draft, so a fresh working assessment
                    // is started and the analysis's stored list is replaced by a new empty list.
                    CleanAssementPhaseChoices();
                    Model.CurrentReplyAssessment.Value = new ReplyAssessmentModel();
                    Model.CurrentReplyAssessment.ReplyAssessmentChoices.Value = new NodeBase<ReplyAssessmentChoiceModelValueNode>();
                    Model.CurrentReplyAnalysis.ReplyAssessment.Value = new NodeBase<ReplyAssessmentModelValueNode>();
                }

            }
            else
            {
                CleanAssementPhaseChoices();
                Model.CurrentReplyAnalysis.ReplyAssessment.Value = new NodeBase<ReplyAssessmentModelValueNode>();
                Model.CurrentReplyAssessment.Value = new ReplyAssessmentModel();
                Model.CurrentReplyAssessment.ReplyAssessmentChoices.Value = new NodeBase<ReplyAssessmentChoiceModelValueNode>();
                // With no stored list, the new working assessment is tied to the current procedure
                // assessment at once, as Confirm does later.
                Model.CurrentReplyAssessment.ProcedureAssessmentUniqueIdentifier.Value = Model.CurrentProcedureAssessment.UniqueIdentifier.Value;

            }
        }

        /// <summary>
        /// Clears the chosen option name on every phase, and does nothing when the procedure
        /// assessment or its phases are missing.
        /// </summary>
        private void CleanAssementPhaseChoices()
        {
            if (Model.CurrentProcedureAssessment.HasValue && Model.CurrentProcedureAssessment.Value.AssessmentPhases.HasValue)
            {
                foreach (var assessmentPhase in Model.CurrentProcedureAssessment.Value.AssessmentPhases.Value)
                {
                    assessmentPhase.ReplyAssessmentChoiceUniqueName.Value = string.Empty;
                }
            }
        }
        #endregion
    }
}
