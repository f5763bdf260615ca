/*
 * Builds, on first request, the view-element tree for one table row of a controller: the row, its
 * six cells, and a radio button wrapped in a div inside one cell. Each Initialize method returns
 * at once if its backing field is already set. Otherwise it creates the element with this
 * controller and its parent, builds and adds its children through the next Initialize method, and
 * registers the element under a string key. The row's visibility is a delegate, so it is worked
 * out from the current Model each time it is read, not when the row is built.
 */
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Collections;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using System.Web;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Data;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.EntitiesBase;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		#pragma warning disable CS1591 // Disable warning about missing XML comments

		/// <summary>
		/// A null field means the element has not been built yet; every initializer tests it, so
		/// each element is built and registered at most once per controller instance.
		/// </summary>
		protected MVCViewTableRow _trComplianceServiceValueAmendmentRow = null;
		protected MVCViewTableCell _trComplianceServiceValueAmendmentRowTdEmptyCell1 = null;
		protected MVCViewTableCell _tdComplianceServiceValueAmendmentRBCell = null;
		protected MVCViewDiv _tdComplianceServiceValueAmendmentRBCellDivComplianceServiceValueAmendmentRBDiv = null;
		protected MVCViewRadioButton _tdComplianceServiceValueAmendmentRBCellDivComplianceServiceValueAmendmentRBDivRdbComplianceServiceValueAmendmentRB = null;
		protected MVCViewTableCell _tdComplianceServiceValueAmendmentFieldCell = null;
		protected MVCViewTableCell _tdComplianceServiceEndDateAmendmentLabelCell = null;
		protected MVCViewTableCell _tdComplianceServiceEndDateAmendmentFieldCell = null;
		protected MVCViewTableCell _trComplianceServiceValueAmendmentRowTdCell3 = null;

		#pragma warning restore CS1591

		/// <summary>
		/// _tblFinancialSettingsAmendmentTable is read once, when the row is created, so calling
		/// this before that field is assigned leaves the row's ParentElement null.
		/// </summary>
		public virtual void InitializeComplianceServiceValueAmendmentRowElement()
		{
			if (_trComplianceServiceValueAmendmentRow == null)
			{
				var instance = this;
				// The two leading negations cancel, so the row is visible only when Warranties and
				// Compliance are both true and WarrantiesByLotsGroupsStages is null or false.
				// Example: true, true, null shows the row; true, true, true hides it; a null
				// Compliance hides it.
				_trComplianceServiceValueAmendmentRow = new MVCViewTableRow((string)null)
				{
					Controller = this,
					Id = @"trComplianceServiceValueAmendmentRow",
					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => ! (!(Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.Value != null && Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.Value.Value && Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance.Value != null && Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance.Value.Value && ((Model.CurrentAmendment.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value == null || !Model.CurrentAmendment.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value))))), 
					ParentElement = _tblFinancialSettingsAmendmentTable
				};
				// The collection must exist before the Add calls below. The order of those calls
				// fixes the left-to-right cell order: empty label cell, radio cell, value field,
				// end-date label, end-date field, trailing cell.
				_trComplianceServiceValueAmendmentRow.Cells=new MVCViewTableCellCollection();
				// Each child initializer runs after the row field is assigned, so the cell it
				// creates picks up the row as its ParentElement. The Add that follows reads the
				// field that initializer has just filled.
				InitializeComplianceServiceValueAmendmentRowEmptyCell1Element();
				_trComplianceServiceValueAmendmentRow.Cells.Add(_trComplianceServiceValueAmendmentRowTdEmptyCell1);
				InitializeComplianceServiceValueAmendmentRBCellElement();
				_trComplianceServiceValueAmendmentRow.Cells.Add(_tdComplianceServiceValueAmendmentRBCell);
				InitializeComplianceServiceValueAmendmentFieldCellElement();
				_trComplianceServiceValueAmendmentRow.Cells.Add(_tdComplianceServiceValueAmendmentFieldCell);
				InitializeComplianceServiceEndDateAmendmentLabelCellElement();
				_trComplianceServiceValueAmendmentRow.Cells.Add(_tdComplianceServiceEndDateAmendmentLabelCell);
				InitializeComplianceServiceEndDateAmendmentFieldCellElement();
				_trComplianceServiceValueAmendmentRow.Cells.Add(_tdComplianceServiceEndDateAmendmentFieldCell);
				InitializeComplianceServiceValueAmendmentRowCell3Element();
				_trComplianceServiceValueAmendmentRow.Cells.Add(_trComplianceServiceValueAmendmentRowTdCell3);
				// This sits inside the null guard, so later calls neither rebuild the row nor
				// register it under this key again.
				AddViewElementInstance("ComplianceServiceValueAmendmentRow", _trComplianceServiceValueAmendmentRow);
			}
		}

		public virtual void InitializeComplianceServiceValueAmendmentRowEmptyCell1Element()
		{
			if (_trComplianceServiceValueAmendmentRowTdEmptyCell1 == null)
			{
				var instance = this;
				// The parent is read from _trComplianceServiceValueAmendmentRow at this moment, so
				// it is null when this method is called on its own before the row exists.
				_trComplianceServiceValueAmendmentRowTdEmptyCell1 = new MVCViewTableCell((string)null)
				{
					Controller = this,
					Id = @"trComplianceServiceValueAmendmentRow_tdEmptyCell1", 
					CssClass = @"Label", 
					ParentElement = _trComplianceServiceValueAmendmentRow
				};
				AddViewElementInstance("ComplianceServiceValueAmendmentRowEmptyCell1", _trComplianceServiceValueAmendmentRowTdEmptyCell1);
			}
		}

		public virtual void InitializeComplianceServiceValueAmendmentRBCellElement()
		{
			if (_tdComplianceServiceValueAmendmentRBCell == null)
			{
				var instance = this;
				// This cell holds no content of its own. Its only child is the div built below,
				// which carries the radio button.
				_tdComplianceServiceValueAmendmentRBCell = new MVCViewTableCell((string)null)
				{
					Controller = this,
					Id = @"tdComplianceServiceValueAmendmentRBCell", 
					ParentElement = _trComplianceServiceValueAmendmentRow
				};
				_tdComplianceServiceValueAmendmentRBCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The div is built after this cell's field is set, so the div's ParentElement
				// refers to this cell.
				InitializeComplianceServiceValueAmendmentRBCellComplianceServiceValueAmendmentRBDivElement();
				_tdComplianceServiceValueAmendmentRBCell.ChildElements.Add(_tdComplianceServiceValueAmendmentRBCellDivComplianceServiceValueAmendmentRBDiv);
				AddViewElementInstance("ComplianceServiceValueAmendmentRBCell", _tdComplianceServiceValueAmendmentRBCell);
			}
		}

		public virtual void InitializeComplianceServiceValueAmendmentRBCellComplianceServiceValueAmendmentRBDivElement()
		{
			if (_tdComplianceServiceValueAmendmentRBCellDivComplianceServiceValueAmendmentRBDiv == null)
			{
				var instance = this;
				// Unit parses "160px" as a pixel width, giving the radio-button container a fixed
				// width.
				_tdComplianceServiceValueAmendmentRBCellDivComplianceServiceValueAmendmentRBDiv = new MVCViewDiv((string)null)
				{
					Controller = this,
					Id = @"tdComplianceServiceValueAmendmentRBCell_divComplianceServiceValueAmendmentRBDiv", 
					Width = new Unit("160px"), 
					ParentElement = _tdComplianceServiceValueAmendmentRBCell
				};
				_tdComplianceServiceValueAmendmentRBCellDivComplianceServiceValueAmendmentRBDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// This call fills the radio-button field, which the next line adds as the div's
				// only child. The div is then registered under its own key.
				InitializeComplianceServiceValueAmendmentRBCellComplianceServiceValueAmendmentRBDivComplianceServiceValueAmendmentRBElement();
				_tdComplianceServiceValueAmendmentRBCellDivComplianceServiceValueAmendmentRBDiv.ChildElements.Add(_tdComplianceServiceValueAmendmentRBCellDivComplianceServiceValueAmendmentRBDivRdbComplianceServiceValueAmendmentRB);
				AddViewElementInstance("ComplianceServiceValueAmendmentRBCellComplianceServiceValueAmendmentRBDiv", _tdComplianceServiceValueAmendmentRBCellDivComplianceServiceValueAmendmentRBDiv);
			}
		}

	}
}
