/*
 * Customizes the generated workflow view controller for a procedure dossier. It renders the team
 * configuration table, or a no-team notice, and rebuilds the team-name, hook and step labels from
 * translated text. When a team is picked, UpdateViewStatusInternal takes that team from the
 * available teams and then reloads it through the workflow support service. It then recomputes the
 * team alert flag, re-renders the table and, for a buyer dossier model, asks the tendering
 * controller to refresh its approve button. The team-name overrides and the hook label read
 * Model.CurrentDossier.Value.Team.Value directly, so a team must already be set when they run.
 */
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated;
using AlneDex.BLTemplate.Services.Contracts.WorkflowSupport;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Workflow;
using AlneDex.Mvc.Marketplace.Workflow.Models;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
using AlneDex.Services.Marketplace.Contracts.Workflow;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers
{
    public class ProcedureWorkflowViewController : ProcedureWorkflowViewControllerGenerated
    {
        /// <summary>
        /// Renders the team table and moves any messages queued on the parent model into this
        /// controller's message panel. Output goes through the writer from CreateHtmlTextWriter,
        /// which is why the action returns an EmptyResult rather than a view.
        /// </summary>
        protected override ActionResult RefreshTaskOwnerInternal()
        {
            this.InitializeTeamConfigurationTableElement();
            if (this.Model.ParentModel != null && this.Model.ParentModel.Messages != null && this.Model.ParentModel.Messages.Count > 0)
            {
                foreach (IMessage msg in this.Model.ParentModel.Messages)
                {
                    this.AddMessageToPanel(msg.MessageType, msg.Text);
                }
                // Clearing the list means the same messages are not added to the panel again on
                // the next refresh.
                this.Model.ParentModel.Messages = null;
            }

            using (var tw = CreateHtmlTextWriter())
            {
                _tblTeamConfigurationTable.Render(tw);
                return new EmptyResult();
            }
        }

        protected override ActionResult UpdateViewStatusInternal()
        {
            // With no posted team id nothing is updated or rendered and an empty result is
            // returned.
            if (UpdateViewStatusTeamId != null)
            {
                //Atualiza o objeto do time para ser usado no Validate da workflow e para exibir os usuários corretos
                var currentTeam = this.Model.CurrentDossier.Value.Team;
                var avaiableTeams = Model.AvaiableTeams.Value;
                // Single throws if no available team has this id, or if more than one does. The
                // value set here is replaced below by the team the service returns.
                currentTeam.Value = avaiableTeams.Single(t => t.Value.Id.Value == UpdateViewStatusTeamId).Value;
                
                using (var client = new WorkflowSupportServiceClient())
                {
                    var request = new GetProcedureTeamToRepeatersRequestMessage(this.CurrentUserContext);
                    request.ProcedureTeamId = UpdateViewStatusTeamId.Value;
                    GetProcedureTeamToRepeatersResponseMessage response = client.GetProcedureTeamToRepeaters(request);
                    // The service's team, transformed with a null first argument, replaces the
                    // dossier team, so the alert check and table rendering below work on that
                    // data.
                    this.Model.CurrentDossier.Value.Team.Value = ProcedureTeamsModelsAdapter.Transform(null, response.ProcedureTeam);
                }

                // The alert flag is derived from the reloaded team, the current user code, the
                // dossier's profile document name and the Read permission level.
                this.Model.ShowTeamAlert.Value = Helpers.DossierHelper.ValidateTeamsAreaAlert(this.Model.CurrentDossier.Value.Team.Value, CurrentUserContext.UserCode, this.Model.CurrentDossier.Value.ProfileDocUniqueName.Value, PermissionLevelsDataContract.Read);

                this.InitializeTeamConfigurationTableElement();

                using (var tw = CreateHtmlTextWriter())
                {
                    _tblTeamConfigurationTable.Render(tw);
                }

                //Atualiza a visualização de Workflow
                String modelKey = Model.ModelKey.Value.Split('.')[0];
                object modelInstance = GetModelInstance(modelKey);

                // Only a buyer dossier edit model gets the approve button refresh. Any other model
                // type gets no follow-up call.
                if (modelInstance is AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditModel)
                {
                    CallAction("Tendering", "BuyerDossierEdit", "RefreshApproveButton", modelKey);
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// When a team is set, the generated table setup runs. Otherwise the no-team span is
        /// initialized and rendered in its place, and the table is not built.
        /// </summary>
        public override void InitializeTeamConfigurationTableElement()
        {
            if (this.Model.CurrentDossier.Value.Team.HasValue)
            {
                base.InitializeTeamConfigurationTableElement();
            }
            else
            {
                this.InitializeNoTeamAvaiableGenElement();
                using (var tw = CreateHtmlTextWriter())
                {
                    _spnNoTeamAvaiableGen.Render(tw);
                }
            }
        }

        public override MVCViewRepeater InitializeWorkflowsHookStepsElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Workflow.Models.ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
        {
            // A hook with no redefined workflow gets an empty, parentless repeater, so no step
            // rows are built for it.
            if (item.Value.RedefinedWorkflow.Value == null)
            {
                var repSteps = new MVCViewRepeater(null);
                return repSteps;
            }
            else{
                return base.InitializeWorkflowsHookStepsElement(parent, item, rowIdxWorkflows);
            }
        }

        /// <summary>
        /// Replaces the base span text with "Step {0} - {1} - ({2})", filled with the order, the
        /// translated group-type label and the approvals required. For example, order 2 with 3
        /// approvals gives "Step 2 - &lt;label&gt; - (3)".
        /// </summary>
        public override MVCViewSpan InitializeStep012GenElement(MVCViewElement parent, ApprovalWorkflowTaskGroupModelValueNode stepsItem, int rowIdxSteps, ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
        {
            MVCViewSpan spn = base.InitializeStep012GenElement(parent, stepsItem, rowIdxSteps, item, rowIdxWorkflows);

            //tooltip
            String prefixCodeM = "Marketplace.Workflow.WorkflowGroupType.";
             
            // The type is nullable. When it has no value, ToString gives an empty string, so the
            // lookup key is just the prefix.
            WorkflowGroupTypeDataContract? groupType = stepsItem.Value.Type.Value;

            var aux = TranslatorManager.GetSentenceValue(prefixCodeM + groupType.ToString(), SentenceTypeDataContract.LABEL);
            spn.Text = new StringFormatValueWrapper()
            {
                FormatString = new TranslatorValueWrapper() { 
                    ScreenCode = "BusinessLine.Workflow.ProcedureWorkflowDossierView.spnStep012Gen@@", 
                    ScopeCode = SentenceTypeDataContract.HINT, 
                    DefaultValue = new StringValueWrapper("Step {0} - {1} - ({2})")
                },
                Values = new CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>()
                {
                    stepsItem.Value.Order,                        
                    new StringValueWrapper(aux), 
                    stepsItem.Value.ApprovalsRequiredForSuccess
                }
            };  

                // The same three values as plain strings, with a missing order or approval count
                // becoming an empty string.
                var i18Tollptip =
                    new List<object>() {
                            new { strSentence = "", strValue = stepsItem.Value.Order.HasValue ? stepsItem.Value.Order.Value.ToString() : "" },
                            new { strSentence = "", strValue = aux },
                            new { strSentence = "", strValue = stepsItem.Value.ApprovalsRequiredForSuccess.HasValue ? stepsItem.Value.ApprovalsRequiredForSuccess.Value.ToString() : "" }
                    };
            
            // The values are stored as JSON in a data attribute, next to the formatted text.
            spn.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(i18Tollptip);         

            return spn;
        }

        public override MVCViewSpan InitializeTranslatedProcedureHookLabelElement(MVCViewElement parent, ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
        {
            MVCViewSpan lbl = base.InitializeTranslatedProcedureHookLabelElement(parent, item, rowIdxWorkflows);

            // The translation code follows the pattern
            // ProcedureProfile_{procedure}_Workflow_{hook}_Label, with the hook's own label as the
            // default. For example, procedure "P1" and hook "Approve" give
            // "ProcedureProfile_P1_Workflow_Approve_Label".
            lbl.Text = new StringValueWrapper(
                getTranslatorValue(string.Format("{0}_{1}_Workflow_{2}_Label", "ProcedureProfile", this.Model.CurrentDossier.Value.Team.Value.ProcedureUniqueName.Value, item.Value.ProcedureHookName.Value)
                , item.Value.ProcedureHookLabel.Value));
            
            return lbl;
        }

        public override void InitializeTeamDetail1P3GenElement()
        {
            base.InitializeTeamDetail1P3GenElement();
            // Both team detail links and the team name span show the name with any UTC suffix
            // removed.
            _lnkTeamDetail1P3Gen.Text = new StringValueWrapper(setTeamName());

        }

        public override void InitializeTeamDetail2P3GenElement()
        {
            base.InitializeTeamDetail2P3GenElement();
            _lnkTeamDetail2P3Gen.Text = new StringValueWrapper(setTeamName());
        }

        public override void InitializeTeamNameElement()
        {
            base.InitializeTeamNameElement();
            _spnTeamName.Text = new StringValueWrapper(setTeamName());
        }

        /// <summary>
        /// If the name contains " (UTC)", everything from its last occurrence onward is cut. So
        /// "Team A (UTC)" becomes "Team A", and "A (UTC) x" also becomes "A". A name without the
        /// suffix is returned unchanged.
        /// </summary>
        private String setTeamName()
        {
            if (this.Model.CurrentDossier.Value.Team.Value.Name.Value.Contains(" (UTC)"))
            {
                int posStart = this.Model.CurrentDossier.Value.Team.Value.Name.Value.LastIndexOf(" (UTC)");
                return this.Model.CurrentDossier.Value.Team.Value.Name.Value.Substring(0, posStart);
            }
            return this.Model.CurrentDossier.Value.Team.Value.Name.Value;
            
        }

        /// <summary>
        /// Wraps the code in a DATAMODEL-scoped translator value with the given text as its default
        /// and returns the resolved Value.
        /// </summary>
        private string getTranslatorValue(string code, string text)
        {
            var tw = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper() 
                { 
                    ScreenCode = code, 
                    ScopeCode = SentenceTypeDataContract.DATAMODEL, 
                    DefaultValue = new StringValueWrapper(text) 
                };

            return tw.Value;
        }

        /// <summary>
        /// A two-part variant, "Step {0} - {1}", with the order and the translated group-type
        /// label. A null label becomes an empty string in the visible text, but the tooltip list
        /// below keeps the label as returned.
        /// </summary>
        public override MVCViewSpan InitializeStep01GenElement(MVCViewElement parent, ApprovalWorkflowTaskGroupModelValueNode stepsItem, int rowIdxSteps, ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
        {
            MVCViewSpan spn = base.InitializeStep01GenElement(parent, stepsItem, rowIdxSteps, item, rowIdxWorkflows);
            
            //tooltip
            String prefixCodeM = "Marketplace.Workflow.WorkflowGroupType.";

            // The key is built by appending stepsItem.Value.Type itself to the prefix, not its
            // inner Value as in the three-part step label.
            var aux = TranslatorManager.GetSentenceValue(prefixCodeM + stepsItem.Value.Type, SentenceTypeDataContract.LABEL);
            spn.Text = new StringFormatValueWrapper()
            {
                FormatString = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Workflow.ProcedureWorkflowView.spnStep01Gen@@", ScopeCode = SentenceTypeDataContract.HINT, DefaultValue = new StringValueWrapper("Step {0} - {1}")},
                Values = new CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>() { stepsItem.Value.Order, new StringValueWrapper(aux != null ? aux : "")}
            };

            var i18Tollptip =
                    new List<object>() {
                            new { strSentence = "", strValue = stepsItem.Value.Order.HasValue ? stepsItem.Value.Order.Value.ToString() : "" },
                            new { strSentence = "", strValue = aux }
                    };

            // The order and label strings go into the same JSON data attribute used by the
            // three-part step label.
            spn.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(i18Tollptip);

            return spn;
        }
    }
}
