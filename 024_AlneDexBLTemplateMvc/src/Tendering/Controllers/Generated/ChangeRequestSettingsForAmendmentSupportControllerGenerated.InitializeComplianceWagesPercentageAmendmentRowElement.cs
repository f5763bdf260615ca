/*
 * Lazily builds one table row of view elements and the start of its cell tree, each Initialize
 * method creating its element only while the backing field is null, then registering it with
 * AddViewElementInstance so repeated calls are no-ops. The row method assigns its field first and
 * then calls the cell initializers, so each child reads a non-null parent field when it sets
 * ParentElement. The row's own parent is whatever _tblFinancialSettingsAmendmentTable holds at
 * that moment. The label cell goes one level deeper, holding a fixed-width div that in turn holds
 * a single child element.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

 

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        // Element initializations

		// InitializeComplianceWagesPercentageAmendmentRowElement method
		public virtual void InitializeComplianceWagesPercentageAmendmentRowElement()
		{
			// The null check keeps the row, its cells and its registration to one instance per
			// controller for as long as the field stays set.
			if (_trComplianceWagesPercentageAmendmentRow == null)
			{
				ChangeRequestSettingsForAmendmentSupportControllerGenerated thisController = this;
				_trComplianceWagesPercentageAmendmentRow = new MVCViewTableRow()
				{
					Controller = this,
					Id = "trComplianceWagesPercentageAmendmentRow",
					IsVisible = new DelegateValueWrapper<Boolean?>(() =>
			{
                       // Shown only if Warranties and Compliance both hold true,
                       // ComplianceWagesPercentage is visible, and WarrantiesByLotsGroupsStages is
                       // unset or false; each HasValue test comes before its Value read so an
                       // empty nullable is never dereferenced. Example: Warranties true,
                       // Compliance true, percentage visible, WarrantiesByLotsGroupsStages null
                       // gives visible, while WarrantiesByLotsGroupsStages true gives hidden. The
                       // lambda reads Model when the wrapper invokes it, not at construction.
                       return (Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.Value.Value && Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance.Value.Value && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWagesPercentage.IsVisible && (!Model.CurrentAmendment.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue || !Model.CurrentAmendment.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value));
}),
					ParentElement = _tblFinancialSettingsAmendmentTable
				};
				// The collection must exist before the Add calls below; cells are added in this
				// order, six in all, each initialized just before it is added so its field is set.
				_trComplianceWagesPercentageAmendmentRow.Cells = new MVCViewTableCellCollection();
				InitializeComplianceWagesPercentageAmendmentRowAmendmentEmptyCell1Element();
				_trComplianceWagesPercentageAmendmentRow.Cells.Add(_trComplianceWagesPercentageAmendmentRowTdAmendmentEmptyCell1);
				InitializeComplianceWagesPercentageAmendmentLabelCellElement();
				_trComplianceWagesPercentageAmendmentRow.Cells.Add(_tdComplianceWagesPercentageAmendmentLabelCell);
				InitializeComplianceWagesPercentageAmendmentFieldCellElement();
				_trComplianceWagesPercentageAmendmentRow.Cells.Add(_tdComplianceWagesPercentageAmendmentFieldCell);
				InitializeComplianceWagesStartDateAmendmentLabelCellElement();
				_trComplianceWagesPercentageAmendmentRow.Cells.Add(_tdComplianceWagesStartDateAmendmentLabelCell);
				InitializeComplianceWagesStartDateAmendmentFieldCellElement();
				_trComplianceWagesPercentageAmendmentRow.Cells.Add(_tdComplianceWagesStartDateAmendmentFieldCell);
				InitializeComplianceWagesPercentageAmendmentRowCell3Element();
				_trComplianceWagesPercentageAmendmentRow.Cells.Add(_trComplianceWagesPercentageAmendmentRowTdCell3);
				// Registered only after all cells are attached, so the stored row already carries
				// its full cell list.
				AddViewElementInstance("ComplianceWagesPercentageAmendmentRow", _trComplianceWagesPercentageAmendmentRow);
			}
		}

		// InitializeComplianceWagesPercentageAmendmentRowAmendmentEmptyCell1Element method
		public virtual void InitializeComplianceWagesPercentageAmendmentRowAmendmentEmptyCell1Element()
		{
			// Runs before the row's field is set only if called directly; from the row method, the
			// row already exists and becomes this cell's ParentElement.
			if (_trComplianceWagesPercentageAmendmentRowTdAmendmentEmptyCell1 == null)
			{
				ChangeRequestSettingsForAmendmentSupportControllerGenerated thisController = this;
				_trComplianceWagesPercentageAmendmentRowTdAmendmentEmptyCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trComplianceWagesPercentageAmendmentRow_tdAmendmentEmptyCell1",
					CssClass = "Label",
					ParentElement = _trComplianceWagesPercentageAmendmentRow
				};
				// Registered under a key that differs from the element Id, which carries a tr
				// prefix and an underscore.
				AddViewElementInstance("ComplianceWagesPercentageAmendmentRowAmendmentEmptyCell1", _trComplianceWagesPercentageAmendmentRowTdAmendmentEmptyCell1);
			}
		}

		// InitializeComplianceWagesPercentageAmendmentLabelCellElement method
		public virtual void InitializeComplianceWagesPercentageAmendmentLabelCellElement()
		{
			if (_tdComplianceWagesPercentageAmendmentLabelCell == null)
			{
				ChangeRequestSettingsForAmendmentSupportControllerGenerated thisController = this;
				_tdComplianceWagesPercentageAmendmentLabelCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tdComplianceWagesPercentageAmendmentLabelCell",
					ParentElement = _trComplianceWagesPercentageAmendmentRow
				};
				// Created before the div initializer runs so the Add that follows has a target.
				_tdComplianceWagesPercentageAmendmentLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeComplianceWagesPercentageAmendmentLabelCellComplianceWagesPercentageAmendmentRBDivElement();
				_tdComplianceWagesPercentageAmendmentLabelCell.ChildElements.Add(_tdComplianceWagesPercentageAmendmentLabelCellDivComplianceWagesPercentageAmendmentRBDiv);
				AddViewElementInstance("ComplianceWagesPercentageAmendmentLabelCell", _tdComplianceWagesPercentageAmendmentLabelCell);
			}
		}

		// InitializeComplianceWagesPercentageAmendmentLabelCellComplianceWagesPercentageAmendmentRBDivElement method
		public virtual void InitializeComplianceWagesPercentageAmendmentLabelCellComplianceWagesPercentageAmendmentRBDivElement()
		{
			// The parent cell's field is read for ParentElement, so calling this before the label
			// cell method leaves the div with a null parent.
			if (_tdComplianceWagesPercentageAmendmentLabelCellDivComplianceWagesPercentageAmendmentRBDiv == null)
			{
				ChangeRequestSettingsForAmendmentSupportControllerGenerated thisController = this;
				// Fixed at 160 pixels.
				_tdComplianceWagesPercentageAmendmentLabelCellDivComplianceWagesPercentageAmendmentRBDiv = new MVCViewDiv()
				{
					Controller = this,
					Id = "tdComplianceWagesPercentageAmendmentLabelCell_divComplianceWagesPercentageAmendmentRBDiv",
					Width = new Unit("160px"),
					ParentElement = _tdComplianceWagesPercentageAmendmentLabelCell
				};
				// The div's child list is prepared before its single child is initialized and
				// added.
				_tdComplianceWagesPercentageAmendmentLabelCellDivComplianceWagesPercentageAmendmentRBDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeComplianceWagesPercentageAmendmentLabelCellComplianceWagesPercentageAmendmentRBDivComplianceWagesPercentageAmendmentRBElement();
				_tdComplianceWagesPercentageAmendmentLabelCellDivComplianceWagesPercentageAmendmentRBDiv.ChildElements.Add(_tdComplianceWagesPercentageAmendmentLabelCellDivComplianceWagesPercentageAmendmentRBDivRdbComplianceWagesPercentageAmendmentRB);
				// Like the other methods, registration is the last step, after the child element
				// is attached.
				AddViewElementInstance("ComplianceWagesPercentageAmendmentLabelCellComplianceWagesPercentageAmendmentRBDiv", _tdComplianceWagesPercentageAmendmentLabelCellDivComplianceWagesPercentageAmendmentRBDiv);
			}
		}
    }
}
