/*
 * Builds the view elements for one approval step inside one workflow row of the annual purchasing
 * plan workflow view. Each step gets a bold title span, either a three-part one that includes the
 * required approvals count or a two-part one without it. A spacer literal sits beside the
 * three-part span. A table row hosts the step's tasks repeater. Every method reads the same step
 * node, cast to ApprovalWorkflowTaskGroupModelGenerated, and builds element ids from the workflow
 * row index and then the step row index, so repeated rows never share an id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Model;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Generated;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Grids;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using AlneDex.BLTemplate.Mvc.Workflow.Models;
using AlneDex.Mvc.Marketplace.Workflow.Helpers;
using AlneDex.Mvc.Marketplace.Workflow.Models;
using AlneDex.Mvc.Marketplace.Workflow.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.DataContracts;
using AlneDex.Services.Marketplace.Contracts.Workflow;
namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated
{
	public abstract partial class AnnualPurchasingPlanWorkflowViewControllerGenerated : BusinessLineControllerBase<AnnualPurchasingPlanWorkflowViewModel>
	{
		/// <summary>
		/// Initializes Step_012Gen.
		/// </summary>
		public virtual MVCViewSpan InitializeStep012GenElement(MVCViewElement parent, ApprovalWorkflowTaskGroupModelValueNode stepsItem, int rowIdxSteps, ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
		{
			// One wrapper instance is shared by Title and HelpText, so both show the same
			// formatted text. Text below gets its own wrapper with the same format and values.
			StringFormatValueWrapper titleWrapper = new StringFormatValueWrapper
			{
				FormatString = new StringValueWrapper("Step {0} - {1} ({2})"),
				Values = new CustomList<IValueWrapper<string>> {
						((ApprovalWorkflowTaskGroupModelGenerated)stepsItem.Value).Order,
						((ApprovalWorkflowTaskGroupModelGenerated)stepsItem.Value).Type,
						((ApprovalWorkflowTaskGroupModelGenerated)stepsItem.Value).ApprovalsRequiredForSuccess
					}
			};

			// Suppose workflow row 1 and step row 0, with Order 3 and ApprovalsRequiredForSuccess
			// 2. The id is "spnStep012Gen_1_0" and the text reads "Step 3 - <Type> (2)". IsVisible
			// is a delegate, so it reads the node each time it is evaluated rather than once here.
			// It shows this span only while ApprovalsRequiredForSuccess has a value. That is the
			// exact opposite of the Step01 span, so at most one title appears per step.
			MVCViewSpan val = new MVCViewSpan("BusinessLine.Workflow.AnnualPurchasingPlanWorkflowView.spnStep012Gen@@")
			{
				Controller = this,
				Id = string.Format("spnStep012Gen_{0}_{1}", rowIdxWorkflows, rowIdxSteps),
				CssClass = "MenuItemCell Bold LineHeight30",
				IsVisible = new DelegateValueWrapper<bool?>(() => ((ValueNodeBase<int?, INode>)((ApprovalWorkflowTaskGroupModelGenerated)stepsItem.Value).ApprovalsRequiredForSuccess).HasValue),
				ParentElement = parent,
				HelpText = titleWrapper,
				Title = titleWrapper,
				Text = new StringFormatValueWrapper
				{
					FormatString = new StringValueWrapper("Step {0} - {1} ({2})"),
					Values = new CustomList<IValueWrapper<string>> {
						((ApprovalWorkflowTaskGroupModelGenerated)stepsItem.Value).Order,
						((ApprovalWorkflowTaskGroupModelGenerated)stepsItem.Value).Type,
						((ApprovalWorkflowTaskGroupModelGenerated)stepsItem.Value).ApprovalsRequiredForSuccess
					}
				}
			};
			// Text was just set to a StringFormatValueWrapper, so this branch always runs for this
			// span.
			if (val.Text is StringFormatValueWrapper) {
				// The three entries follow the {0}, {1}, {2} placeholders in the same order, and
				// each has an empty Name. A node with no value becomes an empty string rather than
				// null. With the example above the values are "3", the Type's ToString() text and
				// "2". The list is serialized into the data-sentencevalues HTML attribute.
				List<object> sentencesValuesAttribute = new List<object> {
						new { Name = string.Empty, Value = ((ValueNodeBase<int?, INode>)((ApprovalWorkflowTaskGroupModelGenerated)stepsItem.Value).Order).HasValue ? ((ValueNodeBase<int?, INode>)((ApprovalWorkflowTaskGroupModelGenerated)stepsItem.Value).Order).Value.ToString() : string.Empty},
						new { Name = string.Empty, Value = ((ValueNodeBase<WorkflowGroupTypeDataContract?, INode>)((ApprovalWorkflowTaskGroupModelGenerated)stepsItem.Value).Type).HasValue ? ((ValueNodeBase<WorkflowGroupTypeDataContract?, INode>)((ApprovalWorkflowTaskGroupModelGenerated)stepsItem.Value).Type).Value.ToString() : string.Empty},
						new { Name = string.Empty, Value = ((ValueNodeBase<int?, INode>)((ApprovalWorkflowTaskGroupModelGenerated)stepsItem.Value).ApprovalsRequiredForSuccess).HasValue ? ((ValueNodeBase<int?, INode>)((ApprovalWorkflowTaskGroupModelGenerated)stepsItem.Value).ApprovalsRequiredForSuccess).Value.ToString() : string.Empty}
					};
				((MVCViewElement)val).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentencesValuesAttribute);
			}

			// The span is returned unattached; placing it under parent's ChildElements is left to
			// the caller.
			return val;
		}

		/// <summary>
		/// Initializes Step_01Gen.
		/// </summary>
		public virtual MVCViewSpan InitializeStep01GenElement(MVCViewElement parent, ApprovalWorkflowTaskGroupModelValueNode stepsItem, int rowIdxSteps, ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
		{
			// Same shared Title/HelpText wrapper as the three-part span, but with only Order and
			// Type, because this variant is for steps with no required approvals count.
			StringFormatValueWrapper titleWrapper = new StringFormatValueWrapper
			{
				FormatString = new StringValueWrapper("Step {0} - {1}"),
				Values = new CustomList<IValueWrapper<string>> {
						((ApprovalWorkflowTaskGroupModelGenerated)stepsItem.Value).Order,
						((ApprovalWorkflowTaskGroupModelGenerated)stepsItem.Value).Type
					}
			};

			// Visible only when ApprovalsRequiredForSuccess has no value. For example, a step with
			// Order 2 and no approvals count in workflow row 0, step row 4 gets id
			// "spnStep01Gen_0_4" and text "Step 2 - <Type>".
			MVCViewSpan val = new MVCViewSpan("BusinessLine.Workflow.AnnualPurchasingPlanWorkflowView.spnStep01Gen@@")
			{
				Controller = this,
				Id = string.Format("spnStep01Gen_{0}_{1}", rowIdxWorkflows, rowIdxSteps),
				CssClass = "MenuItemCell Bold LineHeight30",
				IsVisible = new DelegateValueWrapper<bool?>(() => !((ValueNodeBase<int?, INode>)((ApprovalWorkflowTaskGroupModelGenerated)stepsItem.Value).ApprovalsRequiredForSuccess).HasValue),
				ParentElement = parent,
				HelpText = titleWrapper,
				Title = titleWrapper,
				Text = new StringFormatValueWrapper
				{
					FormatString = new StringValueWrapper("Step {0} - {1}"),
					Values = new CustomList<IValueWrapper<string>> {
						((ApprovalWorkflowTaskGroupModelGenerated)stepsItem.Value).Order,
						((ApprovalWorkflowTaskGroupModelGenerated)stepsItem.Value).Type
					}
				}
			};
			// This branch always runs, because Text is a StringFormatValueWrapper built just
			// above.
			if (val.Text is StringFormatValueWrapper) {
				// Two entries matching the {0} and {1} placeholders. Values that are not set again
				// become empty strings.
				List<object> sentencesValuesAttribute = new List<object> {
						new { Name = string.Empty, Value = ((ValueNodeBase<int?, INode>)((ApprovalWorkflowTaskGroupModelGenerated)stepsItem.Value).Order).HasValue ? ((ValueNodeBase<int?, INode>)((ApprovalWorkflowTaskGroupModelGenerated)stepsItem.Value).Order).Value.ToString() : string.Empty},
						new { Name = string.Empty, Value = ((ValueNodeBase<WorkflowGroupTypeDataContract?, INode>)((ApprovalWorkflowTaskGroupModelGenerated)stepsItem.Value).Type).HasValue ? ((ValueNodeBase<WorkflowGroupTypeDataContract?, INode>)((ApprovalWorkflowTaskGroupModelGenerated)stepsItem.Value).Type).Value.ToString() : string.Empty}
					};
				((MVCViewElement)val).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentencesValuesAttribute);
			}

			// Returned without being added to parent.
			return val;
		}

		/// <summary>
		/// Initializes Spacer_2.
		/// </summary>
		public virtual MVCViewLiteral InitializeSpacer2Element(MVCViewElement parent, ApprovalWorkflowTaskGroupModelValueNode stepsItem, int rowIdxSteps, ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
		{
			// The spacer renders the literal "&nbsp;" and uses the same visibility test as the
			// three-part Step012 span. That way it takes up space only in the layout where that
			// span is shown.
			MVCViewLiteral val = new MVCViewLiteral(null)
			{
				Controller = this,
				Id = string.Format("litSpacer2_{0}_{1}", rowIdxWorkflows, rowIdxSteps),
				IsVisible = new DelegateValueWrapper<bool?>(() => ((ValueNodeBase<int?, INode>)((ApprovalWorkflowTaskGroupModelGenerated)stepsItem.Value).ApprovalsRequiredForSuccess).HasValue),
				ParentElement = parent,
				Text = new StringValueWrapper("&nbsp;")
			};
			if (val.Text is StringFormatValueWrapper) {
				List<object> sentencesValuesAttribute = new List<object>();
				StringFormatValueWrapper stringFormatWrapper = val.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> sentenceItem in stringFormatWrapper.Values) {
					sentencesValuesAttribute.Add(new { Name = string.Empty, Value = sentenceItem.HasValue ? sentenceItem.Value : string.Empty });
				}

				((MVCViewElement)val).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentencesValuesAttribute);
			}

			// The spacer's Text is a plain StringValueWrapper, so it is returned without a
			// data-sentencevalues attribute.
			return val;
		}

		/// <summary>
		/// Initializes ConditionalStepsStepRepeaterRow.
		/// </summary>
		public virtual MVCViewTableRow InitializeConditionalStepsStepRepeaterRowElement(MVCViewElement parent, ApprovalWorkflowTaskGroupModelValueNode stepsItem, int rowIdxSteps, ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
		{
			// The row id puts the workflow index inside the repeater prefix and the step index
			// after "trStepRepeaterRow". For example, workflow 2, step 5 gives
			// "rpteConditionalSteps_2_trStepRepeaterRow_5".
			MVCViewTableRow mvcView = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = string.Format("rpteConditionalSteps_{0}_trStepRepeaterRow_{1}", rowIdxWorkflows, rowIdxSteps),
				ParentElement = parent
			};

			// The row itself is passed as the parent, so the tasks repeater's ParentElement points
			// at this row. The same step node and both indexes are passed through unchanged.
			MVCViewRepeater child = InitializeTasksElement(mvcView, stepsItem, rowIdxSteps, item, rowIdxWorkflows);
			// Unlike the span and literal builders, this method attaches its child itself. The
			// returned row already contains the tasks repeater.
			mvcView.ChildElements.Add(child);

			// The row is returned to the caller, which is responsible for attaching it to parent.
			return mvcView;
		}
	}
}
