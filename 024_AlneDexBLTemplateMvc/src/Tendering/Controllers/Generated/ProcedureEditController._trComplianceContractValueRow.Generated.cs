/*
 * Builds a table row for the financial settings table as a tree of view elements, with six cells,
 * one of which wraps a 160px div holding a radio button. Each Initialize method creates its
 * element only while its field is null, sets this controller and the parent element, builds and
 * attaches its children by calling their initializers, and then registers the element by name with
 * AddViewElementInstance. The row's visibility is a delegate over the model, so it is worked out
 * each time it is read, not when the row is built. Calling the row initializer first gives each
 * child a non-null parent, because the row field is assigned before any child initializer runs.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;

    /// <summary>
    /// ProcedureEditControllerGenerated class.
    /// This class is generated from T4 template.
    /// Any changes made directly to this file will be lost when generated again.
    /// </summary>
    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        #region View Element declarations
		#region ComplianceContractValueRow
		/// <summary>
		/// Each field stays null until its initializer runs. That null check is what keeps each
		/// element from being built or registered more than once.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trComplianceContractValueRow;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trComplianceContractValueRowTdEmptyCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceContractValueRBCell;
			/// <summary>
			/// The extra indentation follows the tree: this div sits inside the radio-button cell,
			/// and the radio button below sits inside the div.
			/// </summary>
			protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _tdComplianceContractValueRBCellDivComplianceContractValueRBDiv;
				protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton _tdComplianceContractValueRBCellDivComplianceContractValueRBDivRdbComplianceContractValueRB;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceContractValueFieldCell;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceContractEndDateLabelCell;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceContractEndDateFieldCell;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trComplianceContractValueRowTdCell3;
		#endregion
        #endregion

        /// <summary>
        /// Initializes ComplianceContractValueRow view element.
        /// </summary>
        public virtual void InitializeComplianceContractValueRowElement()
        {
            // A second call does nothing, so the row, its cells and its registration all happen
            // once per controller instance.
            if (_trComplianceContractValueRow == null)
            {
                _trComplianceContractValueRow =
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
					{
						Controller = this,
						Id = "trComplianceContractValueRow",
						IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean?>(() =>
						{
							// The row shows only if Warranties and Compliance are both set and
							// true, and either the perspective is UpdateProcedure or
							// ComplianceContract is set and true, and WarrantiesByLotsGroupsStages
							// is unset or false. Each HasValue check comes first, so
							// short-circuiting stops before .Value.Value is read on an unset
							// value. For example, with Warranties=true, Compliance=true,
							// ComplianceContract=false and WarrantiesByLotsGroupsStages unset, the
							// row is hidden in other perspectives but shown under UpdateProcedure.
							// If WarrantiesByLotsGroupsStages is true, the row is always hidden.
							return Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.HasValue &&
							Model.CurrentRequest.Value.FinancialSettings.Value.Warranties != null &&
							Model.CurrentRequest.Value.FinancialSettings.Value.Warranties.Value.Value
								&& Model.CurrentRequest.Value.FinancialSettings.Value.Compliance.HasValue &&
							Model.CurrentRequest.Value.FinancialSettings.Value.Compliance != null &&
							Model.CurrentRequest.Value.FinancialSettings.Value.Compliance.Value.Value
								&& (
								object.Equals(Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditPerspectiveEnum.UpdateProcedure) ||
								Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContract.HasValue &&
								Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContract != null &&
								Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContract.Value.Value
							)
								&& (Model.CurrentRequest.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue ? !Model.CurrentRequest.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value : true);
						}),
						ParentElement = _tblFinancialSettingsTable
					};				_trComplianceContractValueRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                    // Cells are added in this order, which is their left-to-right order in the
                    // row. Each initializer runs just before its Add, so the field is no longer
                    // null when it is added.
                    InitializeComplianceContractValueRowEmptyCell1Element();
                    _trComplianceContractValueRow.Cells.Add(_trComplianceContractValueRowTdEmptyCell1);
                    InitializeComplianceContractValueRBCellElement();
                    _trComplianceContractValueRow.Cells.Add(_tdComplianceContractValueRBCell);
                    InitializeComplianceContractValueFieldCellElement();
                    _trComplianceContractValueRow.Cells.Add(_tdComplianceContractValueFieldCell);
                    InitializeComplianceContractEndDateLabelCellElement();
                    _trComplianceContractValueRow.Cells.Add(_tdComplianceContractEndDateLabelCell);
                    InitializeComplianceContractEndDateFieldCellElement();
                    _trComplianceContractValueRow.Cells.Add(_tdComplianceContractEndDateFieldCell);
                    InitializeComplianceContractValueRowCell3Element();
                    _trComplianceContractValueRow.Cells.Add(_trComplianceContractValueRowTdCell3);
                // Registration comes after all six cells are attached, so the registered row is
                // already complete.
                AddViewElementInstance("ComplianceContractValueRow", _trComplianceContractValueRow);
            }
        }

        /// <summary>
        /// Initializes ComplianceContractValueRowEmptyCell1 view element.
        /// </summary>
        public virtual void InitializeComplianceContractValueRowEmptyCell1Element()
        {
            if (_trComplianceContractValueRowTdEmptyCell1 == null)
            {
                // This cell has the Label CSS class and no child elements, so it renders as an
                // empty styled cell at the start of the row.
                _trComplianceContractValueRowTdEmptyCell1 =
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
					{
						Controller = this,
						Id = "trComplianceContractValueRow_tdEmptyCell1",
						CssClass = "Label",
						ParentElement = _trComplianceContractValueRow
					};
                // The registration name drops the field's "tr"/"td" prefixes, and the same naming
                // is used for every element in this row.
                AddViewElementInstance("ComplianceContractValueRowEmptyCell1", _trComplianceContractValueRowTdEmptyCell1);
            }
        }

        /// <summary>
        /// Initializes ComplianceContractValueRBCell view element.
        /// </summary>
        public virtual void InitializeComplianceContractValueRBCellElement()
        {
            if (_tdComplianceContractValueRBCell == null)
            {
                // Unlike the empty cell, this one gets a child collection and has no CSS class of
                // its own.
                _tdComplianceContractValueRBCell =
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
					{
						Controller = this,
						Id = "tdComplianceContractValueRBCell",
						ParentElement = _trComplianceContractValueRow
					};				_tdComplianceContractValueRBCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                    // The div has to exist before the Add below. Because this cell's field is
                    // already assigned, the div receives it as its parent.
                    InitializeComplianceContractValueRBCellComplianceContractValueRBDivElement();
                    _tdComplianceContractValueRBCell.ChildElements.Add(_tdComplianceContractValueRBCellDivComplianceContractValueRBDiv);
                AddViewElementInstance("ComplianceContractValueRBCell", _tdComplianceContractValueRBCell);
            }
        }

        /// <summary>
        /// Initializes ComplianceContractValueRBCellComplianceContractValueRBDiv view element.
        /// </summary>
        public virtual void InitializeComplianceContractValueRBCellComplianceContractValueRBDivElement()
        {
            if (_tdComplianceContractValueRBCellDivComplianceContractValueRBDiv == null)
            {
                // The fixed width is set here on the div, not on the cell, so the radio button's
                // space is limited to 160px whatever width the cell gets.
                _tdComplianceContractValueRBCellDivComplianceContractValueRBDiv =
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
					{
						Controller = this,
						Id = "tdComplianceContractValueRBCell_divComplianceContractValueRBDiv",
						Width = new System.Web.UI.WebControls.Unit("160px"),
						ParentElement = _tdComplianceContractValueRBCell
					};				_tdComplianceContractValueRBCellDivComplianceContractValueRBDiv.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                    // The radio button is built with this div as its parent and then added as the
                    // div's only child.
                    InitializeComplianceContractValueRBCellComplianceContractValueRBDivComplianceContractValueRBElement();
                    _tdComplianceContractValueRBCellDivComplianceContractValueRBDiv.ChildElements.Add(_tdComplianceContractValueRBCellDivComplianceContractValueRBDivRdbComplianceContractValueRB);
                // The div is registered only after its radio button is attached, following the
                // same build-children-then-register order as the row.
                AddViewElementInstance("ComplianceContractValueRBCellComplianceContractValueRBDiv", _tdComplianceContractValueRBCellDivComplianceContractValueRBDiv);
            }
        }
    }
}
