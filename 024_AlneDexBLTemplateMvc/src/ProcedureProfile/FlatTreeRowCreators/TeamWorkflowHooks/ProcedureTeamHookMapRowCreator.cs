/*
 * Builds a leaf row in a flat tree for one workflow hook, which is read from Tag as a
 * ProcedureWorkflowHookModel. AddContent fills the row with a one-row table of three cells: the
 * hook label, then the workflow name, then the workflow description. The name and description come
 * from the hook's redefined workflow when one is set. Otherwise they are found by Id among the
 * available workflows on the team controller's model. ConfigureRow fixes the row's display flags.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Workflow.Models;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.FlatTreeRowCreators.TeamWorkflowHooks
{
	/// <summary>
	/// Represents a MVC TreeView Row Creator for the ProcedureProfile solution and ProcedureHookMap page
	/// </summary>
	[Serializable]
	public class ProcedureTeamHookMapRowCreator : MVCViewFlatTreeRowCreator<ProcedureWorkflowHookModel>
	{
		/// <summary>
		/// Add content to the Content Cell
		/// </summary>
		public override void AddContent(MVCViewTableCell contentCell)
		{
			// Procedure
			MVCViewTable procedureTable = new MVCViewTable();
			// Ids are built from the hook name, so a hook named "Submit" gets the table id
			// "HookTreeSubmitTable".
			procedureTable.Id = $"HookTree{(Tag as ProcedureWorkflowHookModel).ProcedureHookName}Table";
			procedureTable.CssClass = "FenlalioMatrixGrid";
			procedureTable.Rows = new MVCViewTableRowCollection();
			procedureTable.Rows.Add(new MVCViewTableRow());
			procedureTable.Rows[0].Id = $"HookTree{(Tag as ProcedureWorkflowHookModel).ProcedureHookName}Row";
			procedureTable.Rows[0].Cells = new MVCViewTableCellCollection();
			MVCViewTableCell CellHookLabel = new MVCViewTableCell();
			CellHookLabel.Id = $"HookTree{(Tag as ProcedureWorkflowHookModel).ProcedureHookName}CellHookLabel";
			CellHookLabel.CssClass = "NoBorder";
			CellHookLabel.Alt = (Tag as ProcedureWorkflowHookModel).ProcedureHookLabel;
			procedureTable.Rows[0].Cells.Add(CellHookLabel);
			CellHookLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			CellHookLabel.ChildElements.Add(new MVCViewSpan() { Text = (Tag as ProcedureWorkflowHookModel).ProcedureHookLabel });

			// The cell's controller must be a ProcedureProfileCatalogEditTeamController; for any
			// other type the `as` gives null and reading Model throws.
			ProcedureProfileCatalogEditTeamModel model = (contentCell.Controller as ProcedureProfileCatalogEditTeamController).Model;
			// Redefined
			IValueWrapper<string> redefinedName = null;
			IValueWrapper<string> redefinedDescription = null;
			// A redefined workflow takes precedence over the lookup below.
			if ((Tag as ProcedureWorkflowHookModel).RedefinedWorkflow.Value != null)
			{
				redefinedName = (Tag as ProcedureWorkflowHookModel).RedefinedWorkflow.Value.Name;
				redefinedDescription = (Tag as ProcedureWorkflowHookModel).RedefinedWorkflow.Value.Description;
			}
			else
			{
				if((Tag as ProcedureWorkflowHookModel).Workflow.HasValue)
				{
					// The loop takes the first workflow whose Id equals the hook's; if none match,
					// or Workflow has no value, both wrappers stay null and the two cells show no
					// text.
					foreach (var avaiableWorkflow in model.AvaiableWorkflows.Value)
					{
						if (avaiableWorkflow.Value.Id.Value == (Tag as ProcedureWorkflowHookModel).Workflow.Value.Id.Value)
						{
							redefinedName = avaiableWorkflow.Value.Name;
							redefinedDescription = avaiableWorkflow.Value.Description;
							break;
						}
					}
				}
			}
			// The variable is reused for each new cell; the label cell stays in the row because it
			// was added before this reassignment.
			CellHookLabel = new MVCViewTableCell();
			// A null wrapper interpolates as empty, giving "HookTreeCellWorkflowName".
			CellHookLabel.Id = $"HookTree{redefinedName}CellWorkflowName";
			CellHookLabel.CssClass = "NoBorder";
			procedureTable.Rows[0].Cells.Add(CellHookLabel);

			CellHookLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			CellHookLabel.ChildElements.Add(new MVCViewSpan() { Text = redefinedName });

			CellHookLabel = new MVCViewTableCell();
			CellHookLabel.Id = $"HookTree{redefinedDescription}CellWorkflowLabel";
			CellHookLabel.CssClass = "NoBorder";
			procedureTable.Rows[0].Cells.Add(CellHookLabel);

			CellHookLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			CellHookLabel.ChildElements.Add(new MVCViewSpan() { Text = redefinedDescription });


			contentCell.ChildElements.Add(procedureTable);
		}

		/// <summary>
		/// Determines whether the current row has child nodes
		/// </summary>
		public override bool HasChildNodes()
		{
			// Hook rows are always leaves.
			return false;
		}

		/// <summary>
		/// Configures the flat tree row.
		/// </summary>
		public override void ConfigureRow(MVCViewFlatTreeRow row)
		{
			// FlatTree row behaviours
			row.Data.ShowCheckBox = BooleanValueWrapper.FALSE;
			// These flags keep the row out of the hierarchy, shown expanded and without paging.
			row.Data.IncludeInHierarchy = BooleanValueWrapper.FALSE;
			row.Data.IsExpanded = BooleanValueWrapper.TRUE;
			row.Data.UsePaging = BooleanValueWrapper.FALSE;
			row.CssClass = $"FltTr QuestionnaireLine FltDarkBackground";
		}
	}
}
