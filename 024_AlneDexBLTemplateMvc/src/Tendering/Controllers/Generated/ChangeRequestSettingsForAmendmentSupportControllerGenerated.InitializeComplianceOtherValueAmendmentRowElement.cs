/*
 * Builds the view-element tree for one amendment row of the financial settings table, creating
 * each element only on first request. Each Initialize method checks its backing field for null,
 * creates the element, sets its controller, id and parent, builds and adds its children in order,
 * and then registers it by name through AddViewElementInstance. A repeat call leaves a field that
 * is already set unchanged, so each element is created once while its field stays set. Child
 * elements point back to their parent fields, so the parent field must already be assigned when a
 * child is built.
 */
using System.Collections.Concurrent;
using System.Web.UI.WebControls;
using System.Web.Mvc;
using System.ServiceModel;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Tools;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Providers;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Enums;

using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ReferenceData.Mvc;
using AlneDex.Services.Tendering.Contracts;
using Fenlalio.ReferenceData.Mvc.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	// This is generated view version. Do not modify directly, ever!
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated: AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
		/// <summary>
		/// Entry point for the row. The row field is assigned before any cell initializer runs, so
		/// each cell's ParentElement reference to the row is not null.
		/// </summary>
		public virtual void InitializeComplianceOtherValueAmendmentRowElement()
		{
			if(this._trComplianceOtherValueAmendmentRow == null)
			{
			    this._trComplianceOtherValueAmendmentRow = new MVCViewTableRow();
				this._trComplianceOtherValueAmendmentRow.Controller = this;
				this._trComplianceOtherValueAmendmentRow.Id = "trComplianceOtherValueAmendmentRow";
  			    // The row is visible only when Warranties and Compliance both have a value and are
  			    // true, and WarrantiesByLotsGroupsStages is either unset or false. For example,
  			    // Warranties true, Compliance true and WarrantiesByLotsGroupsStages true hides the
  			    // row, while the same values with WarrantiesByLotsGroupsStages unset show it. Each
  			    // HasValue test comes before its Value.Value read, so short-circuiting never reads
  			    // an unset value. The condition is wrapped in a lambda, so it reads the Model as
  			    // it is when evaluated, not as it was when the row was built.
  			    this._trComplianceOtherValueAmendmentRow.IsVisible = new DelegateValueWrapper<bool?>(()=>
				this.Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.HasValue && 
        	        this.Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.Value.Value && 
        	        this.Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance.HasValue && 
        	        this.Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance.Value.Value && 
                    (!this.Model.CurrentAmendment.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue || !(this.Model.CurrentAmendment.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value))
                );
				// The table field is taken as it is at this moment and is not initialized here.
				this._trComplianceOtherValueAmendmentRow.ParentElement = this._tblFinancialSettingsAmendmentTable;

                // Each initializer must run before the Add that follows it, because it fills the
                // field being added. Without it, a null or stale cell would be added. The Add
                // calls set the cell order: empty cell, radio-button cell, value field, end-date
                // label, end-date field, trailing cell.
                this._trComplianceOtherValueAmendmentRow.Cells = new MVCViewTableCellCollection();
                this.InitializeComplianceOtherValueAmendmentRowAmendmentEmptyCell1Element();
				this._trComplianceOtherValueAmendmentRow.Cells.Add(this._trComplianceOtherValueAmendmentRowTdAmendmentEmptyCell1);
				this.InitializeComplianceOtherValueAmendmentRBCellElement();
				this._trComplianceOtherValueAmendmentRow.Cells.Add(this._tdComplianceOtherValueAmendmentRBCell);
				this.InitializeComplianceOtherValueAmendmentFieldCellElement();
				this._trComplianceOtherValueAmendmentRow.Cells.Add(this._tdComplianceOtherValueAmendmentFieldCell);
				this.InitializeComplianceOtherEndDateAmendmentLabelCellElement();
				this._trComplianceOtherValueAmendmentRow.Cells.Add(this._tdComplianceOtherEndDateAmendmentLabelCell);
				this.InitializeComplianceOtherEndDateAmendmentFieldCellElement();
				this._trComplianceOtherValueAmendmentRow.Cells.Add(this._tdComplianceOtherEndDateAmendmentFieldCell);
				this.InitializeComplianceOtherValueAmendmentRowCell3Element();
				this._trComplianceOtherValueAmendmentRow.Cells.Add(this._trComplianceOtherValueAmendmentRowTdCell3);

				// The element is registered after all its cells, so the children are registered
				// before the row. The name drops the "tr" prefix used in the Id.
				this.AddViewElementInstance("ComplianceOtherValueAmendmentRow", this._trComplianceOtherValueAmendmentRow);
			}
        }
		/// <summary>
		/// Builds a cell with no children; it carries only the "Label" style.
		/// </summary>
		public virtual void InitializeComplianceOtherValueAmendmentRowAmendmentEmptyCell1Element()
		{
			if(this._trComplianceOtherValueAmendmentRowTdAmendmentEmptyCell1 == null)
			{
			
			    this._trComplianceOtherValueAmendmentRowTdAmendmentEmptyCell1 = new MVCViewTableCell();
				this._trComplianceOtherValueAmendmentRowTdAmendmentEmptyCell1.Controller = this;
				this._trComplianceOtherValueAmendmentRowTdAmendmentEmptyCell1.Id = "trComplianceOtherValueAmendmentRow_tdAmendmentEmptyCell1";
				this._trComplianceOtherValueAmendmentRowTdAmendmentEmptyCell1.CssClass = "Label";
				// Links back to the row. If this method is called before the row method, the link
				// is null and the cell is not replaced later.
				this._trComplianceOtherValueAmendmentRowTdAmendmentEmptyCell1.ParentElement = this._trComplianceOtherValueAmendmentRow;
 
 				this.AddViewElementInstance("ComplianceOtherValueAmendmentRowAmendmentEmptyCell1", this._trComplianceOtherValueAmendmentRowTdAmendmentEmptyCell1);
			}
        }
		/// <summary>
		/// Builds the cell that wraps the radio-button div. The cell is assigned before its child
		/// is built so that the div can reference it as its parent.
		/// </summary>
		public virtual void InitializeComplianceOtherValueAmendmentRBCellElement()
		{
			if(this._tdComplianceOtherValueAmendmentRBCell == null)
			{
			
			    this._tdComplianceOtherValueAmendmentRBCell = new MVCViewTableCell();
				this._tdComplianceOtherValueAmendmentRBCell.Controller = this;
				this._tdComplianceOtherValueAmendmentRBCell.Id = "tdComplianceOtherValueAmendmentRBCell";
				this._tdComplianceOtherValueAmendmentRBCell.ParentElement = this._trComplianceOtherValueAmendmentRow;

                this._tdComplianceOtherValueAmendmentRBCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeComplianceOtherValueAmendmentRBCellComplianceOtherValueAmendmentRBDivElement();
				this._tdComplianceOtherValueAmendmentRBCell.ChildElements.Add(this._tdComplianceOtherValueAmendmentRBCellDivComplianceOtherValueAmendmentRBDiv);
 
 				this.AddViewElementInstance("ComplianceOtherValueAmendmentRBCell", this._tdComplianceOtherValueAmendmentRBCell);
			}
        }
		/// <summary>
		/// Adds a fixed-width container between the cell and the radio button.
		/// </summary>
		public virtual void InitializeComplianceOtherValueAmendmentRBCellComplianceOtherValueAmendmentRBDivElement()
		{
			if(this._tdComplianceOtherValueAmendmentRBCellDivComplianceOtherValueAmendmentRBDiv == null)
			{
			
			    this._tdComplianceOtherValueAmendmentRBCellDivComplianceOtherValueAmendmentRBDiv = new MVCViewDiv();
				this._tdComplianceOtherValueAmendmentRBCellDivComplianceOtherValueAmendmentRBDiv.Controller = this;
				this._tdComplianceOtherValueAmendmentRBCellDivComplianceOtherValueAmendmentRBDiv.Id = "tdComplianceOtherValueAmendmentRBCell_divComplianceOtherValueAmendmentRBDiv";
				// A fixed 160px width keeps the radio button's column the same width regardless of
				// its content.
				this._tdComplianceOtherValueAmendmentRBCellDivComplianceOtherValueAmendmentRBDiv.Width = new Unit("160px");
				this._tdComplianceOtherValueAmendmentRBCellDivComplianceOtherValueAmendmentRBDiv.ParentElement = this._tdComplianceOtherValueAmendmentRBCell;

                this._tdComplianceOtherValueAmendmentRBCellDivComplianceOtherValueAmendmentRBDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This call fills the radio-button field that the next line adds to the div.
                this.InitializeComplianceOtherValueAmendmentRBCellComplianceOtherValueAmendmentRBDivComplianceOtherValueAmendmentRBElement();
				this._tdComplianceOtherValueAmendmentRBCellDivComplianceOtherValueAmendmentRBDiv.ChildElements.Add(this._tdComplianceOtherValueAmendmentRBCellDivComplianceOtherValueAmendmentRBDivRdbComplianceOtherValueAmendmentRB);
 
 				this.AddViewElementInstance("ComplianceOtherValueAmendmentRBCellComplianceOtherValueAmendmentRBDiv", this._tdComplianceOtherValueAmendmentRBCellDivComplianceOtherValueAmendmentRBDiv);
			}
        }		
	}
}
