/*
 * Builds, once per controller instance, a table row of view elements placed under the financial
 * settings table, together with its cells and the radio button nested inside one of them. Each
 * Initialize method leaves its field alone if it is already set, otherwise it creates the element,
 * points it at this controller and its parent element, and registers it under a name through
 * AddViewElementInstance. The row method creates the row first and then builds and appends each
 * cell in turn, so every cell can read the row field as its parent. Whether the row shows depends
 * on the model's financial settings and current perspective.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.DataSheetManager;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.Archive.Azure.Storage;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.Mvc.Html;
using System.Web.Routing;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.BI.MvcLib.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureEditControllerGenerated: AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
		/// <summary>
		/// Each field stays null until its Initialize method runs; that null check is what makes
		/// repeated Initialize calls reuse the element already built instead of replacing it.
		/// </summary>
		protected MVCViewTableRow _trComplianceOtherValueRow;
		protected MVCViewTableCell _trComplianceOtherValueRowTdEmptyCell1;
		protected MVCViewTableCell _tdComplianceOtherValueRBCell;
		protected MVCViewDiv _tdComplianceOtherValueRBCellDivComplianceOtherValueRBDiv;
		protected MVCViewRadioButton _tdComplianceOtherValueRBCellDivComplianceOtherValueRBDivRdbComplianceOtherValueRB;
		protected MVCViewTableCell _tdComplianceOtherValueFieldCell;
		protected MVCViewTableCell _tdComplianceOtherEndDateLabelCell;
		protected MVCViewTableCell _tdComplianceOtherEndDateFieldCell;
		protected MVCViewTableCell _trComplianceOtherValueRowTdCell3;

		public virtual void InitializeComplianceOtherValueRowElement()
		{
			if (this._trComplianceOtherValueRow == null)
			{
				// The row is visible only when Warranties and Compliance are both true,
				// WarrantiesByLotsGroupsStages is not true, and either the perspective is
				// UpdateProcedure or ComplianceOther is true. For example, Warranties and
				// Compliance true, ComplianceOther false and a perspective other than
				// UpdateProcedure gives false, while the same settings under UpdateProcedure give
				// true. The condition is passed as a delegate rather than as a bool worked out
				// here.
				this._trComplianceOtherValueRow = new MVCViewTableRow() { Controller = this, Id = @"trComplianceOtherValueRow", IsVisible = new DelegateValueWrapper<bool?>(delegate
					{
					if ((this.Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.HasValue && this.Model.CurrentRequest.Value.FinancialSettings.Value.Warranties != null && this.Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.Value.Value) && ((this.Model.CurrentRequest.Value.FinancialSettings.Value.Compliance.HasValue && this.Model.CurrentRequest.Value.FinancialSettings.Value.Compliance != null && this.Model.CurrentRequest.Value.FinancialSettings.Value.Compliance.Value.Value) && ((object.Equals(this.Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditPerspectiveEnum.UpdateProcedure) || (!object.Equals(this.Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditPerspectiveEnum.UpdateProcedure) && (this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOther.HasValue && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOther != null && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOther.Value.Value))) && !(this.Model.CurrentRequest.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue && this.Model.CurrentRequest.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value))))
					{
						return true;
					}
					return false;
					}), ParentElement = this._tblFinancialSettingsTable, };
				// Cells are appended in the order they are initialized, so the six calls below fix
				// the left-to-right order of the rendered cells.
				this._trComplianceOtherValueRow.Cells = new MVCViewTableCellCollection();
				this.InitializeComplianceOtherValueRowEmptyCell1Element();
				this._trComplianceOtherValueRow.Cells.Add(this._trComplianceOtherValueRowTdEmptyCell1);
				this.InitializeComplianceOtherValueRBCellElement();
				this._trComplianceOtherValueRow.Cells.Add(this._tdComplianceOtherValueRBCell);
				this.InitializeComplianceOtherValueFieldCellElement();
				this._trComplianceOtherValueRow.Cells.Add(this._tdComplianceOtherValueFieldCell);
				this.InitializeComplianceOtherEndDateLabelCellElement();
				this._trComplianceOtherValueRow.Cells.Add(this._tdComplianceOtherEndDateLabelCell);
				this.InitializeComplianceOtherEndDateFieldCellElement();
				this._trComplianceOtherValueRow.Cells.Add(this._tdComplianceOtherEndDateFieldCell);
				this.InitializeComplianceOtherValueRowCell3Element();
				this._trComplianceOtherValueRow.Cells.Add(this._trComplianceOtherValueRowTdCell3);
				
				// The row is registered only after all its cells have been added, so whatever
				// reads it by this name gets the whole row.
				AddViewElementInstance("ComplianceOtherValueRow", this._trComplianceOtherValueRow);
			}
		}

		public virtual void InitializeComplianceOtherValueRowEmptyCell1Element()
		{
			if (this._trComplianceOtherValueRowTdEmptyCell1 == null)
			{
				// This leading cell is given only the Label CSS class and no child elements.
				this._trComplianceOtherValueRowTdEmptyCell1 = new MVCViewTableCell() { Controller = this, Id = @"trComplianceOtherValueRow_tdEmptyCell1", CssClass = @"Label", ParentElement = this._trComplianceOtherValueRow, };
				
				AddViewElementInstance("ComplianceOtherValueRowEmptyCell1", this._trComplianceOtherValueRowTdEmptyCell1);
			}
		}

		public virtual void InitializeComplianceOtherValueRBCellElement()
		{
			if (this._tdComplianceOtherValueRBCell == null)
			{
				this._tdComplianceOtherValueRBCell = new MVCViewTableCell() { Controller = this, Id = @"tdComplianceOtherValueRBCell", ParentElement = this._trComplianceOtherValueRow, };
				// The child collection is created before the div is built and added, because the
				// Add call below needs the collection to exist.
				this._tdComplianceOtherValueRBCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeComplianceOtherValueRBCellComplianceOtherValueRBDivElement();
				this._tdComplianceOtherValueRBCell.ChildElements.Add(this._tdComplianceOtherValueRBCellDivComplianceOtherValueRBDiv);
				
				AddViewElementInstance("ComplianceOtherValueRBCell", this._tdComplianceOtherValueRBCell);
			}
		}

		public virtual void InitializeComplianceOtherValueRBCellComplianceOtherValueRBDivElement()
		{
			if (this._tdComplianceOtherValueRBCellDivComplianceOtherValueRBDiv == null)
			{
				// The div has a fixed width of 160px, and its parent is the cell field that the
				// calling method has just set.
				this._tdComplianceOtherValueRBCellDivComplianceOtherValueRBDiv = new MVCViewDiv() { Controller = this, Id = @"tdComplianceOtherValueRBCell_divComplianceOtherValueRBDiv", Width = new System.Web.UI.WebControls.Unit(@"160px"), ParentElement = this._tdComplianceOtherValueRBCell, };
				this._tdComplianceOtherValueRBCellDivComplianceOtherValueRBDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The radio button is built before it is added, so the Add call below receives the
				// element that this call stores in its field.
				this.InitializeComplianceOtherValueRBCellComplianceOtherValueRBDivComplianceOtherValueRBElement();
				this._tdComplianceOtherValueRBCellDivComplianceOtherValueRBDiv.ChildElements.Add(this._tdComplianceOtherValueRBCellDivComplianceOtherValueRBDivRdbComplianceOtherValueRB);
				
				AddViewElementInstance("ComplianceOtherValueRBCellComplianceOtherValueRBDiv", this._tdComplianceOtherValueRBCellDivComplianceOtherValueRBDiv);
			}
		}
	}
}
