/*
 * Builds, on demand, the view elements for two rows of the financial settings table: a validation
 * cell for the compliance repayment row, and the whole compliance repayment percentage row with
 * its six cells. Each initializer creates its element only while its field is null, assigns this
 * controller and a parent element, and passes the element to AddViewElementInstance under a fixed
 * key. The row initializer assigns its own field before it calls the cell initializers, so each
 * cell it builds reads a non-null row as its parent. The RB cell builds its div in the same way,
 * and the div builds its radio button, giving a cell, div and radio button chain.
 */
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.Translator.Services.Contracts;

using Fenlalio.CommonLibrary.Services.Contracts;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{

        #region Fields

        #region ViewElements
		/// <summary>
		/// These fields stay null until their initializer runs. The null test in each initializer
		/// keeps an element from being built or registered twice.
		/// </summary>
		protected MVCViewTableRow _trComplianceRepaymentRow;
		protected MVCViewTableCell _trComplianceRepaymentRowTdCell3;
		protected MVCViewTableRow _trComplianceRepayPercentageRow;
		protected MVCViewTableCell _trComplianceRepayPercentageRowTdEmptyCell1;
		protected MVCViewTableCell _tdComplianceRepayPercentageRBCell;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _tdComplianceRepayPercentageRBCellDivComplianceRepayPercentageRBDiv;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton _tdComplianceRepayPercentageRBCellDivComplianceRepayPercentageRBDivRdbComplianceRepayPercentageRB;
		protected MVCViewTableCell _tdComplianceRepayPercentageFieldCell;
		protected MVCViewTableCell _tdComplianceRepayStartDateLabelCell;
		protected MVCViewTableCell _tdComplianceRepayStartDateFieldCell;
		protected MVCViewTableCell _trComplianceRepayPercentageRowTdCell3;

        #endregion ViewElements

        #endregion Fields

        #region Methods

 		/// <summary>
 		/// The value of _trComplianceRepaymentRow is read when the cell is constructed. If that row
 		/// is still null then, the cell keeps a null parent even if the row is built later.
 		/// </summary>
 		public virtual void InitializeComplianceRepaymentRowCell3Element()
		{
			if (_trComplianceRepaymentRowTdCell3 == null)
			{
    			
                this._trComplianceRepaymentRowTdCell3 = new MVCViewTableCell()
				{
					Controller = this
					,Id = "trComplianceRepaymentRow_tdCell3"
					,CssClass = "Validation"
					,ParentElement = _trComplianceRepaymentRow
				};

				
				this.AddViewElementInstance("ComplianceRepaymentRowCell3", _trComplianceRepaymentRowTdCell3);
			}
		}


 		public virtual void InitializeComplianceRepayPercentageRowElement()
		{
			if (_trComplianceRepayPercentageRow == null)
			{
    			
                this._trComplianceRepayPercentageRow = new MVCViewTableRow()
				{
					Controller = this
					,Id = "trComplianceRepayPercentageRow"
					,IsVisible = new DelegateValueWrapper<bool?>(delegate()
							{
									// The row is visible only when Warranties and Compliance are
									// both set and true, and either the perspective is
									// UpdateProcedure or ComplianceRepayment is set and true.
									// Every other path falls through to the final false.
									if(this.Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.HasValue && this.Model.CurrentRequest.Value.FinancialSettings.Value.Warranties != null)
									{
										if(this.Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.Value.Value && this.Model.CurrentRequest.Value.FinancialSettings.Value.Compliance.HasValue && this.Model.CurrentRequest.Value.FinancialSettings.Value.Compliance != null)
										{
											if(this.Model.CurrentRequest.Value.FinancialSettings.Value.Compliance.Value.Value)
											{
												if(this.Model.CurrentPerspective == ProcedureEditPerspectiveEnum.UpdateProcedure || (this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceRepayment.HasValue && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceRepayment != null && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceRepayment.Value.Value))
												{
													// Once those conditions hold, a set
													// WarrantiesByLotsGroupsStages is inverted into the
													// result, and an unset one means visible. For
													// example, with Warranties and Compliance true and
													// the perspective UpdateProcedure, a
													// WarrantiesByLotsGroupsStages of true gives false,
													// while the same state with it unset gives true.
													if(this.Model.CurrentRequest.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue)
													{
														return !this.Model.CurrentRequest.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value;
													}
													return true;
												}
											}
										}
									}
									return false;
							}
)							,ParentElement = _tblFinancialSettingsTable
				};

				// Cells are added in this order, so the collection ends with six cells: empty
				// label, radio button, percentage field, start date label, start date field and
				// validation cell. Each initializer runs just before its Add because it assigns
				// the field that the Add reads.
				_trComplianceRepayPercentageRow.Cells = new MVCViewTableCellCollection();
				this.InitializeComplianceRepayPercentageRowEmptyCell1Element();
				_trComplianceRepayPercentageRow.Cells.Add(_trComplianceRepayPercentageRowTdEmptyCell1);
				this.InitializeComplianceRepayPercentageRBCellElement();
				_trComplianceRepayPercentageRow.Cells.Add(_tdComplianceRepayPercentageRBCell);
				this.InitializeComplianceRepayPercentageFieldCellElement();
				_trComplianceRepayPercentageRow.Cells.Add(_tdComplianceRepayPercentageFieldCell);
				this.InitializeComplianceRepayStartDateLabelCellElement();
				_trComplianceRepayPercentageRow.Cells.Add(_tdComplianceRepayStartDateLabelCell);
				this.InitializeComplianceRepayStartDateFieldCellElement();
				_trComplianceRepayPercentageRow.Cells.Add(_tdComplianceRepayStartDateFieldCell);
				this.InitializeComplianceRepayPercentageRowCell3Element();
				_trComplianceRepayPercentageRow.Cells.Add(_trComplianceRepayPercentageRowTdCell3);

				// The row is passed to AddViewElementInstance only after all its cells have been.
				this.AddViewElementInstance("ComplianceRepayPercentageRow", _trComplianceRepayPercentageRow);
			}
		}


 		public virtual void InitializeComplianceRepayPercentageRowEmptyCell1Element()
		{
			if (_trComplianceRepayPercentageRowTdEmptyCell1 == null)
			{
    			
                this._trComplianceRepayPercentageRowTdEmptyCell1 = new MVCViewTableCell()
				{
					Controller = this
					,Id = "trComplianceRepayPercentageRow_tdEmptyCell1"
					,CssClass = "Label"
					,ParentElement = _trComplianceRepayPercentageRow
				};

				
				this.AddViewElementInstance("ComplianceRepayPercentageRowEmptyCell1", _trComplianceRepayPercentageRowTdEmptyCell1);
			}
		}


 		public virtual void InitializeComplianceRepayPercentageRBCellElement()
		{
			if (_tdComplianceRepayPercentageRBCell == null)
			{
    			
                this._tdComplianceRepayPercentageRBCell = new MVCViewTableCell()
				{
					Controller = this
					,Id = "tdComplianceRepayPercentageRBCell"
					,ParentElement = _trComplianceRepayPercentageRow
				};

				// The collection is created before the div initializer runs and the div is added
				// after it, so this cell ends with one child.
				_tdComplianceRepayPercentageRBCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeComplianceRepayPercentageRBCellComplianceRepayPercentageRBDivElement();
				_tdComplianceRepayPercentageRBCell.ChildElements.Add(_tdComplianceRepayPercentageRBCellDivComplianceRepayPercentageRBDiv);

				this.AddViewElementInstance("ComplianceRepayPercentageRBCell", _tdComplianceRepayPercentageRBCell);
			}
		}


 		public virtual void InitializeComplianceRepayPercentageRBCellComplianceRepayPercentageRBDivElement()
		{
			if (_tdComplianceRepayPercentageRBCellDivComplianceRepayPercentageRBDiv == null)
			{
    			
                this._tdComplianceRepayPercentageRBCellDivComplianceRepayPercentageRBDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv()
				{
					Controller = this
					,Id = "tdComplianceRepayPercentageRBCell_divComplianceRepayPercentageRBDiv"
					,Width = new System.Web.UI.WebControls.Unit("160px")
					,ParentElement = _tdComplianceRepayPercentageRBCell
				};

				// The same pattern applies one level down: the div gets one child, the radio
				// button whose field its initializer assigns. This method's field is already set
				// when that initializer runs.
				_tdComplianceRepayPercentageRBCellDivComplianceRepayPercentageRBDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeComplianceRepayPercentageRBCellComplianceRepayPercentageRBDivComplianceRepayPercentageRBElement();
				_tdComplianceRepayPercentageRBCellDivComplianceRepayPercentageRBDiv.ChildElements.Add(_tdComplianceRepayPercentageRBCellDivComplianceRepayPercentageRBDivRdbComplianceRepayPercentageRB);

				this.AddViewElementInstance("ComplianceRepayPercentageRBCellComplianceRepayPercentageRBDiv", _tdComplianceRepayPercentageRBCellDivComplianceRepayPercentageRBDiv);
			}
		}


		#endregion Methods

    }

}
