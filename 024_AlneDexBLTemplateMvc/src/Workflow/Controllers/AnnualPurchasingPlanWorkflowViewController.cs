/*
 * Customizes the generated workflow view for an annual purchasing plan by keeping the plan's
 * procedure team and the view's Model.Team in step. It changes the team through the tendering and
 * workflow support services and re-renders the team configuration table straight to the response.
 * The partial-refresh actions write HTML through a text writer and return an EmptyResult. The
 * element overrides set enablement from the IsEditable and IsEnabled flags, build translated step
 * and hook labels, and lay workflow tables out in rows of three. OnBeforeInitializeElements copies
 * the plan's team into Model.Team so the element code reads the plan's team.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using AlneDex.BLTemplate.Services.Contracts.Constants;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.Web.UI;
using System.ComponentModel;
using System;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Marketplace.Workflow.Models;
using AlneDex.Services.Marketplace.Contracts.Workflow;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System.Linq;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Messages;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.WorkflowSupport;
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.App.Models;

namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers
{
	public class AnnualPurchasingPlanWorkflowViewController : AnnualPurchasingPlanWorkflowViewControllerGenerated
	{

		#region Action Methods

		/// <summary>
		/// Loads the parent edit model by the parent's model key and copies the current team into
		/// both its plan and its own Team, so the parent and this view agree. It then rebuilds the
		/// table, moves any pending parent messages into the panel, and renders the table.
		/// </summary>
		protected override ActionResult RefreshTaskOwnerInternal()
		{
			var annualPurchasingPlan = GetModelInstance<AnnualPurchasingPlanEditModel>(Model.ParentModel.ModelKey.Value);
			annualPurchasingPlan.CurrentAnnualPurchasingPlan.Value.Team.Value = Model.Team.Value;

			annualPurchasingPlan.Team.Value = Model.Team.Value;
			
			InitializeTeamConfigurationTableElement();
		
			if (Model.ParentModel != null && Model.ParentModel.Messages != null &&
			    Model.ParentModel.Messages.Count > 0)
			{
				foreach (var message in Model.ParentModel.Messages)
				{
					AddMessageToPanel(message.MessageType, message.Text);
				}
				// Clearing the list means the same messages are not added again on a later
				// refresh.
				Model.ParentModel.Messages = null;
			}


			// The table HTML goes straight to the response, so the EmptyResult adds nothing of its
			// own.
			using (var htmlTextWriter = CreateHtmlTextWriter())
            {
                _tblTeamConfigurationTable.Render(htmlTextWriter);
				return new EmptyResult();
            }
		}

		/// <summary>
		/// Does nothing unless a team id was posted. It asks the tendering service to assign that
		/// team to the plan, reloads the assigned team with its workflows, updates the model and
		/// available list, recomputes the alert flag, re-renders the table and refreshes the parent
		/// toolbar.
		/// </summary>
		protected override ActionResult UpdateViewStatusInternal()
		{
            if (UpdateViewStatusTeamId != null)
            {
                long teamId = UpdateViewStatusTeamId.Value;

                using (TenderingServiceClient service = new TenderingServiceClient())
                {
                    var request = new ChangeAPPTeamRequestMessage(CurrentUserContext);
                    request.ProcedureTeamId = teamId;
                    request.APPId = Model.CurrentAnnualPurchasingPlan.Value.Id.Value.Value;
                    request.PPI = Model.CurrentAnnualPurchasingPlan.Value.PPI.Value;
                    var response = service.ChangeAPPTeam(request);

                    // The id the service returns replaces the requested one, so the reload and the
                    // duplicate check below use the team actually assigned.
                    teamId = response.ProcedureTeamId;
                }

                using (WorkflowSupportServiceClient service = new WorkflowSupportServiceClient())
                {
                    var request = new GetProcedureTeamToRepeatersRequestMessage(CurrentUserContext);
                    request.ProcedureTeamId = teamId;
                    var response = service.GetProcedureTeamToRepeaters(request);

                    // The team returned with its repeaters is adapted into the view's team model;
                    // Model.Team and the plan's Team then point at the same value.
                    Model.Team.Value = ProcedureTeamsModelsAdapter.Transform(null, response.ProcedureTeam);
                }
                
                Model.CurrentAnnualPurchasingPlan.Value.Team.Value = Model.Team.Value;
                // The team is appended to the selectable list only when no entry has the same id,
                // so repeated changes to the same team add no duplicate options.
                if (!Model.AvailableTeams.Value.Exists(t => t.Value.Id.Value == teamId))
                {
                    Model.AvailableTeams.Value.AddChildNode(new ProcedureTeamModelValueNode(Model.CurrentAnnualPurchasingPlan.Value.Team.Value));
                }
                // Refresh Model.ShowTeamAlert
                Model.ShowTeamAlert.Value = DossierHelper.ValidateTeamsAreaAlert(Model.Team.Value, CurrentUserContext.UserCode, Model.CurrentAnnualPurchasingPlan.Value.ProfileDocUniqueName.Value,AlneDex.Services.Marketplace.Contracts.ProcedureTeams.PermissionLevelsDataContract.Edit);


                // The table is rebuilt only after the model holds the new team, so the rendered
                // rows show the new team's workflows.
                InitializeTeamConfigurationTableElement();


                using (var htmlTextWriter = CreateHtmlTextWriter())
                {
                    _tblTeamConfigurationTable.Render(htmlTextWriter);                    
                }
                // The ActionResult returned here is not used; the call is made only for its effect
                // on the parent.
                RefreshParentToolBar();
            }
            
            return new EmptyResult();
		}

        /// <summary>
        /// The parent model's CurrentControllerName is split on dots and the last segment has
        /// "Controller" removed. For example, "A.B.PlanEditController" becomes "PlanEdit".
        /// RefreshToolBar is then called on that controller with "App" and the parent model key.
        /// Replace removes every occurrence of "Controller" in the segment, not just a trailing
        /// one.
        /// </summary>
        private ActionResult RefreshParentToolBar()
        {
            var annualPurchasingPlan = GetModelInstance<AnnualPurchasingPlanEditModel>(Model.ParentModel.ModelKey.Value);

            string[] controllerSplit = GetModelInstance(Model.ParentModel.ModelKey.Value).CurrentControllerName.Split('.');
            string controllerName = controllerSplit[controllerSplit.Count() - 1].Replace("Controller", "");
            return CallAction("App", controllerName, "RefreshToolBar", Model.ParentModel.ModelKey.Value);
        }
		#endregion

        /// <summary>
        /// With a team on the plan, the base builds the table and the select and detail link are
        /// then restricted. When IsEditable is false, both are disabled and the link is also
        /// hidden. In every other case, the link follows IsEnabled. Without a team, only the
        /// no-team span is built and written to the output.
        /// </summary>
        public override void InitializeTeamConfigurationTableElement()
        {
            if (Model.CurrentAnnualPurchasingPlan != null && Model.CurrentAnnualPurchasingPlan.HasValue && Model.CurrentAnnualPurchasingPlan.Value.Team.HasValue)
            {
                base.InitializeTeamConfigurationTableElement();

                if (Model.IsEditable != null && Model.IsEditable.HasValue)
                {
                    if (Model.IsEditable.Value == false)
                    {
                        _selTeamSelect.IsEnabled = false;
                        _lnkTeamDetailP3Gen.IsEnabled = false;
                        _lnkTeamDetailP3Gen.IsVisible = new BooleanValueWrapper(false);
                    }
                    else
                    {
                        // The &= keeps any disabled state the base already set; IsEnabled can only
                        // turn the select off, never back on.
                        _selTeamSelect.IsEnabled &= Model.IsEnabled;
                        _lnkTeamDetailP3Gen.IsEnabled = Model.IsEnabled;
                    }
                }
                else
                {
                    _selTeamSelect.IsEnabled &= Model.IsEnabled;
                    _lnkTeamDetailP3Gen.IsEnabled = Model.IsEnabled;
                }
            }
            else
            {
                InitializeNoTeamAvaiableGenElement();
                // Rendering here writes to the response while elements are being initialized, so
                // the span shows even though no table is built.
                using (var htmlTextWriter = CreateHtmlTextWriter())
                {
                    _spnNoTeamAvaiableGen.Render(htmlTextWriter);
                }
            }
        }

        public override void OnBeforeInitializeElements()
		{
			base.OnBeforeInitializeElements();

			// Each wrapper is checked before it is read, so a plan without a team leaves
			// Model.Team as it was.
			if (Model.CurrentAnnualPurchasingPlan != null && Model.CurrentAnnualPurchasingPlan.HasValue && Model.CurrentAnnualPurchasingPlan.Value.Team != null && Model.CurrentAnnualPurchasingPlan.Value.Team.HasValue)
			{
				Model.Team.Value = Model.CurrentAnnualPurchasingPlan.Value.Team.Value;
			}
		}

        /// <summary>
        /// Adds an inline 125px width to the owner lookup's text field when HasFixedSize is true,
        /// and disables the lookup when IsEditable is explicitly false.
        /// </summary>
        public override Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLookup InitializeOwnerUserLookUpElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskModelValueNode tasksItem, int rowIdxTasks, AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskGroupModelValueNode stepsItem, int rowIdxSteps, AlneDex.Mvc.Marketplace.Workflow.Models.ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
        {
            var element = base.InitializeOwnerUserLookUpElement(parent, tasksItem, rowIdxTasks, stepsItem, rowIdxSteps, item, rowIdxWorkflows);
            if (element != null && element.TextField != null && Model.HasFixedSize != null)
            {
                if (Model.HasFixedSize.Value != null && Model.HasFixedSize.Value == true)
                {
                    element.TextField.AddAttributes.Add(new StringValueWrapper("style"), new StringValueWrapper("width:125px"));
                }
            }

            if (Model.IsEditable != null && Model.IsEditable.HasValue && Model.IsEditable.Value == false)
            {                
                element.IsEnabled = false;
            }

            return element;
        }

        /// <summary>
        /// Returns null when the argument is not a template node or holds no value. A subject with
        /// three or more comma-separated fields yields its third field, so "a,b,c,d" gives "c". A
        /// subject with fewer fields is returned whole, and the description is used only when there
        /// is no subject.
        /// </summary>
        protected override StringValueWrapper GetTaskNumberLabel(System.Object arg0)
        {
            var templateNode = arg0 as UserTaskTemplateModelValueNode;
            if (templateNode != null && templateNode.HasValue)
            {

                // The subject holds comma-separated fields; the third one is used as the label
                if (templateNode.Value.Subject.HasValue)
                {
                    if (templateNode.Value.Subject.Value.Split(',').Length > 2)
                    {
                        return new StringValueWrapper(templateNode.Value.Subject.Value.Split(',')[2]);
                    }
                }


                return new StringValueWrapper(templateNode.Value.Subject.HasValue ? templateNode.Value.Subject.Value : templateNode.Value.Description.Value);


            }
            return null;
        }

        /// <summary>
        /// The step caption has the default format "Step {0} - {1} ({2})", filled with the step
        /// order, the translated group type and the approvals required. For example, order 2, type
        /// text "T" and 3 approvals give "Step 2 - T (3)" unless a translation overrides the
        /// format.
        /// </summary>
        public override MVCViewSpan InitializeStep012GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskGroupModelValueNode stepsItem, int rowIdxSteps, AlneDex.Mvc.Marketplace.Workflow.Models.ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
        {
            var element = base.InitializeStep012GenElement(parent, stepsItem, rowIdxSteps, item, rowIdxWorkflows);
            
            string prefixKey = "Marketplace.Workflow.WorkflowGroupType.";
            // The translation key is the prefix plus the enum's ToString name, so each group type
            // needs its own sentence entry.
            string text =Fenlalio.Translator.Services.Contracts.Core.TranslatorManager.GetSentenceValue(prefixKey + stepsItem.Value.Type.Value.ToString(),SentenceTypeDataContract.WordForm);
            
            element.Text = new StringFormatValueWrapper()
            {
                FormatString = new TranslatorValueWrapper()
                {
                    ScreenCode = "BusinessLine.Workflow.ProcedureWorkflowDossierView.spnStep012Gen@@",
                    ScopeCode = SentenceTypeDataContract.SentenceForm,
                    DefaultValue = new StringValueWrapper("Step {0} - {1} ({2})"),
                },
                Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { stepsItem.Value.Order, new StringValueWrapper(text), stepsItem.Value.ApprovalsRequiredForSuccess }),
            };

            return element;
        }

        public override Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeTranslatedProcedureHookLabelElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Workflow.Models.ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
        {
            var element = base.InitializeTranslatedProcedureHookLabelElement(parent, item, rowIdxWorkflows);
            // The key is built from the team's procedure and the hook name, e.g. procedure "P" and
            // hook "H" give "ProcedureProfile_P_Workflow_H_Label". The hook's own label is passed
            // as the default text. This reads Model.Team, so it depends on Model.Team being set.
            element.Text = new StringValueWrapper(getTranslatorValue(
                    String.Format("{0}_{1}_Workflow_{2}_Label", "ProcedureProfile", Model.Team.Value.ProcedureUniqueName.Value , item.Value.ProcedureHookName.Value), item.Value.ProcedureHookLabel.Value
                    ));
            return element;
        }

        /// <summary>
        /// Places one workflow table per hook into divs named DivWorkflowsElement_n, starting a new
        /// div at every third hook and adding a ClearBoth div to the cell after each full group of
        /// three. For example, seven hooks give three divs holding 3, 3 and 1 tables, with clear
        /// divs after the third and sixth.
        /// </summary>
        public override void InitializeWorkflowsElement()
        {          
            var divsList = new System.Collections.Generic.List<MVCViewDiv>();
            int divCounter = -1;
            if (Model.Team.HasValue && Model.Team.Value != null && Model.Team.Value.ApprovalWorkflowHooks.HasValue && Model.Team.Value.ApprovalWorkflowHooks.Value.Any())
            {
                for (int i = 0; i < Model.Team.Value.ApprovalWorkflowHooks.Value.ChildNodesCount; i++)
                {
                    if (i % 3 == 0)
                    {
                        divCounter++;
                        divsList.Add(new MVCViewDiv() { Id = "DivWorkflowsElement_" + divCounter, ChildElements = new MVCViewElementCollection<MVCViewElement>() });
                        _tblTeamConfigurationTableTrDefinedWorkflowRowTdDefinedWorkflowCell.ChildElements.Add(divsList[divCounter]);
                    }
                    // The loop bound comes from Model.Team but each item comes from the plan's
                    // team, so this relies on both holding the same team with the same hook count.
                    var item = Model.CurrentAnnualPurchasingPlan.Value.Team.Value.ApprovalWorkflowHooks.Value[i];
                    MVCViewTable container = InitializeTableWorflowsElement(divsList[divCounter],item, i);
                    divsList[divCounter].ChildElements.Add(container);

                    if (i % 3 == 2)
                    {
                        MVCViewDiv clearDiv = new MVCViewDiv();
                        clearDiv.CssClass = "ClearBoth";
                        _tblTeamConfigurationTableTrDefinedWorkflowRowTdDefinedWorkflowCell.ChildElements.Add(clearDiv);
                    }

                }

            }

        }

        /// <summary>
        /// Builds a component-specific translator wrapper with the code as its screen code and the
        /// given text as its default value, and returns the wrapper's resolved Value.
        /// </summary>
        private string getTranslatorValue(string code, string text)
        {

            return new TranslatorValueWrapper()
            {
                ScreenCode = code,
                ScopeCode = SentenceTypeDataContract.ComponentSpecific,
                DefaultValue = new StringValueWrapper(text),
            }.Value;

        }

	}
}
