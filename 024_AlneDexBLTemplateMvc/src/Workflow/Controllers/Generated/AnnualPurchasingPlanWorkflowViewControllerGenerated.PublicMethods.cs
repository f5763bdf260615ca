/*
 * Builds the part of the annual purchasing plan workflow view that shows the tasks of one approval
 * step, as a tree of view elements. The repeater from InitializeTasksElement makes one element per
 * task. Each element holds a single item, and that item holds one table row. The row has three
 * cells: the first shows two status images and a task-number span, and the second holds an owner
 * lookup and an owner span. The workflow, step and task row indexes are passed down every call so
 * that each element Id is unique. All methods are virtual, so a derived controller can replace any
 * single piece of the tree.
 */
namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Web.Mvc;

	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using AlneDex.Mvc.Marketplace.Workflow.Models;
	using AlneDex.BLTemplate.Mvc.Workflow.Controllers;
	using AlneDex.BLTemplate.Mvc.Workflow.Models;
	using AlneDex.BLTemplate.Services.Contracts;
	
	public abstract partial class AnnualPurchasingPlanWorkflowViewControllerGenerated : BusinessLineControllerBase<AnnualPurchasingPlanWorkflowViewModel>
	{
		#region Public Methods
		/// <summary>
		/// Creates the task repeater for one step of one workflow. Its Id joins the workflow index
		/// and the step index, so workflow 1, step 2 gives "rptTasks_1_2".
		/// </summary>
		public virtual MVCViewRepeater InitializeTasksElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskGroupModelValueNode stepsItem, int rowIdxSteps, AlneDex.Mvc.Marketplace.Workflow.Models.ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
		{
			// ValueNode is given as a lambda, so the repeater reads stepsItem.Value.Tasks each
			// time it asks for its data, not once here.
			var rptTasks = new MVCViewRepeater() 
			{
				Controller = this,
				Id = $"rptTasks_{rowIdxWorkflows}_{rowIdxSteps}",
				ValueNode = () => stepsItem.Value.Tasks,
				ParentElement = parent,
			};
			
			// The repeater calls this delegate once per task, passing the task's row index and
			// value node. The delegate returns a new repeater element built for that row.
			var rptTasksElementCreator = new MVCViewRepeaterElementCreator<ApprovalWorkflowTaskModelValueNode>((rowIdxTasks, tasksItem) =>
			{
				// The element is tied to the repeater and to the row index, which gives it its
				// position in the repeater's output.
				var rptTasksElement = new MVCViewRepeaterElement(rptTasks, rowIdxTasks); 
				rptTasksElement.Controller = this;
				
				
				// The item gets the element as its parent and is also added to the element's
				// Items. The links run both ways, so code walking the tree in either direction
				// finds it.
				var rptTasksItem = new MVCViewRepeaterElementItem(rptTasksElement);
				rptTasksItem.ParentElement = rptTasksElement;
				rptTasksElement.Items.Add(rptTasksItem);
				
				// The inner task index and the outer step and workflow indexes all go down to the
				// row builder, which needs all three to form its Ids.
				var rptTasksTasksCETasksRowLookupAndValidation = InitializeTasksTasksCETasksRowLookupAndValidationElement(rptTasksItem, tasksItem, rowIdxTasks, stepsItem, rowIdxSteps, item, rowIdxWorkflows);
				rptTasksItem.Elements.Add(rptTasksTasksCETasksRowLookupAndValidation);
				
				return rptTasksElement;
			});
			
			// The element-creator pairs the step's task collection node with the per-row delegate,
			// so one repeater element is produced for each task model in that collection.
			rptTasks.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<ApprovalWorkflowTaskModelValueNode, ApprovalWorkflowTaskModel>(stepsItem.Value.Tasks, rptTasksElementCreator);
			// A node identifier is attached only when the step has a value, its task collection
			// exists and that collection is enabled. Otherwise the collection node keeps whatever
			// NodeId it had.
			if (stepsItem.HasValue && stepsItem.Value.Tasks != null && stepsItem.Value.Tasks.IsEnabled)
			{
				var rptTasksId = new MVCViewElementNodeIdentifier(stepsItem.Value.Tasks);
				// The identifier name is the same string as the repeater Id, so the data node and
				// the view element can be matched by name.
				rptTasksId.Name = $"rptTasks_{rowIdxWorkflows}_{rowIdxSteps}";
				stepsItem.Value.Tasks.NodeId = rptTasksId;
			}
						
			return rptTasks;
		}
		
		/// <summary>
		/// Builds the table row for one task. For workflow 0, step 1, task 2 the Id is
		/// "rptTasks_0_1_rpteTasksCE_trTasksRowLookupAndValidation_2", and each cell Id adds a
		/// suffix to it.
		/// </summary>
		public virtual MVCViewTableRow InitializeTasksTasksCETasksRowLookupAndValidationElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskModelValueNode tasksItem, int rowIdxTasks, AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskGroupModelValueNode stepsItem, int rowIdxSteps, AlneDex.Mvc.Marketplace.Workflow.Models.ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
		{
			var rptTasksTasksCETasksRowLookupAndValidation = new MVCViewTableRow() 
			{
				Controller = this,
				Id = $"rptTasks_{rowIdxWorkflows}_{rowIdxSteps}_rpteTasksCE_trTasksRowLookupAndValidation_{rowIdxTasks}",
				ParentElement = parent,
			};
			// The cell collection must exist before the Add calls below. The cells are added in
			// this order: the first cell, the lookup cell, then the third cell.
			rptTasksTasksCETasksRowLookupAndValidation.Cells = new MVCViewTableCellCollection();
			var rptTasksTasksCETasksRowLookupAndValidationCell1 = InitializeTasksTasksCETasksRowLookupAndValidationCell1Element(rptTasksTasksCETasksRowLookupAndValidation, tasksItem, rowIdxTasks, stepsItem, rowIdxSteps, item, rowIdxWorkflows);
			rptTasksTasksCETasksRowLookupAndValidation.Cells.Add(rptTasksTasksCETasksRowLookupAndValidationCell1);
			
			var rptTasksTasksCETasksRowLookupAndValidationTasksLookupCell = InitializeTasksTasksCETasksRowLookupAndValidationTasksLookupCellElement(rptTasksTasksCETasksRowLookupAndValidation, tasksItem, rowIdxTasks, stepsItem, rowIdxSteps, item, rowIdxWorkflows);
			rptTasksTasksCETasksRowLookupAndValidation.Cells.Add(rptTasksTasksCETasksRowLookupAndValidationTasksLookupCell);
			
			var rptTasksTasksCETasksRowLookupAndValidationCell3 = InitializeTasksTasksCETasksRowLookupAndValidationCell3Element(rptTasksTasksCETasksRowLookupAndValidation, tasksItem, rowIdxTasks, stepsItem, rowIdxSteps, item, rowIdxWorkflows);
			rptTasksTasksCETasksRowLookupAndValidation.Cells.Add(rptTasksTasksCETasksRowLookupAndValidationCell3);
			
			return rptTasksTasksCETasksRowLookupAndValidation;
		}
		
		/// <summary>
		/// Builds the first cell of the task row, with the PaddingLeft5 CSS class. It holds the
		/// approved image, the sufficient-approval image and the task-number span, added in that
		/// order.
		/// </summary>
		public virtual MVCViewTableCell InitializeTasksTasksCETasksRowLookupAndValidationCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskModelValueNode tasksItem, int rowIdxTasks, AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskGroupModelValueNode stepsItem, int rowIdxSteps, AlneDex.Mvc.Marketplace.Workflow.Models.ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
		{
			var rptTasksTasksCETasksRowLookupAndValidationCell1 = new MVCViewTableCell() 
			{
				Controller = this,
				Id = $"rptTasks_{rowIdxWorkflows}_{rowIdxSteps}_rpteTasksCE_trTasksRowLookupAndValidation_{rowIdxTasks}_tdCell1",
				CssClass = @"PaddingLeft5",
				ParentElement = parent,
			};
			rptTasksTasksCETasksRowLookupAndValidationCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
			var rptTasksTasksCETasksRowLookupAndValidationCell1TaskApprovedP2Gen = InitializeTaskApprovedP2GenElement(rptTasksTasksCETasksRowLookupAndValidationCell1, tasksItem, rowIdxTasks, stepsItem, rowIdxSteps, item, rowIdxWorkflows);
			rptTasksTasksCETasksRowLookupAndValidationCell1.ChildElements.Add(rptTasksTasksCETasksRowLookupAndValidationCell1TaskApprovedP2Gen);
			
			var rptTasksTasksCETasksRowLookupAndValidationCell1EnoughtApproveImage = InitializeEnoughtApproveImageElement(rptTasksTasksCETasksRowLookupAndValidationCell1, tasksItem, rowIdxTasks, stepsItem, rowIdxSteps, item, rowIdxWorkflows);
			rptTasksTasksCETasksRowLookupAndValidationCell1.ChildElements.Add(rptTasksTasksCETasksRowLookupAndValidationCell1EnoughtApproveImage);
			
			var rptTasksTasksCETasksRowLookupAndValidationCell1TaskTextCount = InitializeTaskTextCountElement(rptTasksTasksCETasksRowLookupAndValidationCell1, tasksItem, rowIdxTasks, stepsItem, rowIdxSteps, item, rowIdxWorkflows);
			rptTasksTasksCETasksRowLookupAndValidationCell1.ChildElements.Add(rptTasksTasksCETasksRowLookupAndValidationCell1TaskTextCount);
			
			return rptTasksTasksCETasksRowLookupAndValidationCell1;
		}
		
		/// <summary>
		/// Builds the image shown when the task has been executed. The visibility delegate reads
		/// tasksItem when it is evaluated, not when the image is built. Its Id puts the three
		/// indexes after the image name, so workflow 0, step 1, task 2 gives
		/// "imgTaskApprovedP2Gen_0_1_2".
		/// </summary>
		public virtual MVCViewImage InitializeTaskApprovedP2GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskModelValueNode tasksItem, int rowIdxTasks, AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskGroupModelValueNode stepsItem, int rowIdxSteps, AlneDex.Mvc.Marketplace.Workflow.Models.ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
		{
			// HelpText and Title share this one wrapper instance. Alt gets a separate wrapper that
			// holds the same text.
			var imgTaskApprovedP2GenAltMappingProperty = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("This task is approved");
			var imgTaskApprovedP2Gen = new MVCViewImage("BusinessLine.Workflow.AnnualPurchasingPlanWorkflowView.imgTaskApprovedP2Gen@@@Alt") 
			{
				Controller = this,
				Id = $"imgTaskApprovedP2Gen_{rowIdxWorkflows}_{rowIdxSteps}_{rowIdxTasks}",
				IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<Boolean?>(() => tasksItem.Value.TaskExecuted.Value.Value == true),
				Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("This task is approved"),
				ParentElement = parent,
				HelpText = imgTaskApprovedP2GenAltMappingProperty,
				Title = imgTaskApprovedP2GenAltMappingProperty,
			};
			// Source is set after the initializer. GenerateContentUrl turns the relative image
			// path into the URL that gets rendered.
			imgTaskApprovedP2Gen.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl("Images\\034.png"));
			return imgTaskApprovedP2Gen;
		}
		
		/// <summary>
		/// Builds the image shown when the task alone is enough to approve its step. Visibility
		/// comes from IsEnoughtForApproval being true, checked lazily the same way as for the
		/// approved image.
		/// </summary>
		public virtual MVCViewImage InitializeEnoughtApproveImageElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskModelValueNode tasksItem, int rowIdxTasks, AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskGroupModelValueNode stepsItem, int rowIdxSteps, AlneDex.Mvc.Marketplace.Workflow.Models.ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
		{
			var imgEnoughtApproveImageAltMappingProperty = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("This task is enough to approve this step");
			var imgEnoughtApproveImage = new MVCViewImage("BusinessLine.Workflow.AnnualPurchasingPlanWorkflowView.imgEnoughtApproveImage@@@Alt") 
			{
				Controller = this,
				Id = $"imgEnoughtApproveImage_{rowIdxWorkflows}_{rowIdxSteps}_{rowIdxTasks}",
				IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<Boolean?>(() => tasksItem.Value.IsEnoughtForApproval.Value.Value == true),
				Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("This task is enough to approve this step"),
				ParentElement = parent,
				HelpText = imgEnoughtApproveImageAltMappingProperty,
				Title = imgEnoughtApproveImageAltMappingProperty,
			};
			// The star bullet image is resolved through GenerateContentUrl, the same way as the
			// approved-task image.
			imgEnoughtApproveImage.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl("Images\\bullet_star.png"));
			return imgEnoughtApproveImage;
		}
		
		/// <summary>
		/// Builds the span that shows the task's number label. Its Id follows the same index
		/// pattern as the two images, for example "spnTaskTextCount_0_1_2".
		/// </summary>
		public virtual MVCViewSpan InitializeTaskTextCountElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskModelValueNode tasksItem, int rowIdxTasks, AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskGroupModelValueNode stepsItem, int rowIdxSteps, AlneDex.Mvc.Marketplace.Workflow.Models.ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
		{
			var spnTaskTextCount = new MVCViewSpan() 
			{
				Controller = this,
				Id = $"spnTaskTextCount_{rowIdxWorkflows}_{rowIdxSteps}_{rowIdxTasks}",
				ParentElement = parent,
			};
			// The label text comes from GetTaskNumberLabel, using the task's Template value as
			// input.
			spnTaskTextCount.Text = GetTaskNumberLabel(tasksItem.Value.Template);
			// The extra attribute is added only when the label is a format wrapper. A plain text
			// label is returned without it.
			if (spnTaskTextCount.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var taskNumberLabelValues = new List<object>();
				var labelTaskNumber = spnTaskTextCount.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                // Each format value becomes an entry with an empty name. A missing value becomes
                // an empty string, so the entry count always matches the number of values. For
                // example, values 3 and a missing one give two entries whose values are 3 and "".
                foreach (var value in labelTaskNumber.Values)
				{
					taskNumberLabelValues.Add(new { name = string.Empty, value = value.HasValue ? value.Value : string.Empty });
				}
				// The list is serialized into the data-sentencevalues HTML attribute using the
				// helper's attribute-specific serializer.
				spnTaskTextCount.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(taskNumberLabelValues);
			}
			return spnTaskTextCount;
		}
		
		/// <summary>
		/// Builds the second cell of the task row, the one that holds the task owner. Its Id ends
		/// in "_tdTasksLookupCell" after the row Id.
		/// </summary>
		public virtual MVCViewTableCell InitializeTasksTasksCETasksRowLookupAndValidationTasksLookupCellElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskModelValueNode tasksItem, int rowIdxTasks, AlneDex.Mvc.Marketplace.Workflow.Models.ApprovalWorkflowTaskGroupModelValueNode stepsItem, int rowIdxSteps, AlneDex.Mvc.Marketplace.Workflow.Models.ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
		{
			var rptTasksTasksCETasksRowLookupAndValidationTasksLookupCell = new MVCViewTableCell() 
			{
				Controller = this,
				Id = $"rptTasks_{rowIdxWorkflows}_{rowIdxSteps}_rpteTasksCE_trTasksRowLookupAndValidation_{rowIdxTasks}_tdTasksLookupCell",
				ParentElement = parent,
			};
			// The owner lookup is added first and the owner span second, so the lookup comes
			// before the span in the cell's children.
			rptTasksTasksCETasksRowLookupAndValidationTasksLookupCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
			var rptTasksTasksCETasksRowLookupAndValidationTasksLookupCellOwnerUserLookUp = InitializeOwnerUserLookUpElement(rptTasksTasksCETasksRowLookupAndValidationTasksLookupCell, tasksItem, rowIdxTasks, stepsItem, rowIdxSteps, item, rowIdxWorkflows);
			rptTasksTasksCETasksRowLookupAndValidationTasksLookupCell.ChildElements.Add(rptTasksTasksCETasksRowLookupAndValidationTasksLookupCellOwnerUserLookUp);
			
			var rptTasksTasksCETasksRowLookupAndValidationTasksLookupCellOwnerUserSpan = InitializeOwnerUserSpanElement(rptTasksTasksCETasksRowLookupAndValidationTasksLookupCell, tasksItem, rowIdxTasks, stepsItem, rowIdxSteps, item, rowIdxWorkflows);
			rptTasksTasksCETasksRowLookupAndValidationTasksLookupCell.ChildElements.Add(rptTasksTasksCETasksRowLookupAndValidationTasksLookupCellOwnerUserSpan);
			
			return rptTasksTasksCETasksRowLookupAndValidationTasksLookupCell;
		}

		#endregion
	}
}
