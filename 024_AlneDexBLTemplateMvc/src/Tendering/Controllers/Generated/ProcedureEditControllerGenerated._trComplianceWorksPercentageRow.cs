/*
 * Builds the financial-settings table row that holds the compliance works percentage controls,
 * along with a few of its cells, as a tree of view elements owned by this controller. Each
 * Initialize method creates its element only while the backing field is null, links it to its
 * parent, and registers it under a string key with AddViewElementInstance. The row method stores
 * the row in its field before it builds its cells, and each container does the same before it
 * builds its children, so every child's ParentElement points at a real object. The row's
 * visibility is held as a lambda over the current request's financial settings.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Support;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Model;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ExceptionHandling;
using Fenlalio.CommonLibrary.MvcLib.Filtering;
using Fenlalio.CommonLibrary.Shared;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Helpers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Helpers;
using AlneDex.ReferenceData.Mvc;
using AlneDex.ReferenceData.Mvc.Models;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.ViewElements;
using AlneDex.BusinessItemLibrary.Mvc;
using AlneDex.Community.Mvc.Models;
using System.Data.SqlTypes;
using System.Web.UI;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
    /// Base for ProcedureEdit controller - contains pre-generated code 
    /// </summary> 
	public abstract partial class ProcedureEditControllerGenerated: AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{

		/// <summary>
		/// Root of this row; its ParentElement is the financial settings table, and it collects the
		/// six cells created below.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trComplianceWorksPercentageRow;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trComplianceWorksPercentageRowTdEmptyCell1;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceWorksPercentageRBCell;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _tdComplianceWorksPercentageRBCellDivComplianceWorksPercentageRBDiv;

		/// <summary>
		/// Innermost element of the radio-button cell: cell, then div, then this radio button.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton _tdComplianceWorksPercentageRBCellDivComplianceWorksPercentageRBDivRdbComplianceWorksPercentageRB;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceWorksPercentageFieldCell;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceWorksStartDateLabelCell;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceWorksStartDateFieldCell;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trComplianceWorksPercentageRowTdCell3;

		/// <summary>
		/// Initializes ComplianceWorksQualityRowCell3 element  
		/// </summary> 
		public virtual void InitializeComplianceWorksQualityRowCell3Element()
		{
			// The null guard makes repeat calls no-ops, so the same instance is registered once
			// and reused by anything that asks for it again.
			if (_trComplianceWorksQualityRowTdCell3 == null)
			{
				_trComplianceWorksQualityRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this ,
					Id = "trComplianceWorksQualityRow_tdCell3" ,
					CssClass = "Validation" ,
					ParentElement = _trComplianceWorksQualityRow ,
				};
				// The key string differs from the Id, so lookups by key must use
				// "ComplianceWorksQualityRowCell3", not the HTML Id.
				AddViewElementInstance("ComplianceWorksQualityRowCell3", _trComplianceWorksQualityRowTdCell3);
			}
		}
		
		/// <summary>
		/// Initializes ComplianceWorksPercentageRow element  
		/// </summary> 
		public virtual void InitializeComplianceWorksPercentageRowElement()
		{
			if (_trComplianceWorksPercentageRow == null)
			{
				// The field is assigned before any cell is initialized, because each cell reads
				// _trComplianceWorksPercentageRow for its ParentElement; building the cells first
				// would leave their parent null.
				_trComplianceWorksPercentageRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
				{
					Controller = this ,
					Id = "trComplianceWorksPercentageRow" ,
					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean?>(() => ((Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.Value == true && Model.CurrentRequest.Value.FinancialSettings.Value.Compliance.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.Compliance.Value == true && (Model.CurrentPerspective == ProcedureEditPerspectiveEnum.UpdateProcedure || Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksQuality.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWorksQuality.Value == true)) ? (Model.CurrentRequest.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value ? false : true) : false)),
					ParentElement = _tblFinancialSettingsTable ,
				};
				// A fresh collection is created only on first initialization, so the cells are
				// added exactly once.
				_trComplianceWorksPercentageRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// Each cell is initialized and then added, so the add order sets the column order:
				// empty label cell, radio cell, percentage field, start date label, start date
				// field, trailing cell.
				InitializeComplianceWorksPercentageRowEmptyCell1Element();
				// If the cell field was already set by an earlier call, the existing instance is
				// added here rather than a new one.
				_trComplianceWorksPercentageRow.Cells.Add(_trComplianceWorksPercentageRowTdEmptyCell1);
				InitializeComplianceWorksPercentageRBCellElement();
				_trComplianceWorksPercentageRow.Cells.Add(_tdComplianceWorksPercentageRBCell);
				InitializeComplianceWorksPercentageFieldCellElement();
				_trComplianceWorksPercentageRow.Cells.Add(_tdComplianceWorksPercentageFieldCell);
				InitializeComplianceWorksStartDateLabelCellElement();
				_trComplianceWorksPercentageRow.Cells.Add(_tdComplianceWorksStartDateLabelCell);
				InitializeComplianceWorksStartDateFieldCellElement();
				_trComplianceWorksPercentageRow.Cells.Add(_tdComplianceWorksStartDateFieldCell);
				InitializeComplianceWorksPercentageRowCell3Element();
				_trComplianceWorksPercentageRow.Cells.Add(_trComplianceWorksPercentageRowTdCell3);
				// The row is registered only after all of its cells are attached, so the
				// registered instance is already complete.
				AddViewElementInstance("ComplianceWorksPercentageRow", _trComplianceWorksPercentageRow);
			}
		}
		
		/// <summary>
		/// Initializes ComplianceWorksPercentageRowEmptyCell1 element  
		/// </summary> 
		public virtual void InitializeComplianceWorksPercentageRowEmptyCell1Element()
		{
			// A cell created earlier keeps whatever ParentElement it had then; this method does
			// not re-link it.
			if (_trComplianceWorksPercentageRowTdEmptyCell1 == null)
			{
				// This cell gets the "Label" class and no child elements, so it acts as a spacer
				// in the label column.
				_trComplianceWorksPercentageRowTdEmptyCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this ,
					Id = "trComplianceWorksPercentageRow_tdEmptyCell1" ,
					CssClass = "Label" ,
					ParentElement = _trComplianceWorksPercentageRow ,
				};
				AddViewElementInstance("ComplianceWorksPercentageRowEmptyCell1", _trComplianceWorksPercentageRowTdEmptyCell1);
			}
		}
		
		/// <summary>
		/// Initializes ComplianceWorksPercentageRBCell element  
		/// </summary> 
		public virtual void InitializeComplianceWorksPercentageRBCellElement()
		{
			if (_tdComplianceWorksPercentageRBCell == null)
			{
				// The cell is stored in its field before its div is built, so the div's
				// ParentElement refers to this cell.
				_tdComplianceWorksPercentageRBCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this ,
					Id = "tdComplianceWorksPercentageRBCell" ,
					ParentElement = _trComplianceWorksPercentageRow ,
					ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() ,
				};
				InitializeComplianceWorksPercentageRBCellComplianceWorksPercentageRBDivElement();
				_tdComplianceWorksPercentageRBCell.ChildElements.Add(_tdComplianceWorksPercentageRBCellDivComplianceWorksPercentageRBDiv);
				AddViewElementInstance("ComplianceWorksPercentageRBCell", _tdComplianceWorksPercentageRBCell);
			}
		}
		
		/// <summary>
		/// Initializes ComplianceWorksPercentageRBCellComplianceWorksPercentageRBDiv element  
		/// </summary> 
		public virtual void InitializeComplianceWorksPercentageRBCellComplianceWorksPercentageRBDivElement()
		{
			// The same create-once guard as the other elements, so the radio button nested inside
			// is built once.
			if (_tdComplianceWorksPercentageRBCellDivComplianceWorksPercentageRBDiv == null)
			{
				_tdComplianceWorksPercentageRBCellDivComplianceWorksPercentageRBDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv()
				{
					Controller = this ,
					Id = "tdComplianceWorksPercentageRBCell_divComplianceWorksPercentageRBDiv" ,
					Width = new System.Web.UI.WebControls.Unit("160px"),
					ParentElement = _tdComplianceWorksPercentageRBCell ,
					ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() ,
				};
				// The radio button reads this div as its parent, which is why the div is assigned
				// to the field first.
				InitializeComplianceWorksPercentageRBCellComplianceWorksPercentageRBDivComplianceWorksPercentageRBElement();
				_tdComplianceWorksPercentageRBCellDivComplianceWorksPercentageRBDiv.ChildElements.Add(_tdComplianceWorksPercentageRBCellDivComplianceWorksPercentageRBDivRdbComplianceWorksPercentageRB);
				// Registered after its radio button is attached, matching the order used by the
				// row and the cell.
				AddViewElementInstance("ComplianceWorksPercentageRBCellComplianceWorksPercentageRBDiv", _tdComplianceWorksPercentageRBCellDivComplianceWorksPercentageRBDiv);
			}
		}
	}
}
