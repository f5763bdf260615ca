/*
 * Builds, on first call, part of the ProcedureEdit view's element tree for the compliance-other
 * value: a radio button bound to ComplianceOtherValueCheck, and a field cell that holds a table
 * whose single row holds two cells, the first wrapping a numeric box. Each initializer does
 * nothing if its backing field is already set. Otherwise it creates the element, ties it to this
 * controller and to its parent's field, stores it, builds its children through the next
 * initializer down, and registers it with AddViewElementInstance. A parent must be stored before
 * its child initializer runs, because the child reads the parent's field as its ParentElement. The
 * table's visibility is a delegate over the model, while the radio button's enabled state is
 * computed once when it is built.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// The definition for the ProcedureEdit controller
    /// </summary>
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        
        /// <summary>
        /// Table inside the compliance-other field cell; null until
        /// InitializeComplianceOtherValueFieldCellComplianceOtherValueTableElement builds it, and
        /// that null test is what keeps repeated calls from building a second table.
        /// </summary>
        protected MVCViewTable _tdComplianceOtherValueFieldCellTblComplianceOtherValueTable;
        
        /// <summary>
        /// Only row of the table above, stored before its cells are built so that they can use it
        /// as their parent.
        /// </summary>
        protected MVCViewTableRow _tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1;
        
        /// <summary>
        /// First cell of the row, which holds the numeric box.
        /// </summary>
        protected MVCViewTableCell _tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1TdCell1;
        
        /// <summary>
        /// Numeric box set by InitializeComplianceOtherValueFieldElement, which cell one calls just
        /// before adding the box as its child.
        /// </summary>
        protected MvcViewNumericBox _nbxComplianceOtherValueField;
        
        /// <summary>
        /// Second cell of the row, built by its own initializer after cell one.
        /// </summary>
        protected MVCViewTableCell _tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1TdCell2;
        
        /// <summary>
        /// Initialize the ComplianceOtherValueRBCellComplianceOtherValueRBDivComplianceOtherValueRB element bindings and properties
        /// </summary>
        public virtual void InitializeComplianceOtherValueRBCellComplianceOtherValueRBDivComplianceOtherValueRBElement()
        {
            // Guard that makes this initializer idempotent: once the radio button is stored, later
            // calls leave the existing instance and its handlers untouched.
            if ((_tdComplianceOtherValueRBCellDivComplianceOtherValueRBDivRdbComplianceOtherValueRB == null))
            {
                // One wrapper instance is shared by HelpText, Title and Text below, so all three
                // show the same string.
                StringValueWrapper _complianceOtherValueRBHelpText = new StringValueWrapper("Value of the warranty");
                // Local alias for this; assigning through it stores into the same instance field
                // that the later lines read.
                ProcedureEditControllerGenerated _ = this;
                MVCViewRadioButton tdComplianceOtherValueRBCell_divComplianceOtherValueRBDiv_rdbComplianceOtherValueRBVar = new MVCViewRadioButton("BusinessLine.Tendering.ProcedureEdit.tdComplianceOtherValueRBCell_divComplianceOtherValueRBDiv_rdbComplianceOtherValueRB");
                tdComplianceOtherValueRBCell_divComplianceOtherValueRBDiv_rdbComplianceOtherValueRBVar.Controller = this;
                tdComplianceOtherValueRBCell_divComplianceOtherValueRBDiv_rdbComplianceOtherValueRBVar.Id = "tdComplianceOtherValueRBCell_divComplianceOtherValueRBDiv_rdbComplianceOtherValueRB";
                tdComplianceOtherValueRBCell_divComplianceOtherValueRBDiv_rdbComplianceOtherValueRBVar.Name = "ComplianceOtherValueRB";
                // The binding is a lambda, so the model node is looked up when the element reads
                // it, not at construction.
                tdComplianceOtherValueRBCell_divComplianceOtherValueRBDiv_rdbComplianceOtherValueRBVar.ValueNode = () => Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOtherValueCheck;
                // Enabled is computed once here: the check node must be enabled and
                // ComplianceOther must hold true; for example, a ComplianceOther with no value
                // leaves the button disabled. This line reads CurrentRequest.Value and
                // FinancialSettings.Value without the HasValue tests used further down.
                tdComplianceOtherValueRBCell_divComplianceOtherValueRBDiv_rdbComplianceOtherValueRBVar.IsEnabled = (Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOtherValueCheck.IsEnabled 
                            && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOther.HasValue 
                            && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOther.Value.Value);
                tdComplianceOtherValueRBCell_divComplianceOtherValueRBDiv_rdbComplianceOtherValueRBVar.ParentElement = _tdComplianceOtherValueRBCellDivComplianceOtherValueRBDiv;
                tdComplianceOtherValueRBCell_divComplianceOtherValueRBDiv_rdbComplianceOtherValueRBVar.HelpText = _complianceOtherValueRBHelpText;
                tdComplianceOtherValueRBCell_divComplianceOtherValueRBDiv_rdbComplianceOtherValueRBVar.Title = _complianceOtherValueRBHelpText;
                tdComplianceOtherValueRBCell_divComplianceOtherValueRBDiv_rdbComplianceOtherValueRBVar.Text = _complianceOtherValueRBHelpText;
                // The button's submitted value is the string "true".
                tdComplianceOtherValueRBCell_divComplianceOtherValueRBDiv_rdbComplianceOtherValueRBVar.Value = new StringValueWrapper("true");
                // The button must be stored in the field here, because every following step works
                // through the field rather than the local.
                _._tdComplianceOtherValueRBCellDivComplianceOtherValueRBDivRdbComplianceOtherValueRB = tdComplianceOtherValueRBCell_divComplianceOtherValueRBDiv_rdbComplianceOtherValueRBVar;
                // Only when the text is a format wrapper are its parts copied into an attribute;
                // for a plain text wrapper the attribute is not written.
                if ((_tdComplianceOtherValueRBCellDivComplianceOtherValueRBDivRdbComplianceOtherValueRB.Text is StringFormatValueWrapper))
                {
                    List<object> tdComplianceOtherValueRBCell_divComplianceOtherValueRBDiv_rdbComplianceOtherValueRBWrappers = new List<object>();
                    StringFormatValueWrapper tdComplianceOtherValueRBCell_divComplianceOtherValueRBDiv_rdbComplianceOtherValueRBFormatWrapper = (_tdComplianceOtherValueRBCellDivComplianceOtherValueRBDivRdbComplianceOtherValueRB.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> wrapperValue in tdComplianceOtherValueRBCell_divComplianceOtherValueRBDiv_rdbComplianceOtherValueRBFormatWrapper.Values)
                    {
                        // Each part becomes an object with an empty function name and its value,
                        // or an empty string when the part has none; parts "a" and an empty one
                        // give two entries whose values are "a" and "".
                        tdComplianceOtherValueRBCell_divComplianceOtherValueRBDiv_rdbComplianceOtherValueRBWrappers.Add(new
                        {
                                ValueWrapperFunctionName = string.Empty,
                                ValueWrapperValue = (wrapperValue.HasValue ? wrapperValue.Value : string.Empty)
                        });
                    }
                    // The collected entries are serialized into the data-sentencevalues attribute
                    // for the client to read.
                    _tdComplianceOtherValueRBCellDivComplianceOtherValueRBDivRdbComplianceOtherValueRB.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tdComplianceOtherValueRBCell_divComplianceOtherValueRBDiv_rdbComplianceOtherValueRBWrappers);
                }
                // A click posts back by AJAX to ComplianceOtherValueChanged on this controller's
                // area and controller, submits the form and blocks it while the request runs.
                _tdComplianceOtherValueRBCellDivComplianceOtherValueRBDivRdbComplianceOtherValueRB.OnClick.Add(new MVCViewElementPostBackTrigger() {AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "ComplianceOtherValueChanged", UseAjax = true, BlockForm = true});
                // The node identifier is attached only when the request, its financial settings
                // and the check node all exist and the node is enabled; otherwise the node keeps
                // whatever NodeId it had.
                if (((Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.FinancialSettings.HasValue) 
                            && (Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOtherValueCheck != null) 
                            && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOtherValueCheck.IsEnabled))
                {
                    // The identifier wraps the model node and is named with the radio button's
                    // element id, which links the model node to this element.
                    MVCViewElementNodeIdentifier tdComplianceOtherValueRBCell_divComplianceOtherValueRBDiv_rdbComplianceOtherValueRBIdentifierVar = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOtherValueCheck);
                    tdComplianceOtherValueRBCell_divComplianceOtherValueRBDiv_rdbComplianceOtherValueRBIdentifierVar.Name = "tdComplianceOtherValueRBCell_divComplianceOtherValueRBDiv_rdbComplianceOtherValueRB";
                    Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOtherValueCheck.NodeId = tdComplianceOtherValueRBCell_divComplianceOtherValueRBDiv_rdbComplianceOtherValueRBIdentifierVar;
                }
                // Passes the ProcedureEdit.ComplianceOtherValueChanged action key together with
                // the radio button to GetServiceActionConfiguration.
                GetServiceActionConfiguration(new [] {
                            "ProcedureEdit.ComplianceOtherValueChanged"}, _tdComplianceOtherValueRBCellDivComplianceOtherValueRBDivRdbComplianceOtherValueRB);
                // Registration comes last, after the click trigger and node identifier are set, so
                // the registered instance is fully configured.
                AddViewElementInstance("ComplianceOtherValueRBCellComplianceOtherValueRBDivComplianceOtherValueRB", _tdComplianceOtherValueRBCellDivComplianceOtherValueRBDivRdbComplianceOtherValueRB);
            }
        }
        
        /// <summary>
        /// Initialize the ComplianceOtherValueFieldCell element bindings and properties
        /// </summary>
        public virtual void InitializeComplianceOtherValueFieldCellElement()
        {
            // Same build-once guard as above; the cell and its whole subtree are built only on the
            // first call.
            if ((_tdComplianceOtherValueFieldCell == null))
            {
                ProcedureEditControllerGenerated _ = this;
                MVCViewTableCell tdComplianceOtherValueFieldCellVar = new MVCViewTableCell(null);
                tdComplianceOtherValueFieldCellVar.Controller = this;
                tdComplianceOtherValueFieldCellVar.Id = "tdComplianceOtherValueFieldCell";
                // The parent is the compliance-other value row field, read as it is at this
                // moment, so that row should already be built when this runs.
                tdComplianceOtherValueFieldCellVar.ParentElement = _trComplianceOtherValueRow;
                _._tdComplianceOtherValueFieldCell = tdComplianceOtherValueFieldCellVar;
                // The child collection must exist before the table initializer runs, since the
                // table is added to it straight afterwards.
                _tdComplianceOtherValueFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the table, or keeps the one already stored; either way the field is set
                // before the next line adds it.
                InitializeComplianceOtherValueFieldCellComplianceOtherValueTableElement();
                _tdComplianceOtherValueFieldCell.ChildElements.Add(_tdComplianceOtherValueFieldCellTblComplianceOtherValueTable);
                AddViewElementInstance("ComplianceOtherValueFieldCell", _tdComplianceOtherValueFieldCell);
            }
        }
        
        /// <summary>
        /// Initialize the ComplianceOtherValueFieldCellComplianceOtherValueTable element bindings and properties
        /// </summary>
        public virtual void InitializeComplianceOtherValueFieldCellComplianceOtherValueTableElement()
        {
            if ((_tdComplianceOtherValueFieldCellTblComplianceOtherValueTable == null))
            {
                ProcedureEditControllerGenerated _ = this;
                MVCViewTable tdComplianceOtherValueFieldCell_tblComplianceOtherValueTableVar = new MVCViewTable(null);
                tdComplianceOtherValueFieldCell_tblComplianceOtherValueTableVar.Controller = this;
                tdComplianceOtherValueFieldCell_tblComplianceOtherValueTableVar.Id = "tdComplianceOtherValueFieldCell_tblComplianceOtherValueTable";
                // Visibility is a delegate over the model: the table shows only when
                // ComplianceOther and ComplianceOtherValueCheck both have values and both are
                // true; ComplianceOther true with the check false hides it.
                tdComplianceOtherValueFieldCell_tblComplianceOtherValueTableVar.IsVisible = new DelegateValueWrapper<bool?>(() =>
                {
                    // The HasValue test on ComplianceOther comes before its null test;
                    // CurrentRequest and FinancialSettings are read through Value without checks.
                    if (((Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOther.HasValue 
                                && (Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOther != null)) 
                                && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOther.Value.Value 
                                && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOtherValueCheck.HasValue 
                                && Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceOtherValueCheck.Value.Value))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                });
                // The parent is read from the field that
                // InitializeComplianceOtherValueFieldCellElement stores before it calls this
                // method.
                tdComplianceOtherValueFieldCell_tblComplianceOtherValueTableVar.ParentElement = _tdComplianceOtherValueFieldCell;
                // Stored before the row is built, because the row initializer reads this field for
                // its ParentElement.
                _._tdComplianceOtherValueFieldCellTblComplianceOtherValueTable = tdComplianceOtherValueFieldCell_tblComplianceOtherValueTableVar;
                _tdComplianceOtherValueFieldCellTblComplianceOtherValueTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The row must be built before the next line adds it, or a null row would be
                // added.
                InitializeComplianceOtherValueFieldCellComplianceOtherValueTableRow1Element();
                _tdComplianceOtherValueFieldCellTblComplianceOtherValueTable.ChildElements.Add(_tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1);
                AddViewElementInstance("ComplianceOtherValueFieldCellComplianceOtherValueTable", _tdComplianceOtherValueFieldCellTblComplianceOtherValueTable);
            }
        }
        
        /// <summary>
        /// Initialize the ComplianceOtherValueFieldCellComplianceOtherValueTableRow1 element bindings and properties
        /// </summary>
        public virtual void InitializeComplianceOtherValueFieldCellComplianceOtherValueTableRow1Element()
        {
            if ((_tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1 == null))
            {
                ProcedureEditControllerGenerated _ = this;
                // A table row keeps its children in a Cells collection rather than ChildElements.
                MVCViewTableRow tdComplianceOtherValueFieldCell_tblComplianceOtherValueTable_trRow1Var = new MVCViewTableRow(null);
                tdComplianceOtherValueFieldCell_tblComplianceOtherValueTable_trRow1Var.Controller = this;
                tdComplianceOtherValueFieldCell_tblComplianceOtherValueTable_trRow1Var.Id = "tdComplianceOtherValueFieldCell_tblComplianceOtherValueTable_trRow1";
                tdComplianceOtherValueFieldCell_tblComplianceOtherValueTable_trRow1Var.ParentElement = _tdComplianceOtherValueFieldCellTblComplianceOtherValueTable;
                // Stored before either cell is built so that both cells get this row as their
                // parent.
                _._tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1 = tdComplianceOtherValueFieldCell_tblComplianceOtherValueTable_trRow1Var;
                _tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1.Cells = new MVCViewTableCellCollection();
                // Cell one is built and added before cell two, which fixes their order in the row.
                InitializeComplianceOtherValueFieldCellComplianceOtherValueTableRow1Cell1Element();
                _tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1.Cells.Add(_tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1TdCell1);
                // Cell two follows cell one, using the same build-then-add pattern.
                InitializeComplianceOtherValueFieldCellComplianceOtherValueTableRow1Cell2Element();
                _tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1.Cells.Add(_tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1TdCell2);
                // Registered only after both cells have been added.
                AddViewElementInstance("ComplianceOtherValueFieldCellComplianceOtherValueTableRow1", _tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1);
            }
        }
        
        /// <summary>
        /// Initialize the ComplianceOtherValueFieldCellComplianceOtherValueTableRow1Cell1 element bindings and properties
        /// </summary>
        public virtual void InitializeComplianceOtherValueFieldCellComplianceOtherValueTableRow1Cell1Element()
        {
            // Build-once guard for the first cell, which is the one holding the numeric box.
            if ((_tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1TdCell1 == null))
            {
                ProcedureEditControllerGenerated _ = this;
                MVCViewTableCell tdComplianceOtherValueFieldCell_tblComplianceOtherValueTable_trRow1_tdCell1Var = new MVCViewTableCell(null);
                tdComplianceOtherValueFieldCell_tblComplianceOtherValueTable_trRow1_tdCell1Var.Controller = this;
                tdComplianceOtherValueFieldCell_tblComplianceOtherValueTable_trRow1_tdCell1Var.Id = "tdComplianceOtherValueFieldCell_tblComplianceOtherValueTable_trRow1_tdCell1";
                tdComplianceOtherValueFieldCell_tblComplianceOtherValueTable_trRow1_tdCell1Var.ParentElement = _tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1;
                // Stored before the numeric box is built, so the box's initializer can read this
                // cell from the field.
                _._tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1TdCell1 = tdComplianceOtherValueFieldCell_tblComplianceOtherValueTable_trRow1_tdCell1Var;
                // The collection is created before the box initializer runs, because the box is
                // added to it right after.
                _tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the numeric box into its field, which the next line reads; if that field
                // were still null, a null child would be added.
                InitializeComplianceOtherValueFieldElement();
                _tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1TdCell1.ChildElements.Add(_nbxComplianceOtherValueField);
                // The cell is registered under its element name only after the box is in place.
                AddViewElementInstance("ComplianceOtherValueFieldCellComplianceOtherValueTableRow1Cell1", _tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1TdCell1);
            }
        }
    }
}
