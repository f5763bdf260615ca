/*
 * Builds, on first call and then reuses, the part of the procedure edit view tree for the
 * compliance contract value: a radio button that posts back when clicked, and a table cell holding
 * a one-row, two-cell table whose first cell holds a numeric box. Each Initialize method returns
 * at once if its field is already set. Otherwise it creates the element, stores it in its field,
 * has the child's initializer build the child, adds that child and registers the element with
 * AddViewElementInstance under a key. Calling the field cell initializer therefore builds the
 * whole chain down to the numeric box in one pass. Parents must be stored in their fields before
 * children are built, since each child reads its ParentElement from that field.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enum;


using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>

    {
        /// <summary>
        /// Table shown inside the field cell; it stays null until its initializer runs, and that
        /// null check is what makes the initializer build it only once.
        /// </summary>
        protected MVCViewTable _tdComplianceContractValueFieldCellTblComplianceContractValueTable;
        /// <summary>
        /// The only row of that table; it holds both cells, first cell first.
        /// </summary>
        protected MVCViewTableRow _tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1;
        /// <summary>
        /// First cell of the row; its only child is the numeric box.
        /// </summary>
        protected MVCViewTableCell _tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1TdCell1;
        /// <summary>
        /// Numeric box placed in the first cell; it is set by
        /// InitializeComplianceContractValueFieldElement, which the first cell's initializer calls
        /// before adding it.
        /// </summary>
        protected MvcViewNumericBox _nbxComplianceContractValueField;
        /// <summary>
        /// Second cell of the row, added to the row's cells after the first one.
        /// </summary>
        protected MVCViewTableCell _tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1TdCell2;
									
		/// <summary>
		/// Creates the radio button for the compliance contract value check, wires its click to a
		/// postback, and tags the model's check node with the button's id.
		/// </summary>
		public virtual void InitializeComplianceContractValueRBCellComplianceContractValueRBDivComplianceContractValueRBElement()
        {
            if (this._tdComplianceContractValueRBCellDivComplianceContractValueRBDivRdbComplianceContractValueRB == null)
            {
                StringValueWrapper helpText1;
				// One wrapper serves as help text, title and label, so changing it changes all
				// three.
				helpText1 = new StringValueWrapper("Value of the warranty");                                                                                                                                                   
                    ProcedureEditControllerGenerated instance = this;
                    // ValueNode is a lambda, so the node is read from the model when it is used,
                    // while IsEnabled is computed once here. IsEnabled is true only when the check
                    // node is enabled and ComplianceContract has a value that is true. For
                    // example, ComplianceContract false leaves the button disabled even if the
                    // check node is enabled. The button's value is the string true.
                    MVCViewRadioButton element = new MVCViewRadioButton("BusinessLine.Tendering.ProcedureEdit.tdComplianceContractValueRBCell_divComplianceContractValueRBDiv_rdbComplianceContractValueRB")
                    {
                         Controller = this,
                         Id = "tdComplianceContractValueRBCell_divComplianceContractValueRBDiv_rdbComplianceContractValueRB",
                         Name = "ComplianceContractValueRB",
                         ValueNode = () => Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContractValueCheck,
                         IsEnabled = Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContractValueCheck.IsEnabled && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContract.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContract.Value.Value,
                         ParentElement = _tdComplianceContractValueRBCellDivComplianceContractValueRBDiv,
                         HelpText = helpText1,
                         Title = helpText1,
                         Text = helpText1,
                         Value = new StringValueWrapper("true"),
                    };
                    // The field is set before the later steps because they all reach the element
                    // through it.
                    instance._tdComplianceContractValueRBCellDivComplianceContractValueRBDivRdbComplianceContractValueRB = element;
                    // Runs only when the label is a format wrapper; each of its format values is
                    // then written as JSON into a data-sentencevalues HTML attribute.
                    if(this._tdComplianceContractValueRBCellDivComplianceContractValueRBDivRdbComplianceContractValueRB.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceValues = new List<Object>();
                    StringFormatValueWrapper str = (StringFormatValueWrapper)this._tdComplianceContractValueRBCellDivComplianceContractValueRBDivRdbComplianceContractValueRB.Text;
                    foreach (IValueWrapper<string> inner in str.Values)
                    {
                        // Each entry has an empty text and the inner value, or an empty string
                        // when the inner wrapper has no value; two inner values give two entries.
                        sentenceValues.Add(new { text = String.Empty, value = inner.HasValue ? inner.Value : String.Empty });
                    }
                    this._tdComplianceContractValueRBCellDivComplianceContractValueRBDivRdbComplianceContractValueRB.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // A click posts back by AJAX to ComplianceContractValueChanged on this
                // controller's area and controller, submitting the form and blocking it while the
                // request runs.
                this._tdComplianceContractValueRBCellDivComplianceContractValueRBDivRdbComplianceContractValueRB.OnClick.Add(new MVCViewElementPostBackTrigger()
                    { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "ComplianceContractValueChanged", UseAjax = true, BlockForm = true });
                // Unlike IsEnabled above, this guard checks each level of the model chain and that
                // the check node is not null before touching it, and tags the node only when it is
                // enabled.
                if (Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.FinancialSettings.HasValue && !ReferenceEquals(Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContractValueCheck, null) && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContractValueCheck.IsEnabled)
                {	
                	MVCViewElementNodeIdentifier id = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContractValueCheck);
                	// The node id name equals the element Id, which links the model node to this
                	// button.
                	id.Name = "tdComplianceContractValueRBCell_divComplianceContractValueRBDiv_rdbComplianceContractValueRB";
					Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContractValueCheck.NodeId = id;
                }
                // Looks up configuration for the ProcedureEdit.ComplianceContractValueChanged
                // service action and passes this button along with it.
                base.GetServiceActionConfiguration(new [] { @"ProcedureEdit.ComplianceContractValueChanged" }, this._tdComplianceContractValueRBCellDivComplianceContractValueRBDivRdbComplianceContractValueRB);
                // The registration key is a different string from the element's Id.
                this.AddViewElementInstance("ComplianceContractValueRBCellComplianceContractValueRBDivComplianceContractValueRB", this._tdComplianceContractValueRBCellDivComplianceContractValueRBDivRdbComplianceContractValueRB);
                }
            }
								
									
		/// <summary>
		/// Builds the cell in the compliance contract value row and, through the nested
		/// initializers, the table, row, cells and numeric box beneath it.
		/// </summary>
		public virtual void InitializeComplianceContractValueFieldCellElement()
        {
            if (this._tdComplianceContractValueFieldCell == null)
            {
                ProcedureEditControllerGenerated instance = this;
                MVCViewTableCell element = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdComplianceContractValueFieldCell",
                    ParentElement = _trComplianceContractValueRow,
                };
                instance._tdComplianceContractValueFieldCell = element;
                // The child collection must exist before the table is added to it.
                this._tdComplianceContractValueFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the table first so that the field read on the next line is no longer
                // null.
                InitializeComplianceContractValueFieldCellComplianceContractValueTableElement();
                this._tdComplianceContractValueFieldCell.ChildElements.Add(_tdComplianceContractValueFieldCellTblComplianceContractValueTable);
                this.AddViewElementInstance("ComplianceContractValueFieldCell", this._tdComplianceContractValueFieldCell);
                }
            }

		/// <summary>
		/// Builds the table that holds the value field, with its single row.
		/// </summary>
		public virtual void InitializeComplianceContractValueFieldCellComplianceContractValueTableElement()
        {
            if (this._tdComplianceContractValueFieldCellTblComplianceContractValueTable == null)
            {
                ProcedureEditControllerGenerated instance = this;
                // IsVisible is a delegate wrapper, so visibility is worked out from the model each
                // time it is read rather than once. The table shows only when ComplianceContract
                // and ComplianceContractValueCheck both have values that are true. With
                // ComplianceContract true and the check false, it stays hidden.
                MVCViewTable element = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tdComplianceContractValueFieldCell_tblComplianceContractValueTable",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContract.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContract != null && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContract.Value.Value && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContractValueCheck.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceContractValueCheck.Value.Value),
                    ParentElement = _tdComplianceContractValueFieldCell,
                };
                instance._tdComplianceContractValueFieldCellTblComplianceContractValueTable = element;
                // Created before the row is built, so the row can be added as soon as it exists.
                this._tdComplianceContractValueFieldCellTblComplianceContractValueTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Must run before the next line, which adds the row read from its field.
                InitializeComplianceContractValueFieldCellComplianceContractValueTableRow1Element();
                this._tdComplianceContractValueFieldCellTblComplianceContractValueTable.ChildElements.Add(_tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1);
                this.AddViewElementInstance("ComplianceContractValueFieldCellComplianceContractValueTable", this._tdComplianceContractValueFieldCellTblComplianceContractValueTable);
                }
            }

		/// <summary>
		/// Builds the table's only row together with both of its cells.
		/// </summary>
		public virtual void InitializeComplianceContractValueFieldCellComplianceContractValueTableRow1Element()
        {
            if (this._tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1 == null)
            {
                ProcedureEditControllerGenerated instance = this;
                MVCViewTableRow element = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tdComplianceContractValueFieldCell_tblComplianceContractValueTable_trRow1",
                    ParentElement = _tdComplianceContractValueFieldCellTblComplianceContractValueTable,
                };
                instance._tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1 = element;
                // Cells are added one after another, so cell 1 comes before cell 2 in the
                // collection.
                this._tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1.Cells = new MVCViewTableCellCollection();
                // Each cell is built just before it is added, because the add reads the cell from
                // its field.
                InitializeComplianceContractValueFieldCellComplianceContractValueTableRow1Cell1Element();
                this._tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1.Cells.Add(_tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1TdCell1);
                InitializeComplianceContractValueFieldCellComplianceContractValueTableRow1Cell2Element();
                this._tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1.Cells.Add(_tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1TdCell2);
                this.AddViewElementInstance("ComplianceContractValueFieldCellComplianceContractValueTableRow1", this._tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1);
                }
            }

		/// <summary>
		/// Builds the first cell of the row and the numeric box inside it.
		/// </summary>
		public virtual void InitializeComplianceContractValueFieldCellComplianceContractValueTableRow1Cell1Element()
        {
            if (this._tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1TdCell1 == null)
            {
                ProcedureEditControllerGenerated instance = this;
                MVCViewTableCell element = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdComplianceContractValueFieldCell_tblComplianceContractValueTable_trRow1_tdCell1",
                    ParentElement = _tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1,
                };
                instance._tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1TdCell1 = element;
                this._tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Sets the numeric box field that the next line adds as this cell's child.
                InitializeComplianceContractValueFieldElement();
                this._tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1TdCell1.ChildElements.Add(_nbxComplianceContractValueField);
                // Registering last means the cell is recorded only after its child is attached.
                this.AddViewElementInstance("ComplianceContractValueFieldCellComplianceContractValueTableRow1Cell1", this._tdComplianceContractValueFieldCellTblComplianceContractValueTableTrRow1TdCell1);
                }
            }
    }
}
