/*
 * Builds, on first request, a table row of compliance-works settings and the chain of cells, div
 * and radio button inside it, then registers each element with the controller. Every Initialize
 * method runs only while its backing field is still null, so calling it again returns without
 * rebuilding or re-registering anything. A parent is always created and stored in its field before
 * its children are initialized, because each child reads that field as its ParentElement. The
 * row's visibility is a lambda over the model's financial settings and the current perspective.
 */
using System;

using System.Web;
using System.Web.Caching;
using System.Web.UI.WebControls;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Data;
using Fenlalio.CommonLibrary.Identity;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

using Fenlalio.CommonLibrary.DocumentsManager;

using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.BI.MvcLib;
using AlneDex.Archive.Client;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.CommonBusiness.Mvc;

using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;



using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller generated for metamodel profile ProcedureEdit.
    /// </summary>
	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel> 
	{        
        /// <summary>
		/// Initializes view element trComplianceWorksValueRow.
		/// </summary>
		public virtual void InitializeComplianceWorksValueRowElement()
		{
			// Lazy guard: once the row exists, later calls leave the cell list and the
			// registration as they are.
			if (_trComplianceWorksValueRow == null)
			{
				// ParentElement takes whatever _tblFinancialSettingsTable holds at this moment, so
				// the table should be initialized before this row or the row gets a null parent.
				_trComplianceWorksValueRow = new MVCViewTableRow()
				{
					Controller = this,
					Id = "trComplianceWorksValueRow",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentRequest.Value.FinancialSettings.Value.Warranties != null && Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.Value == true && Model.CurrentRequest.Value.FinancialSettings.Value.Compliance != null && Model.CurrentRequest.Value.FinancialSettings.Value.Compliance.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.Compliance.Value == true ? (object.Equals(Model.CurrentPerspective, ProcedureEditPerspectiveEnum.UpdateProcedure) || (Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksQuality != null && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksQuality.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksQuality.Value == true) ? (Model.CurrentRequest.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue ? !Model.CurrentRequest.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value : true) : false) : false),
					ParentElement = _tblFinancialSettingsTable,
				};
				// The collection must exist before the Add calls below, and the cells render in
				// the order they are added.
				_trComplianceWorksValueRow.Cells = new MVCViewTableCellCollection();
				//subelements
                InitializeComplianceWorksValueRowEmptyCell1Element();
				// Each Add reads the field that the Initialize call just before it assigns, so
				// keep each call ahead of its Add.
				_trComplianceWorksValueRow.Cells.Add(_trComplianceWorksValueRowTdEmptyCell1);
                InitializeComplianceWorksValueRBCellElement();
				_trComplianceWorksValueRow.Cells.Add(_tdComplianceWorksValueRBCell);
                InitializeComplianceWorksValueFieldCellElement();
				_trComplianceWorksValueRow.Cells.Add(_tdComplianceWorksValueFieldCell);
                InitializeComplianceWorksEndDateLabelCellElement();
				_trComplianceWorksValueRow.Cells.Add(_tdComplianceWorksEndDateLabelCell);
                InitializeComplianceWorksEndDateFieldCellElement();
				_trComplianceWorksValueRow.Cells.Add(_tdComplianceWorksEndDateFieldCell);
                InitializeComplianceWorksValueRowCell3Element();
				_trComplianceWorksValueRow.Cells.Add(_trComplianceWorksValueRowTdCell3);
                // The registration key drops the "tr" prefix and so differs from the element Id.
                AddViewElementInstance("ComplianceWorksValueRow", _trComplianceWorksValueRow);
			}
		}
		
        /// <summary>
        /// Backing field for the row; null means it has not been built yet.
        /// </summary>
        protected MVCViewTableRow _trComplianceWorksValueRow;
        /// <summary>
		/// Initializes view element trComplianceWorksValueRowTdEmptyCell1.
		/// </summary>
		public virtual void InitializeComplianceWorksValueRowEmptyCell1Element()
		{
			// Same guard pattern as the row, so the cell is created and registered at most once.
			if (_trComplianceWorksValueRowTdEmptyCell1 == null)
			{
				// This cell has no children; it carries only the "Label" CSS class.
				_trComplianceWorksValueRowTdEmptyCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trComplianceWorksValueRow_tdEmptyCell1",
					CssClass = "Label",
					ParentElement = _trComplianceWorksValueRow,
				};
                AddViewElementInstance("ComplianceWorksValueRowEmptyCell1", _trComplianceWorksValueRowTdEmptyCell1);
			}
		}
		
        protected MVCViewTableCell _trComplianceWorksValueRowTdEmptyCell1;
        /// <summary>
		/// Initializes view element tdComplianceWorksValueRBCell.
		/// </summary>
		public virtual void InitializeComplianceWorksValueRBCellElement()
		{
			// Guard so that a repeat call neither rebuilds the cell nor adds its div a second
			// time.
			if (_tdComplianceWorksValueRBCell == null)
			{
				_tdComplianceWorksValueRBCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tdComplianceWorksValueRBCell",
					ParentElement = _trComplianceWorksValueRow,
				};
				// The child collection is created here because the div is added to it just below.
				_tdComplianceWorksValueRBCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				//subelements
                InitializeComplianceWorksValueRBCellComplianceWorksValueRBDivElement();
				// The Add reads the div field after the Initialize call above has assigned it.
				_tdComplianceWorksValueRBCell.ChildElements.Add(_tdComplianceWorksValueRBCellDivComplianceWorksValueRBDiv);
                AddViewElementInstance("ComplianceWorksValueRBCell", _tdComplianceWorksValueRBCell);
			}
		}
		
        protected MVCViewTableCell _tdComplianceWorksValueRBCell;
        /// <summary>
		/// Initializes view element tdComplianceWorksValueRBCell_divComplianceWorksValueRBDiv.
		/// </summary>
		public virtual void InitializeComplianceWorksValueRBCellComplianceWorksValueRBDivElement()
		{
			// Guard for the div that wraps the radio button.
			if (_tdComplianceWorksValueRBCellDivComplianceWorksValueRBDiv == null)
			{
				// The fixed 160px width applies to the div, not to the radio button inside it.
				_tdComplianceWorksValueRBCellDivComplianceWorksValueRBDiv = new MVCViewDiv()
				{
					Controller = this,
					Id = "tdComplianceWorksValueRBCell_divComplianceWorksValueRBDiv",
					Width = new Unit("160px"),
					ParentElement = _tdComplianceWorksValueRBCell,
				};
				_tdComplianceWorksValueRBCellDivComplianceWorksValueRBDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				//subelements
                InitializeComplianceWorksValueRBCellComplianceWorksValueRBDivComplianceWorksValueRBElement();
				// Adds the radio-button field, which the Initialize call just before it is
				// expected to assign; if that field is still null, a null child is added.
				_tdComplianceWorksValueRBCellDivComplianceWorksValueRBDiv.ChildElements.Add(_tdComplianceWorksValueRBCellDivComplianceWorksValueRBDivRdbComplianceWorksValueRB);
                AddViewElementInstance("ComplianceWorksValueRBCellComplianceWorksValueRBDiv", _tdComplianceWorksValueRBCellDivComplianceWorksValueRBDiv);
			}
		}
		
        /// <summary>
        /// Set only by InitializeComplianceWorksValueRBCellComplianceWorksValueRBDivElement.
        /// </summary>
        protected MVCViewDiv _tdComplianceWorksValueRBCellDivComplianceWorksValueRBDiv;
        /// <summary>
        /// The radio button placed inside the div; it is added to the div's children as soon as it
        /// is initialized.
        /// </summary>
        protected MVCViewRadioButton _tdComplianceWorksValueRBCellDivComplianceWorksValueRBDivRdbComplianceWorksValueRB;
        /// <summary>
        /// The value-field cell, added to the row third, after the radio-button cell.
        /// </summary>
        protected MVCViewTableCell _tdComplianceWorksValueFieldCell;
        /// <summary>
        /// The end-date label cell, the fourth cell in the row.
        /// </summary>
        protected MVCViewTableCell _tdComplianceWorksEndDateLabelCell;
        /// <summary>
        /// The end-date field cell, the fifth cell in the row.
        /// </summary>
        protected MVCViewTableCell _tdComplianceWorksEndDateFieldCell;
        /// <summary>
        /// The last of the six cells in the row.
        /// </summary>
        protected MVCViewTableCell _trComplianceWorksValueRowTdCell3;
	}
}
