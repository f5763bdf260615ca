/*
 * Builds the view-element tree that shows each approval workflow hook of the dossier team as a
 * small table, with a header cell for the hook's label above a row that holds a nested steps
 * table. InitializeWorkflowsElement creates the workflow repeater once and gives it a per-row
 * creator. For each hook that passes its filters, the creator calls
 * InitializeTableWorflowsElement, which descends through the row, cell, table and span builders,
 * each passing the same hook and row index down. Every builder sets the controller, the parent
 * link and an id suffixed with the row index, so elements of different rows get distinct ids. The
 * builders are virtual, so any level of the tree can be replaced by overriding one method.
 */
using Newtonsoft.Json;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Web;
using System.Web.Caching;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using AlneDex.BLTemplate.Mvc.Workflow.Controllers;
using AlneDex.BLTemplate.Mvc.Workflow.Models;
using AlneDex.BLTemplate.Mvc.Workflow.Models.Generated;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModel;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Pagination;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Collections;
using Fenlalio.CommonLibrary.MvcBase.ViewData;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.Workflow.Models;
using AlneDex.Mvc.Marketplace.Models;

namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated
{
	public abstract partial class ProcedureWorkflowDossierViewControllerGenerated : BusinessLineControllerBase<ProcedureWorkflowDossierViewModel>
	{
        #region InitializeAllElements
		public virtual void InitializeWorkflowsElement()
		{
			// The repeater is built only on the first call; later calls keep the existing
			// instance, its creator and its parent as they are.
			if (_rptWorkflows == null)
			{
				#region _rptWorkflows
				_rptWorkflows = new MVCViewRepeater();
				_rptWorkflows.Controller = this;
				_rptWorkflows.Id = "rptWorkflows";
				// ValueNode is a lambda, so the hooks collection is read from the model whenever
				// the repeater asks for it, while the creator below is handed the collection held
				// at this moment.
				_rptWorkflows.ValueNode = () => Model.DossierTeam.Value.ApprovalWorkflowHooks;
				// The parent is whatever this cell field holds when this method runs; if that cell
				// has not been initialized yet, the repeater keeps a null parent.
				_rptWorkflows.ParentElement = _tblTeamConfigurationTableTrDefinedWorkflowRowTdDefinedWorkflowCell;
				// The creator is called with a row index and a hook. Every row returns a repeater
				// element, but only hooks that pass both checks below get an item with content,
				// and the rest produce empty rows.
				_rptWorkflows.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<ProcedureWorkflowHookModelValueNode, ProcedureWorkflowHookModel>( Model.DossierTeam.Value.ApprovalWorkflowHooks, (rowIdxWorkflows, item) =>
				{
					#region repeater Elements
					var repeaterElement = new MVCViewRepeaterElement(_rptWorkflows, rowIdxWorkflows);
					repeaterElement.Controller = this;

					// Unwrapped, this condition is true only when DismissWorkflow has a value,
					// that value equals true and the hook type equals "ProposalOpenning", and such
					// a hook is left empty. For example, when DismissWorkflow is unset or false, a
					// ProposalOpenning hook still gets its table.
					if ((!Model.DismissWorkflow.HasValue || !Equals(Model.DismissWorkflow.Value.Value, true) || !Equals(item.Value.ProcedureHookType.Value, "ProposalOpenning")) == false)
					{
						return repeaterElement;
					}

					// A hook whose redefined workflow, or that workflow's TaksGroups, has no value
					// has nothing to list, so its row also stays empty.
					if ((item.Value.RedefinedWorkflow.HasValue && item.Value.RedefinedWorkflow.Value.TaksGroups.HasValue) == false)
					{
						return repeaterElement;
					}

					// Each shown hook gets one item. The table built for it uses the same row
					// index, so the ids inside it line up with this repeater row.
					var repeaterElementItem = new MVCViewRepeaterElementItem(repeaterElement);
					repeaterElementItem.ParentElement = repeaterElement;

					repeaterElement.Items.Add(repeaterElementItem);

					var _tblTableWorflows = InitializeTableWorflowsElement(repeaterElementItem, item, rowIdxWorkflows);
					repeaterElementItem.Elements.Add(_tblTableWorflows);

					return repeaterElement;
					#endregion
				});

				// The node identifier is attached only when the team has a value and its hooks
				// collection exists and is enabled; otherwise the collection keeps the NodeId it
				// already had.
				if (Model.DossierTeam.HasValue && !ReferenceEquals(Model.DossierTeam.Value.ApprovalWorkflowHooks, null) && Model.DossierTeam.Value.ApprovalWorkflowHooks.IsEnabled)
				{
					var nodeId = new MVCViewElementNodeIdentifier(Model.DossierTeam.Value.ApprovalWorkflowHooks);
					// The name matches the repeater's Id set above.
					nodeId.Name = "rptWorkflows";
					Model.DossierTeam.Value.ApprovalWorkflowHooks.NodeId = nodeId;
				}
				#endregion
			}
		}

		/// <summary>
		/// Builds one hook's table from two rows, the header row first and the steps row second,
		/// and adds them in that order.
		/// </summary>
		public virtual MVCViewTable InitializeTableWorflowsElement(MVCViewElement parent,ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
		{
			#region _tblTableWorflows
			var _tblTableWorflows = new MVCViewTable();
			_tblTableWorflows.Controller = this;
			// With row index 2, this id is tblTableWorflows_2, the header row becomes
			// tblTableWorflows_2_trHook and its cell tblTableWorflows_2_trHook_tdHook.
			_tblTableWorflows.Id = $"tblTableWorflows_{rowIdxWorkflows}";
			_tblTableWorflows.CssClass = "Padding0 Margin0 FloatLeft Width33";
			_tblTableWorflows.ParentElement = parent;
			_tblTableWorflows.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			var _tblTableWorflowsTrHook = InitializeTableWorflowsHookElement(_tblTableWorflows, item, rowIdxWorkflows);
			_tblTableWorflows.ChildElements.Add(_tblTableWorflowsTrHook);
			var _trRepeaterStepsRow = InitializeRepeaterStepsRowElement(_tblTableWorflows, item, rowIdxWorkflows);
			_tblTableWorflows.ChildElements.Add(_trRepeaterStepsRow);
			return _tblTableWorflows;
			#endregion
		}

		/// <summary>
		/// The header row holds a single cell, built from the same hook and row index.
		/// </summary>
		public virtual MVCViewTableRow InitializeTableWorflowsHookElement(MVCViewElement parent,ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
		{
			#region _tblTableWorflowsTrHook
			var _tblTableWorflowsTrHook = new MVCViewTableRow();
			_tblTableWorflowsTrHook.Controller = this;
			_tblTableWorflowsTrHook.Id = $"tblTableWorflows_{rowIdxWorkflows}_trHook";
			_tblTableWorflowsTrHook.ParentElement = parent;
			_tblTableWorflowsTrHook.Cells = new MVCViewTableCellCollection();
			var _tblTableWorflowsTrHookTdHook = InitializeTableWorflowsHookHookElement(_tblTableWorflowsTrHook, item, rowIdxWorkflows);
			_tblTableWorflowsTrHook.Cells.Add(_tblTableWorflowsTrHookTdHook);
			return _tblTableWorflowsTrHook;
			#endregion
		}

		public virtual MVCViewTableCell InitializeTableWorflowsHookHookElement(MVCViewElement parent,ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
		{
			#region _tblTableWorflowsTrHookTdHook
			var _tblTableWorflowsTrHookTdHook = new MVCViewTableCell();
			_tblTableWorflowsTrHookTdHook.Controller = this;
			_tblTableWorflowsTrHookTdHook.Id = $"tblTableWorflows_{rowIdxWorkflows}_trHook_tdHook";
			_tblTableWorflowsTrHookTdHook.CssClass = "WorkflowHeader";
			_tblTableWorflowsTrHookTdHook.ParentElement = parent;
			_tblTableWorflowsTrHookTdHook.ColumnSpan = 3;
			_tblTableWorflowsTrHookTdHook.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			var _spnTranslatedProcedureHookLabel = InitializeTranslatedProcedureHookLabelElement(_tblTableWorflowsTrHookTdHook, item, rowIdxWorkflows);
			_tblTableWorflowsTrHookTdHook.ChildElements.Add(_spnTranslatedProcedureHookLabel);
			_tblTableWorflowsTrHookTdHook.ColumnSpan = 3;
			return _tblTableWorflowsTrHookTdHook;
			#endregion
		}

		/// <summary>
		/// Builds the span that carries the hook's label, with an id such as
		/// spnTranslatedProcedureHookLabel_2 for row 2.
		/// </summary>
		public virtual MVCViewSpan InitializeTranslatedProcedureHookLabelElement(MVCViewElement parent,ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
		{
			#region _spnTranslatedProcedureHookLabel
			var _spnTranslatedProcedureHookLabel = new MVCViewSpan();
			_spnTranslatedProcedureHookLabel.Controller = this;
			_spnTranslatedProcedureHookLabel.Id = $"spnTranslatedProcedureHookLabel_{rowIdxWorkflows}";
			_spnTranslatedProcedureHookLabel.ParentElement = parent;
			// The text is the label wrapper itself rather than a plain string. It is null when the
			// hook or its label has no value, and a null text fails the type test below, so no
			// attribute is written.
			_spnTranslatedProcedureHookLabel.Text = item.HasValue && item.Value.ProcedureHookLabel.HasValue ? item.Value.ProcedureHookLabel : null;
			// When the label is a format wrapper, its argument values are also written to the
			// element in the data-sentencevalues attribute.
			if (_spnTranslatedProcedureHookLabel.Text is StringFormatValueWrapper)
			{
				var sentenceAttributeValres = new List<object>();
				var sentenceVals = _spnTranslatedProcedureHookLabel.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> val in sentenceVals.Values)
				{
					// Each value becomes an object with an empty name and the value, or an empty
					// string when the value is missing. For values "A" and one missing value, the
					// list serializes as [{name:"",value:"A"},{name:"",value:""}], in the order of
					// Values.
					sentenceAttributeValres.Add(new{name = string.Empty, value = val.HasValue ? val.Value : string.Empty});
				}
				_spnTranslatedProcedureHookLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceAttributeValres);
			}
			return _spnTranslatedProcedureHookLabel;
			#endregion
		}

		/// <summary>
		/// Builds the second row of the hook table. It has one cell, and that cell holds the nested
		/// steps table.
		/// </summary>
		public virtual MVCViewTableRow InitializeRepeaterStepsRowElement(MVCViewElement parent,ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
		{
			#region _trRepeaterStepsRow
			var _trRepeaterStepsRow = new MVCViewTableRow();
			_trRepeaterStepsRow.Controller = this;
			_trRepeaterStepsRow.Id = $"trRepeaterStepsRow_{rowIdxWorkflows}";
			_trRepeaterStepsRow.ParentElement = parent;
			_trRepeaterStepsRow.Cells = new MVCViewTableCellCollection();
			var _trRepeaterStepsRowRepeaterStepsCell = InitializeRepeaterStepsRowRepeaterStepsCellElement(_trRepeaterStepsRow, item, rowIdxWorkflows);
			_trRepeaterStepsRow.Cells.Add(_trRepeaterStepsRowRepeaterStepsCell);
			return _trRepeaterStepsRow;
			#endregion
		}

		public virtual MVCViewTableCell InitializeRepeaterStepsRowRepeaterStepsCellElement(MVCViewElement parent,ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
		{
			#region _trRepeaterStepsRowRepeaterStepsCell
			var _trRepeaterStepsRowRepeaterStepsCell = new MVCViewTableCell();
			_trRepeaterStepsRowRepeaterStepsCell.Controller = this;
			// For row 2, this id is trRepeaterStepsRow_2_tdRepeaterStepsCell, matching the row id
			// trRepeaterStepsRow_2.
			_trRepeaterStepsRowRepeaterStepsCell.Id = $"trRepeaterStepsRow_{rowIdxWorkflows}_tdRepeaterStepsCell";
			_trRepeaterStepsRowRepeaterStepsCell.ParentElement = parent;
			_trRepeaterStepsRowRepeaterStepsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			var _tblTableSteps = InitializeTableStepsElement(_trRepeaterStepsRowRepeaterStepsCell, item, rowIdxWorkflows);
			_trRepeaterStepsRowRepeaterStepsCell.ChildElements.Add(_tblTableSteps);
			return _trRepeaterStepsRowRepeaterStepsCell;
			#endregion
		}

		/// <summary>
		/// Builds the nested steps table, which uses the Form class. Its id comes from the same row
		/// index, so tblTableSteps_2 belongs to workflow row 2.
		/// </summary>
		public virtual MVCViewTable InitializeTableStepsElement(MVCViewElement parent,ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
		{
			#region _tblTableSteps
			var _tblTableSteps = new MVCViewTable();
			_tblTableSteps.Controller = this;
			_tblTableSteps.Id = $"tblTableSteps_{rowIdxWorkflows}";
			_tblTableSteps.CssClass = "Form";
			_tblTableSteps.ParentElement = parent;
			_tblTableSteps.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			var _tblTableStepsRowRepeaterTableSteps = InitializeTableStepsRowRepeaterTableStepsElement(_tblTableSteps, item, rowIdxWorkflows);
			_tblTableSteps.ChildElements.Add(_tblTableStepsRowRepeaterTableSteps);
			return _tblTableSteps;
			#endregion
		}

		public virtual MVCViewTableRow InitializeTableStepsRowRepeaterTableStepsElement(MVCViewElement parent,ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
		{
			#region _tblTableStepsRowRepeaterTableSteps
			var _tblTableStepsRowRepeaterTableSteps = new MVCViewTableRow();
			_tblTableStepsRowRepeaterTableSteps.Controller = this;
			_tblTableStepsRowRepeaterTableSteps.Id = $"tblTableSteps_{rowIdxWorkflows}_trRowRepeaterTableSteps";
			_tblTableStepsRowRepeaterTableSteps.ParentElement = parent;
			// The row's only child is built by InitializeStepsElement from the same hook and row
			// index, so the steps shown belong to this hook.
			var _rptSteps = InitializeStepsElement(_tblTableStepsRowRepeaterTableSteps, item, rowIdxWorkflows);


			_tblTableStepsRowRepeaterTableSteps.ChildElements.Add(_rptSteps);
			return _tblTableStepsRowRepeaterTableSteps;
			#endregion
		}
        #endregion
    }
}
