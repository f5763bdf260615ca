/*
 * Builds three view elements for the owner-user lookup inside a nested workflows, steps and tasks
 * row: a text box bound to the task template's OwnerLabel, a button that opens a modal
 * owner-selection dialog, and an empty span under an autocomplete lookup entry. Each element's Id
 * embeds the row indexes in the order workflows, steps, tasks, with the lookup index added last
 * for the span. The button and span repeat one pattern: when their Text is a
 * StringFormatValueWrapper, its values are serialized into a data-sentencevalues attribute.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using AlneDex.BLTemplate.Mvc.Workflow.Models;
using AlneDex.Mvc.Marketplace.Workflow.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Forms;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Common.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.DocumentsManager.Helpers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using AlneDex.BLTemplate.Mvc.Workflow.Models.Generated;


namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated
{
    /// <summary>
	/// Generated class for Workflow.AnnualPurchasingPlanWorkflowViewController.
	/// </summary>
	public abstract partial class AnnualPurchasingPlanWorkflowViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Workflow.Models.AnnualPurchasingPlanWorkflowViewModel>
	{
        public virtual MVCViewTextBox InitializeOwnerUserLookUpTextElement( MVCViewElement parent, ApprovalWorkflowTaskModelValueNode tasksItem, int rowIdxTasks, ApprovalWorkflowTaskGroupModelValueNode stepsItem, int rowIdxSteps, ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
        {
        	// A single empty wrapper instance serves as both HelpText and Title of the text box.
        	StringValueWrapper stringValueWrapper1 = new StringValueWrapper("");
        	
        	MVCViewTextBox result;
        	
        	MVCViewElementNodeIdentifier ownerUserLookUpText;
        	
        	// Id and Name share one format, so workflow 1, step 0, task 2 gives
        	// "txtOwnerUserLookUpText_1_0_2" for both.
        	MVCViewTextBox txtOwnerUserLookUpText = new MVCViewTextBox("BusinessLine.Workflow.AnnualPurchasingPlanWorkflowView.txtOwnerUserLookUpText@@@")
				{
					Controller = this,
					Id = string.Format("txtOwnerUserLookUpText_{0}_{1}_{2}", rowIdxWorkflows,rowIdxSteps,rowIdxTasks),
					Name = string.Format("txtOwnerUserLookUpText_{0}_{1}_{2}", rowIdxWorkflows,rowIdxSteps,rowIdxTasks),
					ValueNode = () =>
					{
						// The lambda reads OwnerLabel each time it is invoked, whereas Value below
						// takes it once while the element is being built.
						return tasksItem.Value.Template.Value.OwnerLabel;
					},
					ParentElement = parent,
					HelpText = stringValueWrapper1,
					Title = stringValueWrapper1,
					Value = tasksItem.Value.Template.Value.OwnerLabel,
					MaxLength = 100,
				};
				result = txtOwnerUserLookUpText;
				
				// The checks run left to right and each guards the next, so the label is only
				// reached when the task and template have values; a null or disabled label gets no
				// identifier.
				if(tasksItem.HasValue && tasksItem.Value.Template.HasValue && tasksItem.Value.Template.Value.OwnerLabel != null && tasksItem.Value.Template.Value.OwnerLabel.IsEnabled)
				{
					// The identifier wraps the label node so the model node can be linked to this
					// element.
					ownerUserLookUpText = new MVCViewElementNodeIdentifier(tasksItem.Value.Template.Value.OwnerLabel);
					// The identifier's Name repeats the text box Name, so the model node and the
					// element share one key.
					ownerUserLookUpText.Name = string.Format("txtOwnerUserLookUpText_{0}_{1}_{2}", rowIdxWorkflows,rowIdxSteps,rowIdxTasks);
					tasksItem.Value.Template.Value.OwnerLabel.NodeId = ownerUserLookUpText;
				}
				
				// The text box is returned whether or not an identifier was attached.
				return result;
        }
        
        public virtual MVCViewButton InitializeOwnerUserLookUpButtonElement( MVCViewElement parent, ApprovalWorkflowTaskModelValueNode tasksItem, int rowIdxTasks, ApprovalWorkflowTaskGroupModelValueNode stepsItem, int rowIdxSteps, ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
        {
        	MVCViewButton result;
        	
        	List < object > sentencevalues;
        	
        	StringFormatValueWrapper _text100;
        	
        	// No Text is assigned here, so whether the sentence-values branch runs depends on what
        	// the constructor sets Text to when given null.
        	MVCViewButton btnOwnerUserLookUpButton = new MVCViewButton(null)
				{
					Controller = this,
					Id = string.Format("btnOwnerUserLookUpButton_{0}_{1}_{2}", rowIdxWorkflows,rowIdxSteps,rowIdxTasks),
					ParentElement = parent,
				};
				result = btnOwnerUserLookUpButton;
				
				if(result.Text is StringFormatValueWrapper)
				{
					sentencevalues = new List<object>();
					_text100 = (result.Text as StringFormatValueWrapper);
					// Each wrapper value becomes one entry with an empty key, and an unset value
					// becomes an empty string, so the list matches Values in count and order; "A"
					// followed by an unset value gives [{key:"",value:"A"},{key:"",value:""}].
					foreach(IValueWrapper<string> value in _text100.Values)
					{
						sentencevalues.Add(new
											{ 
												key = string.Empty,
												value = value.HasValue ? value.Value : string.Empty
											});
					}
					// JsonHelper serializes the list for use as an HTML attribute value.
					btnOwnerUserLookUpButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevalues);
				}
				
				// Clicking opens the "DocumentTaskOwner" modal, which calls the Select action of
				// the task owner support controller in this area; Esc does not close it, but the
				// modal close control does.
				btnOwnerUserLookUpButton.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger
				{
					ModalDialogId = "DocumentTaskOwner",
					ScrollBar = false,
					EscClose = false,
					ModalClose = true,
					ShowTitle = true,
					IframeScrollBar = true,
					AreaName = AREA_NAME,
					ControllerName = "TaskEditSelectOwnerAnnualPurchasingPlanTeamSupport",
					ActionName = "Select",
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
						{
							new MVCViewArgument
							{
								// The task id and the workflow hook type are read when the button
								// is built, not when it is clicked.
								Name = "taskId",
								Value = tasksItem.Value.Id
							},
							new MVCViewArgument
							{
								Name = "workflowHookType",
								Value = item.Value.ProcedureHookType
							},
						})});
				
				return result;
        }
        
        public virtual MVCViewSpan InitializeOwnerUserLookUpLookUpAutoCompdummyspanElement( MVCViewElement parent, AlneDex.Mvc.Marketplace.References.Models.UserRefModelValueNode lookUpAutoCompItem, int rowIdxLookUpAutoComp, ApprovalWorkflowTaskModelValueNode tasksItem, int rowIdxTasks, ApprovalWorkflowTaskGroupModelValueNode stepsItem, int rowIdxSteps, ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
        {
        	MVCViewSpan result;
        	
        	List < object > sentencevalues;
        	
        	StringFormatValueWrapper _text101;
        	
        	// The lookup row index follows the three outer indexes, so workflow 1, step 0, task 2
        	// and lookup entry 3 give
        	// "lkpOwnerUserLookUp_1_0_2_acplLookUpAutoComp_spndummyspan_3".
        	MVCViewSpan lkpOwnerUserLookUp_acplLookUpAutoComp_spndummyspan = new MVCViewSpan(null)
				{
					Controller = this,
					Id = string.Format("lkpOwnerUserLookUp_{0}_{1}_{2}_acplLookUpAutoComp_spndummyspan_{3}", rowIdxWorkflows,rowIdxSteps,rowIdxTasks, rowIdxLookUpAutoComp),
					ParentElement = parent,
				};
				result = lkpOwnerUserLookUp_acplLookUpAutoComp_spndummyspan;
				
				// Same sentence-values handling as the button, using the span's own Text.
				if(result.Text is StringFormatValueWrapper)
				{
					sentencevalues = new List<object>();
					_text101 = (result.Text as StringFormatValueWrapper);
					foreach(IValueWrapper<string> value in _text101.Values)
					{
						sentencevalues.Add(new
											{ 
												key = string.Empty,
												value = value.HasValue ? value.Value : string.Empty
											});
					}
					lkpOwnerUserLookUp_acplLookUpAutoComp_spndummyspan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevalues);
				}
				return result;
        }	}
}
