/*
 * Builds, on demand, the view elements of one form row for a compliance wages value: a radio
 * button inside a div, and a field cell holding a one-row table whose first cell carries a numeric
 * box. Each initializer creates its element only while its backing field is null, wires
 * controller, id and parent, and registers it by key. A container first stores its own field, then
 * calls the child initializer, then adds the child, since each child reads its parent from that
 * field. Enabled and visible states come from the model's FinancialSettings node.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Interfaces;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Data;
using Fenlalio.CommonLibrary.Services.Base;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.Files;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Files;
using Fenlalio.CommonLibrary.MvcLib.Menu;
using Fenlalio.CommonLibrary.Configurations;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.CommonBusiness.MVC.Models;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Services.Contracts.Entities;
using AlneDex.BLTemplate.Services.Contracts.Data;
using AlneDex.Mvc;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Marketplace.Extensions;
using AlneDex.Mvc.Marketplace.Companies.Controllers;
using AlneDex.Archive.Client.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Generated;
using AlneDex.Mvc.Marketplace.Services;
using AlneDex.BusinessItemLibrary.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Services;
using AlneDex.ReferenceData.Mvc.Client;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        /// <summary>
        /// Parent of the field cell; it is read, not created, in this part of the class, so it must
        /// already be assigned for the cell to get a non-null parent.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trComplianceWagesValueRow;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _tdComplianceWagesValueRBCellDivComplianceWagesValueRBDiv;
        
        /// <summary>
        /// Radio button that turns the value check on; it is the only element here with a click
        /// trigger.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton _tdComplianceWagesValueRBCellDivComplianceWagesValueRBDivRdbComplianceWagesValueRB;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceWagesValueFieldCell;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tdComplianceWagesValueFieldCellTblComplianceWagesValueTable;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1TdCell1;
        
        /// <summary>
        /// Numeric input placed in the first cell of the inner table;
        /// InitializeComplianceWagesValueFieldElement is expected to fill this field before the
        /// cell adds it.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox _nbxComplianceWagesValueField;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1TdCell2;
        
        /// <summary>
        /// Safe to call repeatedly: once the radio button field is set, later calls return at once,
        /// so the trigger, attribute and registration below happen at most once per controller
        /// instance.
        /// </summary>
        public virtual void InitializeComplianceWagesValueRBCellComplianceWagesValueRBDivComplianceWagesValueRBElement()
        {
            if ((this._tdComplianceWagesValueRBCellDivComplianceWagesValueRBDivRdbComplianceWagesValueRB == null))
            {
                // One wrapper instance is shared as help text, title and label, so all three show
                // the same string.
                StringValueWrapper tempVariable9 = new StringValueWrapper("Value of the warranty");
                ProcedureEditControllerGenerated tempVariable10 = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton tempVariable11 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton("BusinessLine.Tendering.ProcedureEdit.tdComplianceWagesValueRBCell_divComplianceWagesValueRBDiv_rdbComplianceWagesValueRB");
                tempVariable11.Controller = this;
                tempVariable11.Id = "tdComplianceWagesValueRBCell_divComplianceWagesValueRBDiv_rdbComplianceWagesValueRB";
                tempVariable11.Name = "ComplianceWagesValueRB";
                // A lambda, so the bound model node is looked up each time the element reads it
                // rather than captured now.
                tempVariable11.ValueNode = () => this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWagesValueCheck;
                // Unlike ValueNode, this is a plain bool computed once here. Short-circuiting
                // matters: if ComplianceWages has no value, its inner Value is never read.
                // Example: check enabled and ComplianceWages holding true gives enabled;
                // ComplianceWages holding false or empty gives disabled.
                tempVariable11.IsEnabled = this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWagesValueCheck.IsEnabled && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWages.HasValue && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWages.Value.Value;
                // Takes whatever the div field holds at this moment; if the div has not been
                // created yet, the parent is null.
                tempVariable11.ParentElement = _tdComplianceWagesValueRBCellDivComplianceWagesValueRBDiv;
                tempVariable11.HelpText = tempVariable9;
                tempVariable11.Title = tempVariable9;
                tempVariable11.Text = tempVariable9;
                // The string posted for this option when it is selected.
                tempVariable11.Value = new StringValueWrapper("true");
                tempVariable10._tdComplianceWagesValueRBCellDivComplianceWagesValueRBDivRdbComplianceWagesValueRB = tempVariable11;
                // Only a format wrapper carries placeholder values; for any other text wrapper no
                // data-sentencevalues attribute is added.
                if (_tdComplianceWagesValueRBCellDivComplianceWagesValueRBDivRdbComplianceWagesValueRB.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper wrapper = _tdComplianceWagesValueRBCellDivComplianceWagesValueRBDivRdbComplianceWagesValueRB.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> fieldWrapper in wrapper.Values)
                    {
                        // Each value becomes an entry with an empty NodeName, and missing values
                        // become empty strings. Example: values "A" and an empty wrapper give
                        // [{NodeName:"",NodeValue:"A"},{NodeName:"",NodeValue:""}].
                        sentenceValues.Add(new {NodeName = string.Empty, NodeValue = fieldWrapper.HasValue ? fieldWrapper.Value : string.Empty});
                    }
                    _tdComplianceWagesValueRBCellDivComplianceWagesValueRBDivRdbComplianceWagesValueRB.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Clicking posts the form via Ajax to the ComplianceWagesValueChanged action of
                // this area and controller; BypassFormSubmit false keeps the form data in the
                // post, and BlockForm locks the form while the request runs.
                _tdComplianceWagesValueRBCellDivComplianceWagesValueRBDivRdbComplianceWagesValueRB.OnClick.Add(new MVCViewElementPostBackTrigger() {
                            AreaName = this.AreaName, 
                            ControllerName = this.ControllerName, 
                            BypassFormSubmit = false, 
                            ActionName = "ComplianceWagesValueChanged", 
                            UseAjax = true, 
                            BlockForm = true});
                // Each link in the model path is checked before the node is tagged, so a request
                // without financial settings, or a missing or disabled check node, leaves NodeId
                // untouched.
                if (((this.Model.CurrentRequest.HasValue && this.Model.CurrentRequest.Value.FinancialSettings.HasValue) 
                            && (!object.ReferenceEquals(this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWagesValueCheck, null) 
                            && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWagesValueCheck.IsEnabled)))
                {
                    // Tags the model node with the radio button's element id, tying the data node
                    // to the element that edits it.
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWagesValueCheck);
                    nodeIdentifier.Name = "tdComplianceWagesValueRBCell_divComplianceWagesValueRBDiv_rdbComplianceWagesValueRB";
                    this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWagesValueCheck.NodeId = nodeIdentifier;
                }
                // Attaches the service action configuration keyed
                // "ProcedureEdit.ComplianceWagesValueChanged" to this radio button.
                this.GetServiceActionConfiguration( new string[] {
                            "ProcedureEdit.ComplianceWagesValueChanged"}, _tdComplianceWagesValueRBCellDivComplianceWagesValueRBDivRdbComplianceWagesValueRB);
                // Registered under a key without the td, div and rdb prefixes used in the element
                // id.
                this.AddViewElementInstance("ComplianceWagesValueRBCellComplianceWagesValueRBDivComplianceWagesValueRB", _tdComplianceWagesValueRBCellDivComplianceWagesValueRBDivRdbComplianceWagesValueRB);
            }
        }
        
        /// <summary>
        /// Builds the outer field cell and, through the nested initializers, the table, row and
        /// cells beneath it in one call.
        /// </summary>
        public virtual void InitializeComplianceWagesValueFieldCellElement()
        {
            if ((this._tdComplianceWagesValueFieldCell == null))
            {
                ProcedureEditControllerGenerated tempVariable3 = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tempVariable4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                tempVariable4.Controller = this;
                tempVariable4.Id = "tdComplianceWagesValueFieldCell";
                tempVariable4.ParentElement = _trComplianceWagesValueRow;
                // Assigned before the table initializer runs, because that initializer sets its
                // ParentElement from this field.
                tempVariable3._tdComplianceWagesValueFieldCell = tempVariable4;
                // A fresh collection each time the cell is built; the table is its single child.
                _tdComplianceWagesValueFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeComplianceWagesValueFieldCellComplianceWagesValueTableElement();
                _tdComplianceWagesValueFieldCell.ChildElements.Add(_tdComplianceWagesValueFieldCellTblComplianceWagesValueTable);
                this.AddViewElementInstance("ComplianceWagesValueFieldCell", _tdComplianceWagesValueFieldCell);
            }
        }
        
        /// <summary>
        /// Creates the table only while its field is null and gives it exactly one row.
        /// </summary>
        public virtual void InitializeComplianceWagesValueFieldCellComplianceWagesValueTableElement()
        {
            if ((this._tdComplianceWagesValueFieldCellTblComplianceWagesValueTable == null))
            {
                ProcedureEditControllerGenerated tempVariable5 = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable tempVariable6 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
                tempVariable6.Controller = this;
                tempVariable6.Id = "tdComplianceWagesValueFieldCell_tblComplianceWagesValueTable";
                // Visibility is a delegate, so it is re-evaluated on each read and follows later
                // model changes, unlike the radio's IsEnabled. The table shows only when
                // ComplianceWages holds true and the value check holds true; ComplianceWages true
                // with the check false hides it.
                tempVariable6.IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWages.HasValue 
                            && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWages.Value.Value 
                            && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWagesValueCheck.HasValue 
                            && this.Model.CurrentRequest.Value.FinancialSettings.Value.ComplianceWagesValueCheck.Value.Value);
                tempVariable6.ParentElement = _tdComplianceWagesValueFieldCell;
                // Stored before the row initializer so the row's ParentElement points at this
                // table.
                tempVariable5._tdComplianceWagesValueFieldCellTblComplianceWagesValueTable = tempVariable6;
                _tdComplianceWagesValueFieldCellTblComplianceWagesValueTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeComplianceWagesValueFieldCellComplianceWagesValueTableRow1Element();
                _tdComplianceWagesValueFieldCellTblComplianceWagesValueTable.ChildElements.Add(_tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1);
                this.AddViewElementInstance("ComplianceWagesValueFieldCellComplianceWagesValueTable", _tdComplianceWagesValueFieldCellTblComplianceWagesValueTable);
            }
        }
        
        /// <summary>
        /// Rows keep their children in a Cells collection rather than ChildElements, and this row
        /// gets two cells.
        /// </summary>
        public virtual void InitializeComplianceWagesValueFieldCellComplianceWagesValueTableRow1Element()
        {
            if ((this._tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1 == null))
            {
                ProcedureEditControllerGenerated tempVariable7 = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow tempVariable8 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                tempVariable8.Controller = this;
                tempVariable8.Id = "tdComplianceWagesValueFieldCell_tblComplianceWagesValueTable_trRow1";
                tempVariable8.ParentElement = _tdComplianceWagesValueFieldCellTblComplianceWagesValueTable;
                tempVariable7._tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1 = tempVariable8;
                // Cell1 is added before Cell2, which fixes their column order in the row.
                _tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeComplianceWagesValueFieldCellComplianceWagesValueTableRow1Cell1Element();
                _tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1.Cells.Add(_tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1TdCell1);
                // Cell2 is built and added after Cell1; if its initializer leaves the Cell2 field
                // null, that null is what gets added.
                InitializeComplianceWagesValueFieldCellComplianceWagesValueTableRow1Cell2Element();
                _tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1.Cells.Add(_tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1TdCell2);
                // Registered only after both cells are attached, so the registered row is
                // complete.
                this.AddViewElementInstance("ComplianceWagesValueFieldCellComplianceWagesValueTableRow1", _tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1);
            }
        }
        
        /// <summary>
        /// Wraps the numeric box in the first cell of the inner table row.
        /// </summary>
        public virtual void InitializeComplianceWagesValueFieldCellComplianceWagesValueTableRow1Cell1Element()
        {
            if ((this._tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1TdCell1 == null))
            {
                ProcedureEditControllerGenerated tempVariable1 = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tempVariable2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                tempVariable2.Controller = this;
                tempVariable2.Id = "tdComplianceWagesValueFieldCell_tblComplianceWagesValueTable_trRow1_tdCell1";
                tempVariable2.ParentElement = _tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1;
                // Set before the numeric box initializer runs so the box can find this cell as its
                // parent through the field.
                tempVariable1._tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1TdCell1 = tempVariable2;
                _tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeComplianceWagesValueFieldElement();
                // Adds whatever the numeric box field holds after the initializer call, so that
                // initializer must assign it for the cell to contain an input.
                _tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1TdCell1.ChildElements.Add(this._nbxComplianceWagesValueField);
                this.AddViewElementInstance("ComplianceWagesValueFieldCellComplianceWagesValueTableRow1Cell1", _tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1TdCell1);
            }
        }
    }
}
