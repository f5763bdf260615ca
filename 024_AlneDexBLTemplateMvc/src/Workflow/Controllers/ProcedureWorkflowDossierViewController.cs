/*
 * Customizes a generated dossier workflow view. It renders the team configuration table, or a
 * no-team span, straight to an HTML writer, lets the user switch the dossier's procedure team, and
 * adjusts the lookup, label and step elements drawn for each workflow row. A team switch calls the
 * tendering service to change the team, then the workflow-support service to reload it. It then
 * updates Model.DossierTeam and Model.CurrentDossier, re-renders the table and may trigger the
 * approve-button refresh on the procedure edit screen. The element fields used here are filled by
 * the base initializers, so InitializeTeamConfigurationTableElement must run before
 * _tblTeamConfigurationTable is rendered.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Core;
using Fenlalio.CommonLibrary.Common;
using System.Web.UI;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Web;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using AlneDex.Services.Community.Contracts.Context;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.WorkflowSupport;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using Fenlalio.BI.Services.Contracts.Reporting;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Marketplace;
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
using AlneDex.Services.Marketplace.Contracts.Workflow;
using AlneDex.Mvc.Marketplace.Workflow.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.Tendering.Resources;
using AlneDex.Mvc.Marketplace.Tendering.Enums;

namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers
{
	/// <summary>
	/// Overrides hooks of the generated base controller; each override calls the base initializer
	/// first and then edits the element it returns or the model it reads.
	/// </summary>
	public class ProcedureWorkflowDossierViewController : Generated.ProcedureWorkflowDossierViewControllerGenerated
    {
        /// <summary>
        /// Rebuilds the team table, moves any messages queued on the parent model into the message
        /// panel, then writes the table HTML through the writer, which is why the action returns
        /// EmptyResult.
        /// </summary>
        protected override ActionResult RefreshTaskOwnerInternal()
        {
            InitializeTeamConfigurationTableElement();

            if (Model.ParentModel != null && Model.ParentModel.Messages != null && Model.ParentModel.Messages.Count > 0)
            {
                foreach (IMessage message in Model.ParentModel.Messages)
                    AddMessageToPanel(message.MessageType, message.Text);

                // Clearing the list after moving the messages keeps a later refresh from showing
                // them again.
                Model.ParentModel.Messages = null;
            }

            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                // When the dossier has no team, the no-team span was already written inside
                // InitializeTeamConfigurationTableElement before this render.
                _tblTeamConfigurationTable.Render(writer);
                return new EmptyResult();
            }
        }

        /// <summary>
        /// Does nothing unless a team id was posted in UpdateViewStatusTeamId; in that case it only
        /// returns EmptyResult.
        /// </summary>
        protected override ActionResult UpdateViewStatusInternal()
        {
            //##CUSTOMIZATION-BEGIN## : CodeBlock "UpdateViewStatus_01" - if exists will replace the content on generation (if not exists, will add)
            if (UpdateViewStatusTeamId != null)
            {
                long teamId = (long)UpdateViewStatusTeamId;

                using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient teamClient = new Services.Contracts.Tendering.TenderingServiceClient())
                {
                    //. ChangeDossierTeam
                    var changeTeamRequest = new AlneDex.BLTemplate.Services.Contracts.Tendering.ChangeDossierTeamRequestMessage(this.CurrentUserContext);
                    // Requires Model.CurrentDossier to hold a value with a UniqueIdentifier,
                    // because both are dereferenced here without checks.
                    changeTeamRequest.DossierUniqueIdentifier = Model.CurrentDossier.Value.UniqueIdentifier.Value;
                    changeTeamRequest.ProcedureTeamId = teamId;
                    // The change is always sent as coming from the customer side.
                    changeTeamRequest.OriginSide = AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureOriginSideDataContract.Customer;

                    var changeTeamResponse = teamClient.ChangeDossierTeam(changeTeamRequest);

                    // From here on teamId is the id the service returns, not the one requested, so
                    // the reload and the duplicate check below use the team actually assigned.
                    teamId = changeTeamResponse.ProcedureTeamId;
                }

                // GetProcedureTeamToRepeaters
                using (var teamClient = new Services.Contracts.WorkflowSupport.WorkflowSupportServiceClient())
                {
                    var getTeamsRequest = new AlneDex.BLTemplate.Services.Contracts.WorkflowSupport.GetProcedureTeamToRepeatersRequestMessage(this.CurrentUserContext);
                    getTeamsRequest.ProcedureTeamId = teamId;

                    var getTeamsResponse = teamClient.GetProcedureTeamToRepeaters(getTeamsRequest);

                    // The reloaded team contract is turned into a model node with no parent node.
                    Model.DossierTeam.Value = AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamsModelsAdapter.Transform(null, getTeamsResponse.ProcedureTeam);
                }
                // Points the dossier's team and DossierTeam at the same node, so later element
                // initializers read one team.
                Model.CurrentDossier.Value.Team.Value = Model.DossierTeam.Value;
                // Adds the team to the selectable list only when no entry has the same id. For
                // example, with ids 3 and 5 listed, teamId 7 is appended and teamId 5 leaves the
                // list unchanged.
                if (Model.AvaiableTeams.Value.Exists(t => t.Value.Id.Value == teamId) == false)
                {
                    Model.AvaiableTeams.Value.AddChildNode(new AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNode(Model.CurrentDossier.Value.Team.Value));
                }
                // The alert flag is recomputed from the new team, the current user code and the
                // dossier's profile document name.
                Model.ShowTeamAlert.Value = AlneDex.BLTemplate.Mvc.Helpers.DossierHelper.ValidateTeamsAreaAlert(
                Model.CurrentDossier.Value.Team.Value,
                CurrentUserContext.UserCode,
                Model.CurrentDossier.Value.ProfileDocUniqueName.Value);
                // The table is rebuilt from the updated model before rendering, otherwise it would
                // still show the previous team.
                InitializeTeamConfigurationTableElement();

                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    _tblTeamConfigurationTable.Render(writer);
                }

                // Only the first dot-separated segment of ModelKey is used, so "Edit1.Workflow"
                // gives the key "Edit1".
                var modelKeys = Model.ModelKey.Value.Split('.');
                var modelKeysIndex = 0;
                var currentModelKey = modelKeys[modelKeysIndex];

                object modelInstance = GetModelInstance(currentModelKey);

                // The approve button is refreshed only when that top-level model is a
                // ProcedureEditModel, passing the same key to the Tendering/ProcedureEdit action.
                if (modelInstance is AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel)
                    CallAction("Tendering", "ProcedureEdit", "RefreshApproveButton", currentModelKey);
            }
            //##CUSTOMIZATION-END##    

            return new EmptyResult();
        }

        /// <summary>
        /// Builds the table through the base class only when the dossier has a team; otherwise it
        /// builds the no-team span and writes it out immediately.
        /// </summary>
        public override void InitializeTeamConfigurationTableElement()
        {
            if (Model.CurrentDossier != null && Model.CurrentDossier.HasValue && Model.CurrentDossier.Value.Team.HasValue)
            {
                base.InitializeTeamConfigurationTableElement();

                // Only an explicit IsEditable value of false locks the team select and the detail
                // link and hides the link; a missing or true value falls to the else branch.
                if (Model.IsEditable?.HasValue == true && Model.IsEditable.Value == false)
                {
                    _selTeamSelect.IsEnabled = false;
                    _lnkTeamDetailP3Gen.IsEnabled = false;
                    _lnkTeamDetailP3Gen.IsVisible = new BooleanValueWrapper(false);
                }
                else
                {
                    // The &= keeps the select disabled if the base already disabled it, while the
                    // link's enabled state is taken from Model.IsEnabled alone.
                    _selTeamSelect.IsEnabled &= Model.IsEnabled;
                    _lnkTeamDetailP3Gen.IsEnabled = Model.IsEnabled;
                }
            }
            else
            {
                InitializeNoTeamAvaiableGenElement();

                // Rendering happens inside initialization, so every caller of this method writes
                // the span whenever there is no team.
                using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
                {
                    _spnNoTeamAvaiableGen.Render(writer);
                }
            }

        }

        /// <summary>
        /// Copies the dossier's team into DossierTeam before elements are built, since the label
        /// and workflow initializers below read Model.DossierTeam.Value.
        /// </summary>
        public override void OnBeforeInitializeElements()
        {
            base.OnBeforeInitializeElements();
            if (Model.CurrentDossier != null && Model.CurrentDossier.HasValue && Model.CurrentDossier.Value.Team != null && Model.CurrentDossier.Value.Team.HasValue)
            {
                //##CUSTOMIZATION-BEGIN## : CodeBlock "OnBeforeInitializeElements_01" - if exists will replace the content on generation (if not exists, will add)
                Model.DossierTeam.Value = Model.CurrentDossier.Value.Team.Value;
                //##CUSTOMIZATION-END##
            }
        }
        /// <summary>
        /// Adds a fixed 125px width to the lookup's text field when HasFixedSize is true, and
        /// disables the lookup when IsEditable is explicitly false.
        /// </summary>
        public override MVCViewLookup InitializeOwnerUserLookUpElement(MVCViewElement parent, ApprovalWorkflowTaskModelValueNode tasksItem, int rowIdxTasks, ApprovalWorkflowTaskGroupModelValueNode stepsItem, int rowIdxSteps, ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
        {
            //##CUSTOMIZATION-BEGIN## : CodeBlock "InitializeOwnerUserLookUpElement_01" - if exists will replace the content on generation (if not exists, will add)
            var element = base.InitializeOwnerUserLookUpElement(parent, tasksItem, rowIdxTasks, stepsItem, rowIdxSteps, item, rowIdxWorkflows);
            // The null-conditional check skips the style when the base returns no element or no
            // text field.
            if (element?.TextField != null && Model.HasFixedSize != null && Model.HasFixedSize.Value == true)
                element.TextField.AddAttributes.Add(new StringValueWrapper("style"), new StringValueWrapper("width:125px"));
            //##CUSTOMIZATION-END##        
            if (Model.IsEditable?.HasValue == true && Model.IsEditable.Value == false)
                element.IsEnabled = false;
            return element;
        }

        /// <summary>
        /// Returns the third comma-separated part of the task subject when there are at least three
        /// parts, else the whole subject, or the description when there is no subject; anything
        /// that is not a task template node with a value gives null.
        /// </summary>
        protected override StringValueWrapper GetTaskNumberLabel(object arg0)
        {
            //##CUSTOMIZATION-BEGIN## : Method "GetTaskNumberLabel"
            if (arg0 is UserTaskTemplateModelValueNode item && item.HasValue)
            {
                // For example, "A,B,C,D" yields "C" and "A,B" yields "A,B"; the part is not
                // trimmed, so "A, B, C" yields " C".
                if (item.Value.Subject.HasValue && item.Value.Subject.Value.Split(',').Length > 2)
                    return new StringValueWrapper(item.Value.Subject.Value.Split(',')[2]);

                return new StringValueWrapper(item.Value.Subject.HasValue ? item.Value.Subject.Value : item.Value.Description.Value);
            }
            //##CUSTOMIZATION-END##    
            return null;
        }

        /// <summary>
        /// Attaches a JSON list of sentence values to the step span: the step order, the group type
        /// with a translation code under the WorkflowGroupType prefix, and the approvals required;
        /// each missing value becomes an empty string.
        /// </summary>
        public override MVCViewSpan InitializeStep012GenElement(MVCViewElement parent, ApprovalWorkflowTaskGroupModelValueNode stepsItem, int rowIdxSteps, ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
        {
            //##CUSTOMIZATION-BEGIN## : CodeBlock "InitializeStep012GenElement" - if exists will replace the content on generation (if not exists, will add)
            var element = base.InitializeStep012GenElement(parent, stepsItem, rowIdxSteps, item, rowIdxWorkflows);
            var workflowTasksTypes = new List<object>
            {
                new
                {
                    Code = string.Empty,
                    Value = stepsItem.Value.Order.HasValue ? stepsItem.Value.Order.Value.ToString() : string.Empty
                },
                new
                {
                    Code = "Marketplace.Workflow.WorkflowGroupType." + stepsItem.Value.Type.Value.ToString(),
                    Value = stepsItem.Value.Type.HasValue ? stepsItem.Value.Type.Value.ToString() : string.Empty
                },
                new
                {
                    Code = string.Empty,
                    Value = stepsItem.Value.ApprovalsRequiredForSuccess.HasValue ? stepsItem.Value.ApprovalsRequiredForSuccess.Value.ToString() : string.Empty
                }
            };

            // The list is serialized for use as an HTML attribute value.
            element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(workflowTasksTypes);
            // AddIfNew keeps the group-type screen code listed once, even though both step
            // initializers add it for every row.
            IncludedScreenCodes.AddIfNew("Marketplace.Workflow.WorkflowGroupType");
            //##CUSTOMIZATION-END##        
            return element;
        }

        /// <summary>
        /// Same as the three-value step span above, but the list holds only the order and the group
        /// type, with no approvals count.
        /// </summary>
        public override MVCViewSpan InitializeStep01GenElement(MVCViewElement parent, ApprovalWorkflowTaskGroupModelValueNode stepsItem, int rowIdxSteps, ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
        {
            //##CUSTOMIZATION-BEGIN## : CodeBlock "InitializeStep01GenElement" - if exists will replace the content on generation (if not exists, will add)
            var element = base.InitializeStep01GenElement(parent, stepsItem, rowIdxSteps, item, rowIdxWorkflows);
            var workflowTasksTypes = new List<object>
            {
                new
                {
                    Code = string.Empty,
                    Value = stepsItem.Value.Order.HasValue ? stepsItem.Value.Order.Value.ToString() : string.Empty
                },
                new
                {
                    Code = "Marketplace.Workflow.WorkflowGroupType." + stepsItem.Value.Type.Value.ToString(),
                    Value = stepsItem.Value.Type.HasValue ? stepsItem.Value.Type.Value.ToString() : string.Empty
                }
            };

            element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(workflowTasksTypes);
            IncludedScreenCodes.AddIfNew("Marketplace.Workflow.WorkflowGroupType");
            //##CUSTOMIZATION-END##        
            return element;
        }

        public override MVCViewSpan InitializeTranslatedProcedureHookLabelElement(MVCViewElement parent, ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
        {
            //##CUSTOMIZATION-BEGIN## : CodeBlock "InitializeTranslatedProcedureHookLabelElement" - if exists will replace the content on generation (if not exists, will add)
            var element = base.InitializeTranslatedProcedureHookLabelElement(parent, item, rowIdxWorkflows);

            // The translation code is built from the team's procedure name and the hook name, with
            // the hook's own label as the default. For example, procedure "P1" and hook "Award"
            // give "ProcedureProfile_P1_Workflow_Award_Label".
            element.Text = new StringValueWrapper(getTranslatorValue($"ProcedureProfile_{Model.DossierTeam.Value.ProcedureUniqueName.Value}_Workflow_{item.Value.ProcedureHookName.Value}_Label", item.Value.ProcedureHookLabel.Value));

            //##CUSTOMIZATION-END##        
            return element;
        }

        /// <summary>
        /// Lays out the workflow hooks in divs of three tables, placing a ClearBoth div after every
        /// third hook. For example, 7 hooks give divs 0 (hooks 0–2), 1 (3–5) and 2 (6), with
        /// ClearBoth after hooks 2 and 5 only.
        /// </summary>
        public override void InitializeWorkflowsElement()
        {
            //##CUSTOMIZATION-BEGIN## : CodeBlock "InitializeWorkflowsElement" - if exists will replace the content on generation (if not exists, will add)
            List<MVCViewDiv> divsToReturn = new List<MVCViewDiv>();
            // Starting at -1 makes the first increment, at i = 0, produce index 0.
            int divQty = -1;
            if (Model.DossierTeam.Value.ApprovalWorkflowHooks.HasValue)
            {
                for (int i = 0; i < Model.DossierTeam.Value.ApprovalWorkflowHooks.Value.ChildNodesCount; i++)
                {
                    if (i % 3 == 0)
                    {
                        divQty++;
                        divsToReturn.Add(new MVCViewDiv(null) { Id = $"DivWorkflowsElement_{divQty}", ChildElements = new MVCViewElementCollection<MVCViewElement>() });
                        _tblTeamConfigurationTableTrDefinedWorkflowRowTdDefinedWorkflowCell.ChildElements.Add(divsToReturn[divQty]);
                    }
                    var item = Model.DossierTeam.Value.ApprovalWorkflowHooks.Value[i];
                    // When DismissWorkflow is true, the ProposalOpenning hook gets no table but
                    // still counts toward the grouping, so its div holds fewer than three tables.
                    if ((Model.DismissWorkflow.HasValue && Model.DismissWorkflow.Value.Value == true && item.Value.ProcedureHookType.Value == "ProposalOpenning") == false)
                    {
                        // The hook's index in the full list is passed on, not its position inside
                        // the div.
                        var table = InitializeTableWorflowsElement(divsToReturn[divQty], item, i);
                        divsToReturn[divQty].ChildElements.Add(table);
                    }

                    if (i % 3 == 2)
                    {
                        var div = new MVCViewDiv(null);
                        div.CssClass = "ClearBoth";
                        _tblTeamConfigurationTableTrDefinedWorkflowRowTdDefinedWorkflowCell.ChildElements.Add(div);
                    }
                }
            }
            //##CUSTOMIZATION-END##     
        }

        /// <summary>
        /// Resolves a screen-text translation for the code through a TranslatorValueWrapper that
        /// has the given text as its DefaultValue; reading Value performs the lookup.
        /// </summary>
        private string getTranslatorValue(string code, string text)
        {
            var translatorValueWrapper = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper
            {
                ScreenCode = code,
                ScopeCode = SentenceTypeDataContract.ScreenText,
                DefaultValue = new StringValueWrapper(text)
            };

            return translatorValueWrapper.Value;
        }
    }

    //##CUSTOMIZATION-BEGIN## : Code "Class - ProcedureWorkflowDossierViewController"
    //##CUSTOMIZATION-END##        
}
