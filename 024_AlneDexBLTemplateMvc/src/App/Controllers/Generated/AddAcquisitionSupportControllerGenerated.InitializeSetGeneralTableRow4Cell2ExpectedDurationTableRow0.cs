/*
 * Builds, once each, the view elements for one table row: the row holds two cells, the first
 * wrapping a numeric box bound to the model's expected duration and the second wrapping a combo.
 * Each method returns at once if its backing field is already set; otherwise it creates the
 * element, sets its controller, id and parent link, builds its children and registers it by key
 * through AddViewElementInstance. A parent assigns its own field before calling a child's
 * initializer, so the child can point back at it through ParentElement. Each child initializer
 * runs before its field is added to the parent's collection, so the collection never receives an
 * unset field.
 */
using EXPR = Fenlalio.CommonLibrary.MvcLib.Expressions;
using MDL = Fenlalio.CommonLibrary.MvcLib.TreeModel;
using VI = Fenlalio.CommonLibrary.MvcLib.ViewElements;
using VE = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using System.Runtime.CompilerServices;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{

	public abstract partial class AddAcquisitionSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditModel>
	{
		/// <summary>
		/// Creates the row and its two cells once; a repeat call finds the field set and does
		/// nothing, so the cells are never added twice.
		/// </summary>
		public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow4Cell2ExpectedDurationTableRow0Element()
		{
			if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell2TblExpectedDurationTableTrRow0 == null)
			{
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell2TblExpectedDurationTableTrRow0 = new VE.MVCViewTableRow(null);
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell2TblExpectedDurationTableTrRow0.Controller = this;
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell2TblExpectedDurationTableTrRow0.Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow4_tdCell2_tblExpectedDurationTable_trRow0";
				// ParentElement takes whatever the table field holds at this moment, so the table
				// must be initialized before this row to get a non-null parent.
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell2TblExpectedDurationTableTrRow0.ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell2TblExpectedDurationTable;
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell2TblExpectedDurationTableTrRow0.Cells = new VE.MVCViewTableCellCollection();
				// The cell initializer must run first, because the Add on the next line reads the
				// cell field that it assigns.
				InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow4Cell2ExpectedDurationTableRow0Cell0Element();
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell2TblExpectedDurationTableTrRow0.Cells.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell2TblExpectedDurationTableTrRow0TdCell0);
				InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow4Cell2ExpectedDurationTableRow0Cell1Element();
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell2TblExpectedDurationTableTrRow0.Cells.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell2TblExpectedDurationTableTrRow0TdCell1);
				// Registered only after both cells are attached, so the stored instance is the
				// complete row.
				AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableRow4Cell2ExpectedDurationTableRow0", _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell2TblExpectedDurationTableTrRow0);
			}
		}
		/// <summary>
		/// Builds the first cell, which holds the numeric box and takes 20% of the row's width.
		/// </summary>
		public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow4Cell2ExpectedDurationTableRow0Cell0Element()
		{
			if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell2TblExpectedDurationTableTrRow0TdCell0 == null)
			{
				// The field is assigned before InitializeExpectedDurationElement runs, so the
				// box's ParentElement resolves to this cell rather than null.
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell2TblExpectedDurationTableTrRow0TdCell0 = new VE.MVCViewTableCell(null);
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell2TblExpectedDurationTableTrRow0TdCell0.Controller = this;
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell2TblExpectedDurationTableTrRow0TdCell0.Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow4_tdCell2_tblExpectedDurationTable_trRow0_tdCell0";
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell2TblExpectedDurationTableTrRow0TdCell0.CssClass = "HideMandatoryField";
				// Together with the second cell's 80%, the two cells fill the row: 20 + 80 = 100%.
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell2TblExpectedDurationTableTrRow0TdCell0.Width = new System.Web.UI.WebControls.Unit("20%");
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell2TblExpectedDurationTableTrRow0TdCell0.ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell2TblExpectedDurationTableTrRow0;
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell2TblExpectedDurationTableTrRow0TdCell0.ChildElements = new VI.MVCViewElementCollection<VI.MVCViewElement>();
				InitializeExpectedDurationElement();
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell2TblExpectedDurationTableTrRow0TdCell0.ChildElements.Add(_nbxExpectedDuration);
				AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableRow4Cell2ExpectedDurationTableRow0Cell0", _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell2TblExpectedDurationTableTrRow0TdCell0);
			}
		}
		/// <summary>
		/// Creates the numeric box for the expected duration, copies its value and any bounds from
		/// the model node, and ties the node back to the box by name when the node is enabled.
		/// </summary>
		public virtual void InitializeExpectedDurationElement()
		{
			if (_nbxExpectedDuration == null)
			{
				// One wrapper instance is shared by HelpText and Title, so both read the same
				// text.
				var nbxExpectedDurationHelpText = new EXPR.StringValueWrapper("");
				_nbxExpectedDuration = new VE.MvcViewNumericBox("BusinessLine.App.AddAcquisition.nbxExpectedDuration");
				_nbxExpectedDuration.Controller = this;
				_nbxExpectedDuration.Id = "nbxExpectedDuration";
				_nbxExpectedDuration.Name = "nbxExpectedDuration";
				// ValueNode is a lambda, so it reads the model each time it is called, while Value
				// below is read once, when the box is built.
				_nbxExpectedDuration.ValueNode = () => Model.CurrentAnnualPurchasingPlanA.Value.ExpectedDuration;
				_nbxExpectedDuration.ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell2TblExpectedDurationTableTrRow0TdCell0;
				_nbxExpectedDuration.HelpText = nbxExpectedDurationHelpText;
				_nbxExpectedDuration.Title = nbxExpectedDurationHelpText;
				_nbxExpectedDuration.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.Default;
				_nbxExpectedDuration.Value = Model.CurrentAnnualPurchasingPlanA.Value.ExpectedDuration;
				// MinValue is copied only when the node exists and its minimum has a value;
				// otherwise the box keeps whatever minimum it had on creation.
				if (Model.CurrentAnnualPurchasingPlanA.Value.ExpectedDuration != null && Model.CurrentAnnualPurchasingPlanA.Value.ExpectedDuration.MinValue != null && Model.CurrentAnnualPurchasingPlanA.Value.ExpectedDuration.MinValue.HasValue)
				{
					_nbxExpectedDuration.MinValue = Model.CurrentAnnualPurchasingPlanA.Value.ExpectedDuration.MinValue;
				}
				// Same guard for the maximum. For example, a node with a maximum of 12 and no
				// minimum sets only MaxValue.
				if (Model.CurrentAnnualPurchasingPlanA.Value.ExpectedDuration != null && Model.CurrentAnnualPurchasingPlanA.Value.ExpectedDuration.MaxValue != null && Model.CurrentAnnualPurchasingPlanA.Value.ExpectedDuration.MaxValue.HasValue)
				{
					_nbxExpectedDuration.MaxValue = Model.CurrentAnnualPurchasingPlanA.Value.ExpectedDuration.MaxValue;
				}
				// The node identifier is assigned only when the plan has a value, the node exists
				// and it is enabled; a disabled node keeps its previous NodeId.
				if (Model.CurrentAnnualPurchasingPlanA.HasValue && Model.CurrentAnnualPurchasingPlanA.Value.ExpectedDuration != null && Model.CurrentAnnualPurchasingPlanA.Value.ExpectedDuration.IsEnabled)
				{
					var nbxExpectedDurationNodeIdentifier = new MDL.MVCViewElementNodeIdentifier(Model.CurrentAnnualPurchasingPlanA.Value.ExpectedDuration);
					// The identifier's name matches the box's Id and Name, so the model node and
					// the rendered input share "nbxExpectedDuration".
					nbxExpectedDurationNodeIdentifier.Name = "nbxExpectedDuration";
					Model.CurrentAnnualPurchasingPlanA.Value.ExpectedDuration.NodeId = nbxExpectedDurationNodeIdentifier;
				}
				AddViewElementInstance("ExpectedDuration", _nbxExpectedDuration);
			}
		}
		/// <summary>
		/// Builds the second cell, which holds the combo and takes the remaining 80% of the row.
		/// </summary>
		public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow4Cell2ExpectedDurationTableRow0Cell1Element()
		{
			if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell2TblExpectedDurationTableTrRow0TdCell1 == null)
			{
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell2TblExpectedDurationTableTrRow0TdCell1 = new VE.MVCViewTableCell(null);
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell2TblExpectedDurationTableTrRow0TdCell1.Controller = this;
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell2TblExpectedDurationTableTrRow0TdCell1.Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow4_tdCell2_tblExpectedDurationTable_trRow0_tdCell1";
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell2TblExpectedDurationTableTrRow0TdCell1.Width = new System.Web.UI.WebControls.Unit("80%");
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell2TblExpectedDurationTableTrRow0TdCell1.ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell2TblExpectedDurationTableTrRow0;
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell2TblExpectedDurationTableTrRow0TdCell1.ChildElements = new VI.MVCViewElementCollection<VI.MVCViewElement>();
				// Runs before the Add below so that _selExpectedDurationCombo is set when it is
				// placed in the cell.
				InitializeExpectedDurationComboElement();
				_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell2TblExpectedDurationTableTrRow0TdCell1.ChildElements.Add(_selExpectedDurationCombo);
				AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableRow4Cell2ExpectedDurationTableRow0Cell1", _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell2TblExpectedDurationTableTrRow0TdCell1);
			}
		}
	}
}
