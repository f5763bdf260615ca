/*
 * Builds the view elements for one task row inside the nested workflow, step and task repeaters of
 * a dossier view: two status images, a task number span, and a table cell that holds owner-user
 * elements. Each builder receives the parent element, the current task, step and workflow items,
 * and their row indices. It composes element ids from the three indices so that elements in
 * different rows get different ids. Image visibility is wrapped in a delegate, so the task's flag
 * is read when the wrapper is evaluated rather than when the element is built.
 */
#pragma warning disable RECS0153
#pragma warning disable RECS0147
#pragma warning disable RECS0145
#pragma warning disable RECS0136
#pragma warning disable RECS0102
#pragma warning disable RECS0082
#pragma warning disable RECS0061
#pragma warning disable RECS0051

namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated
{
	using System;
	using System.Web.Mvc;
	using System.Web.UI;
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.EntitiesBase;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.DataTable;
	using Fenlalio.CommonLibrary.MvcLib.DependencyInjection;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Security;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Utilities;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.InputElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Models;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewModel;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.ReferenceData.Mvc.Extensions;
	using AlneDex.BLTemplate.Mvc.Workflow.Controllers;
	using AlneDex.BLTemplate.Mvc.Workflow.Models;
	using AlneDex.CommonBusiness.Services.Contracts.Entities;
	using AlneDex.Services.Marketplace.Contracts;
	using AlneDex.Mvc.Marketplace.Workflow.Models;
	
	
	public abstract partial class ProcedureWorkflowDossierViewControllerGenerated : BusinessLineControllerBase<global::AlneDex.BLTemplate.Mvc.Workflow.Models.ProcedureWorkflowDossierViewModel>
	{
		
		
		/// <summary>
		/// Returns the image marking a task as executed, attached to the given parent; only the
		/// task item and the three row indices are used here.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeTaskApprovedP2GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskModelValueNode tasksItem, int rowIdxTasks, AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskGroupModelValueNode stepsItem, int rowIdxSteps, AlneDex.Mvc.Marketplace.Workflow.Models.ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
		{
			StringValueWrapper helpText = new StringValueWrapper("This task is approved");
			MVCViewImage result;MVCViewImage image = new MVCViewImage("BusinessLine.Workflow.ProcedureWorkflowDossierView.imgTaskApprovedP2Gen@@@Alt");
			image.Controller = this;
			// Indices appear in the id in the order workflow, step, task, which differs from the
			// parameter order; for example workflow 0, step 2, task 1 gives
			// "imgTaskApprovedP2Gen_0_2_1".
			image.Id = string.Format("imgTaskApprovedP2Gen_{0}_{1}_{2}", rowIdxWorkflows, rowIdxSteps, rowIdxTasks);
			// The delegate re-reads the task's TaskExecuted value on each evaluation, and
			// object.Equals against true means any value other than true hides the image.
			image.IsVisible = new  global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate() {return object.Equals(((AlneDex.Mvc.Marketplace.Workflow.Models.Generated.ApprovalWorkflowTaskModelGenerated)(tasksItem.Value)).TaskExecuted.Value.Value, true);}
			);
			image.Alt = new StringValueWrapper("This task is approved");
			image.ParentElement = parent;
			// One wrapper instance serves as both help text and title, so the two always show the
			// same text.
			image.HelpText = helpText;
			image.Title = helpText;
			// The content URL is generated once, at build time; the cast through the non-generic
			// IValueWrapper is what lets the StringValueWrapper be assigned as an
			// IValueWrapper<string>.
			image.Source = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)(new StringValueWrapper(base.GenerateContentUrl(@"Images\034.png")))));
			result=image;
			return result;
		}
		
		/// <summary>
		/// Same construction as the executed-task image, but visibility follows the task's
		/// IsEnoughtForApproval value and a different icon and id prefix are used.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeEnoughtApproveImageElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskModelValueNode tasksItem, int rowIdxTasks, AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskGroupModelValueNode stepsItem, int rowIdxSteps, AlneDex.Mvc.Marketplace.Workflow.Models.ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
		{
			StringValueWrapper helpText = new StringValueWrapper("This task is enough to approve this step");
			MVCViewImage result;MVCViewImage image = new MVCViewImage("BusinessLine.Workflow.ProcedureWorkflowDossierView.imgEnoughtApproveImage@@@Alt");
			image.Controller = this;
			image.Id = string.Format("imgEnoughtApproveImage_{0}_{1}_{2}", rowIdxWorkflows, rowIdxSteps, rowIdxTasks);
			// As with the executed image, only a value equal to true makes the image visible, and
			// it is re-checked whenever visibility is evaluated.
			image.IsVisible = new  global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate() {return object.Equals(((AlneDex.Mvc.Marketplace.Workflow.Models.Generated.ApprovalWorkflowTaskModelGenerated)(tasksItem.Value)).IsEnoughtForApproval.Value.Value, true);}
			);
			image.Alt = new StringValueWrapper("This task is enough to approve this step");
			image.ParentElement = parent;
			image.HelpText = helpText;
			image.Title = helpText;
			image.Source = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)(new StringValueWrapper(base.GenerateContentUrl(@"Images\bullet_star.png")))));
			result=image;
			return result;
		}
		
		/// <summary>
		/// Returns a span whose text is the task number label derived from the task's Template,
		/// attached to the given parent.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeTaskTextCountElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskModelValueNode tasksItem, int rowIdxTasks, AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskGroupModelValueNode stepsItem, int rowIdxSteps, AlneDex.Mvc.Marketplace.Workflow.Models.ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
		{
			MVCViewSpan span;
			MVCViewSpan newSpan = new MVCViewSpan(null);
			newSpan.Controller = this;
			newSpan.Id = string.Format("spnTaskTextCount_{0}_{1}_{2}", rowIdxWorkflows, rowIdxSteps, rowIdxTasks);
			newSpan.ParentElement = parent;
			span=newSpan;
			span.Text = GetTaskNumberLabel(((AlneDex.Mvc.Marketplace.Workflow.Models.Generated.ApprovalWorkflowTaskModelGenerated)(tasksItem.Value)).Template);
			// Only a format-style label carries separate values; any other text leaves the span
			// without the data-sentencevalues attribute.
			if ((span.Text is StringFormatValueWrapper)) {
				List<object> sentenceValuesList = new  List<object>();
				StringFormatValueWrapper stringFormatValueWrapper = span.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> valueWrapper in stringFormatValueWrapper.Values)
				{
					// Each format value becomes an entry with an empty labelStart and the value as
					// labelEnd, or an empty string when it has no value; values "2" and an empty
					// wrapper give two entries, with labelEnd "2" and "".
					sentenceValuesList.Add(new { labelStart = string.Empty, labelEnd = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
				}
				// The list is serialized in the order of the format values, so entry positions
				// match the placeholders they came from.
				span.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
			}
			return span;
		}
		
		/// <summary>
		/// Returns the lookup cell of a task row, containing the owner-user lookup followed by the
		/// owner-user span.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeTasksTasksCETasksRowLookupAndValidationTasksLookupCellElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskModelValueNode tasksItem, int rowIdxTasks, AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskGroupModelValueNode stepsItem, int rowIdxSteps, AlneDex.Mvc.Marketplace.Workflow.Models.ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
		{
			MVCViewTableCell cell;
			MVCViewTableCell newCell = new MVCViewTableCell(null);
			newCell.Controller = this;
			// For example workflow 1, step 0, task 3 gives
			// "rptTasks_1_0_rpteTasksCE_trTasksRowLookupAndValidation_3_tdTasksLookupCell".
			newCell.Id = string.Format("rptTasks_{0}_{1}_rpteTasksCE_trTasksRowLookupAndValidation_{2}_tdTasksLookupCell", rowIdxWorkflows, rowIdxSteps, rowIdxTasks);
			newCell.ParentElement = parent;
			cell=newCell;
			// The child collection must exist before the Add calls below; the order of those calls
			// fixes the order of the children, lookup first and span second.
			cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// Both children get this cell as their parent, not the outer parent, so they sit
			// inside the cell.
			var tasksLookUpUiElement = InitializeOwnerUserLookUpElement(cell, tasksItem, rowIdxTasks, stepsItem, rowIdxSteps, item, rowIdxWorkflows);
			cell.ChildElements.Add(tasksLookUpUiElement);
			var userTasks = InitializeOwnerUserSpanElement(cell, tasksItem, rowIdxTasks, stepsItem, rowIdxSteps, item, rowIdxWorkflows);
			cell.ChildElements.Add(userTasks);
			return cell;
		}
	}
}
