/*
 * Builds part of a tree of view elements on first use: a row in a financial settings amendment
 * table, with six cells, one of which holds a fixed-width div. Each method checks its backing
 * field for null and creates the element. It then links the element to this controller and to its
 * parent, builds its children by calling the next method down, and registers the element by name
 * through AddViewElementInstance. Because a parent builds its children before registering itself,
 * the children are registered first and the row last. The row's visibility is a delegate over the
 * current amendment's financial settings, read from Model.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
  public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated: ProcedureDocumentControllerBase<ProcedureEditModel>
  {
		#region Initialization methods for the view elements
		/// <summary>
		/// Creates the control trComplianceContractValueAmendmentRow and adds it to the the ViewElements collection of the base class.
		/// </summary>
		public virtual void InitializeComplianceContractValueAmendmentRowElement()
		{
			// The null check makes repeated calls do nothing, so the row and its cells are built
			// and registered at most once per controller instance.
			if (_trComplianceContractValueAmendmentRow == null)
			{
				_trComplianceContractValueAmendmentRow = new MVCViewTableRow();
				_trComplianceContractValueAmendmentRow.Controller = this;
				_trComplianceContractValueAmendmentRow.Id = "trComplianceContractValueAmendmentRow";
				// The row shows only when Warranties and Compliance both have values and are true.
				// After that, if WarrantiesByLotsGroupsStages has a value, the row shows only when
				// that value is false; if it has no value, the row shows. For example, Warranties
				// true, Compliance true and WarrantiesByLotsGroupsStages true gives false. The
				// HasValue checks run before each Value.Value, so an unset flag hides the row
				// instead of being dereferenced. The lambda reads Model when it is invoked, not
				// during initialization.
				_trComplianceContractValueAmendmentRow.IsVisible = new DelegateValueWrapper<bool?>(() => ((Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties != null && (Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.Value.Value && (Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance != null && Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance.Value.Value))) ? (Model.CurrentAmendment.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue ? !Model.CurrentAmendment.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value : true) : false));
				// The row takes whatever the table field holds at this moment, so the table must
				// already be created for the row to have a parent.
				_trComplianceContractValueAmendmentRow.ParentElement = _tblFinancialSettingsAmendmentTable;
				// The collection is created before the child initializers below, because their
				// results are added to it. The order of the Add calls fixes the order of the six
				// cells.
				_trComplianceContractValueAmendmentRow.Cells = new MVCViewTableCellCollection();
				// Each child initializer sets its ParentElement from
				// _trComplianceContractValueAmendmentRow, so that field is assigned above before
				// any child is built.
				InitializeComplianceContractValueAmendmentRowAmendmentEmptyCell1Element();
				_trComplianceContractValueAmendmentRow.Cells.Add(_trComplianceContractValueAmendmentRowTdAmendmentEmptyCell1);
				InitializeComplianceContractValueAmendmentRBCellElement();
				_trComplianceContractValueAmendmentRow.Cells.Add(_tdComplianceContractValueAmendmentRBCell);
				InitializeComplianceContractValueAmendmentFieldCellElement();
				_trComplianceContractValueAmendmentRow.Cells.Add(_tdComplianceContractValueAmendmentFieldCell);
				InitializeComplianceContractEndDateAmendmentLabelCellElement();
				_trComplianceContractValueAmendmentRow.Cells.Add(_tdComplianceContractEndDateAmendmentLabelCell);
				InitializeComplianceContractEndDateAmendmentFieldCellElement();
				_trComplianceContractValueAmendmentRow.Cells.Add(_tdComplianceContractEndDateAmendmentFieldCell);
				InitializeComplianceContractValueAmendmentRowCell3Element();
				_trComplianceContractValueAmendmentRow.Cells.Add(_trComplianceContractValueAmendmentRowTdCell3);
				// The registration key drops the "tr" prefix that the Id carries.
				AddViewElementInstance("ComplianceContractValueAmendmentRow", _trComplianceContractValueAmendmentRow);
			}
		}
		/// <summary>
		/// Creates the control trComplianceContractValueAmendmentRow_tdAmendmentEmptyCell1 and adds it to the the ViewElements collection of the base class.
		/// </summary>
		public virtual void InitializeComplianceContractValueAmendmentRowAmendmentEmptyCell1Element()
		{
			// If this runs on its own before the row exists, ParentElement is set to null, and the
			// guard stops it from being set again later. It should therefore be reached through
			// the row initializer.
			if (_trComplianceContractValueAmendmentRowTdAmendmentEmptyCell1 == null)
			{
				_trComplianceContractValueAmendmentRowTdAmendmentEmptyCell1 = new MVCViewTableCell();
				_trComplianceContractValueAmendmentRowTdAmendmentEmptyCell1.Controller = this;
				// The Id is the row's Id plus an underscore and a cell name. The registration key
				// below drops the "tr" and "_td" parts.
				_trComplianceContractValueAmendmentRowTdAmendmentEmptyCell1.Id = "trComplianceContractValueAmendmentRow_tdAmendmentEmptyCell1";
				_trComplianceContractValueAmendmentRowTdAmendmentEmptyCell1.CssClass = "Label";
				_trComplianceContractValueAmendmentRowTdAmendmentEmptyCell1.ParentElement = _trComplianceContractValueAmendmentRow;
				AddViewElementInstance("ComplianceContractValueAmendmentRowAmendmentEmptyCell1", _trComplianceContractValueAmendmentRowTdAmendmentEmptyCell1);
			}
		}
		/// <summary>
		/// Creates the control tdComplianceContractValueAmendmentRBCell and adds it to the the ViewElements collection of the base class.
		/// </summary>
		public virtual void InitializeComplianceContractValueAmendmentRBCellElement()
		{
			if (_tdComplianceContractValueAmendmentRBCell == null)
			{
				_tdComplianceContractValueAmendmentRBCell = new MVCViewTableCell();
				_tdComplianceContractValueAmendmentRBCell.Controller = this;
				_tdComplianceContractValueAmendmentRBCell.Id = "tdComplianceContractValueAmendmentRBCell";
				_tdComplianceContractValueAmendmentRBCell.ParentElement = _trComplianceContractValueAmendmentRow;
				// As with the row's Cells, the child collection is created before the div
				// initializer runs, because that initializer's result is added right after it.
				_tdComplianceContractValueAmendmentRBCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeComplianceContractValueAmendmentRBCellComplianceContractValueAmendmentRBDivElement();
				_tdComplianceContractValueAmendmentRBCell.ChildElements.Add(_tdComplianceContractValueAmendmentRBCellDivComplianceContractValueAmendmentRBDiv);
				AddViewElementInstance("ComplianceContractValueAmendmentRBCell", _tdComplianceContractValueAmendmentRBCell);
			}
		}
		/// <summary>
		/// Creates the control tdComplianceContractValueAmendmentRBCell_divComplianceContractValueAmendmentRBDiv and adds it to the the ViewElements collection of the base class.
		/// </summary>
		public virtual void InitializeComplianceContractValueAmendmentRBCellComplianceContractValueAmendmentRBDivElement()
		{
			// When this is called through the RB cell, _tdComplianceContractValueAmendmentRBCell
			// is already assigned, so the div's parent is not null.
			if (_tdComplianceContractValueAmendmentRBCellDivComplianceContractValueAmendmentRBDiv == null)
			{
				_tdComplianceContractValueAmendmentRBCellDivComplianceContractValueAmendmentRBDiv = new MVCViewDiv();
				_tdComplianceContractValueAmendmentRBCellDivComplianceContractValueAmendmentRBDiv.Controller = this;
				_tdComplianceContractValueAmendmentRBCellDivComplianceContractValueAmendmentRBDiv.Id = "tdComplianceContractValueAmendmentRBCell_divComplianceContractValueAmendmentRBDiv";
				// Unit parses "160px" as 160 pixels, which fixes the div's width whatever the
				// cell's size.
				_tdComplianceContractValueAmendmentRBCellDivComplianceContractValueAmendmentRBDiv.Width = new System.Web.UI.WebControls.Unit("160px");
				_tdComplianceContractValueAmendmentRBCellDivComplianceContractValueAmendmentRBDiv.ParentElement = _tdComplianceContractValueAmendmentRBCell;
				_tdComplianceContractValueAmendmentRBCellDivComplianceContractValueAmendmentRBDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Builds the innermost element, which becomes the div's only child.
				InitializeComplianceContractValueAmendmentRBCellComplianceContractValueAmendmentRBDivComplianceContractValueAmendmentRBElement();
				_tdComplianceContractValueAmendmentRBCellDivComplianceContractValueAmendmentRBDiv.ChildElements.Add(_tdComplianceContractValueAmendmentRBCellDivComplianceContractValueAmendmentRBDivRdbComplianceContractValueAmendmentRB);
				AddViewElementInstance("ComplianceContractValueAmendmentRBCellComplianceContractValueAmendmentRBDiv", _tdComplianceContractValueAmendmentRBCellDivComplianceContractValueAmendmentRBDiv);
			}
		}
		
		#endregion
	}
}
