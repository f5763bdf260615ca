/*
 * Builds part of the contract notice view's element tree: the radio button for the compliance
 * service value check, and the table that holds the compliance service value number box. Each
 * Initialize method runs only while its field is still null. It creates the element, links it to
 * this controller and its parent, stores it in its field, gives it an empty child collection, then
 * calls the initializer for each child and adds that child. Callers therefore start at an outer
 * initializer, and building the same element twice does nothing. Model values are read through
 * delegates, so they are read again whenever the view asks.
 */
#region

using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Converters;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Adapters;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.DocumentManager;
using Fenlalio.CommonLibrary.MvcLib.Translation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {
        
        /// <summary>
        /// Radio button for the compliance service value check; it stays null until its initializer
        /// runs, and the other fields below follow the same rule.
        /// </summary>
        protected MVCViewRadioButton _tdComplianceServiceValueRBCellDivComplianceServiceValueRBDivRdbComplianceServiceValueRB;
        
        /// <summary>
        /// Table inside the field cell whose visibility depends on the model; it holds one row.
        /// </summary>
        protected MVCViewTable _tdComplianceServiceValueFieldCellTblComplianceServiceValueTable;
        
        protected MVCViewTableRow _tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1;
        
        /// <summary>
        /// First cell of that row; it hosts the numeric box held in the field below.
        /// </summary>
        protected MVCViewTableCell _tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1TdCell1;
        
        protected MvcViewNumericBox _nbxComplianceServiceValueField;
        
        protected MVCViewTableCell _tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1TdCell2;
        
        /// <summary>
        /// Builds the 160px wide div inside the radio button cell and fills it with the radio
        /// button. The cell field must already be set, because the div's ParentElement is read from
        /// it here.
        /// </summary>
        public virtual void InitializeComplianceServiceValueRBCellComplianceServiceValueRBDivElement()
        {
            if ((this._tdComplianceServiceValueRBCellDivComplianceServiceValueRBDiv == null))
            {
                ContractNoticeViewControllerGenerated owner = this;
                MVCViewDiv div = new MVCViewDiv();
                div.Controller = this;
                div.Id = "tdComplianceServiceValueRBCell_divComplianceServiceValueRBDiv";
                div.Width = new Unit("160px");
                div.ParentElement = this._tdComplianceServiceValueRBCell;
                // The div is stored before its child is built, because the radio button
                // initializer reads this field for its ParentElement; changing the order would
                // leave the radio button with a null parent.
                owner._tdComplianceServiceValueRBCellDivComplianceServiceValueRBDiv = div;
                this._tdComplianceServiceValueRBCellDivComplianceServiceValueRBDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeComplianceServiceValueRBCellComplianceServiceValueRBDivComplianceServiceValueRBElement();
                // The radio button is added after its initializer returns, so the field is set by
                // then.
                this._tdComplianceServiceValueRBCellDivComplianceServiceValueRBDiv.ChildElements.Add(this._tdComplianceServiceValueRBCellDivComplianceServiceValueRBDivRdbComplianceServiceValueRB);
            }
        }
        
        /// <summary>
        /// Builds the radio button bound to the ComplianceServiceValueCheck node and, when the
        /// model allows it, tags that node with this element's name.
        /// </summary>
        public virtual void InitializeComplianceServiceValueRBCellComplianceServiceValueRBDivComplianceServiceValueRBElement()
        {
            if ((this._tdComplianceServiceValueRBCellDivComplianceServiceValueRBDivRdbComplianceServiceValueRB == null))
            {
                // One wrapper instance serves as help text, title and label, so all three show the
                // same string.
                StringValueWrapper wrapperComplianceServiceValueRBHelptextRdb = new StringValueWrapper("Value of the warranty");
                ContractNoticeViewControllerGenerated owner = this;
                // The constructor argument is the element Id below with the view's dotted path in
                // front of it.
                MVCViewRadioButton radioButton = new MVCViewRadioButton("BusinessLine.Tendering.ContractNoticeView.tdComplianceServiceValueRBCell_divComplianceServiceValueRBDiv_rdbComplianceServiceValueRB");
                radioButton.Controller = this;
                radioButton.Id = "tdComplianceServiceValueRBCell_divComplianceServiceValueRBDiv_rdbComplianceServiceValueRB";
                radioButton.Name = "ComplianceServiceValueRB";
                // The delegate defers reading the model until the framework needs the node, so a
                // later change to CurrentNotice or FinancialSettings is picked up without
                // rebuilding the button.
                radioButton.ValueNode = delegate()
                {
                    return base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceValueCheck;
                };
                // The control is always disabled here, whatever the model node's own IsEnabled
                // flag says; that flag is used only in the check further down.
                radioButton.IsEnabled = false;
                radioButton.ParentElement = this._tdComplianceServiceValueRBCellDivComplianceServiceValueRBDiv;
                radioButton.HelpText = wrapperComplianceServiceValueRBHelptextRdb;
                radioButton.Title = wrapperComplianceServiceValueRBHelptextRdb;
                radioButton.Text = wrapperComplianceServiceValueRBHelptextRdb;
                // The button's value is the string "true", set apart from the shared label text.
                radioButton.Value = new StringValueWrapper("true");
                owner._tdComplianceServiceValueRBCellDivComplianceServiceValueRBDivRdbComplianceServiceValueRB = radioButton;
                // This runs only when the label wrapper is a format wrapper. Each format argument
                // is then written into a data-sentencevalues HTML attribute as a JSON list.
                if ((this._tdComplianceServiceValueRBCellDivComplianceServiceValueRBDivRdbComplianceServiceValueRB.Text is StringFormatValueWrapper))
                {
                    List<Object> sentenceValues = new List<Object>();
                    StringFormatValueWrapper wrapperComplianceServiceValueRBHelptextRdbInternal = ((StringFormatValueWrapper)(this._tdComplianceServiceValueRBCellDivComplianceServiceValueRBDivRdbComplianceServiceValueRB.Text));
                    foreach (IValueWrapper<String> item in wrapperComplianceServiceValueRBHelptextRdbInternal.Values)
                    {
                        // Each entry has an empty key, and an argument with no value becomes an
                        // empty string, so the list keeps one entry per argument in order.
                        sentenceValues.Add(new
                        {
                            key = string.Empty,
                            value = (item.HasValue ? item.Value : string.Empty),
                        });
                    }
                    this._tdComplianceServiceValueRBCellDivComplianceServiceValueRBDivRdbComplianceServiceValueRB.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The "|| false" parts change nothing, because && binds tighter than ||. The test
                // reduces to: a notice exists, it has financial settings, the check node is not
                // null, and the node is enabled. Each step guards the dereference that follows it.
                if (((this.Model.CurrentNotice.HasValue 
                            && (this.Model.CurrentNotice.Value.FinancialSettings.HasValue 
                            && (!ReferenceEquals(this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceValueCheck, null) 
                            && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceValueCheck.IsEnabled)
                             || false))
                            || false))
                {
                    // The model node gets an identifier named after this radio button's Id, which
                    // ties the node to this element. Disabled or missing nodes get no identifier.
                    MVCViewElementNodeIdentifier tempComplianceServiceValueRBChangeEvtIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceValueCheck);
                    tempComplianceServiceValueRBChangeEvtIdentifier.Name = "tdComplianceServiceValueRBCell_divComplianceServiceValueRBDiv_rdbComplianceServiceValueRB";
                    this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceValueCheck.NodeId = tempComplianceServiceValueRBChangeEvtIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Builds the table cell in the compliance service value row and fills it with the value
        /// table. The row field must already be set, because it becomes this cell's parent.
        /// </summary>
        public virtual void InitializeComplianceServiceValueFieldCellElement()
        {
            if ((this._tdComplianceServiceValueFieldCell == null))
            {
                ContractNoticeViewControllerGenerated owner = this;
                MVCViewTableCell cell = new MVCViewTableCell();
                cell.Controller = this;
                cell.Id = "tdComplianceServiceValueFieldCell";
                cell.ParentElement = this._trComplianceServiceValueRow;
                // The cell is stored before the table is built, because the table initializer
                // reads it as the table's ParentElement.
                owner._tdComplianceServiceValueFieldCell = cell;
                this._tdComplianceServiceValueFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeComplianceServiceValueFieldCellComplianceServiceValueTableElement();
                this._tdComplianceServiceValueFieldCell.ChildElements.Add(this._tdComplianceServiceValueFieldCellTblComplianceServiceValueTable);
            }
        }
        
        /// <summary>
        /// Builds the value table and its single row, with visibility computed again on each
        /// evaluation.
        /// </summary>
        public virtual void InitializeComplianceServiceValueFieldCellComplianceServiceValueTableElement()
        {
            if ((this._tdComplianceServiceValueFieldCellTblComplianceServiceValueTable == null))
            {
                ContractNoticeViewControllerGenerated owner = this;
                MVCViewTable table = new MVCViewTable();
                table.Controller = this;
                table.Id = "tdComplianceServiceValueFieldCell_tblComplianceServiceValueTable";
                // Visible only when ComplianceServiceQuality is true and the value check has a
                // value; the result is then the check itself. For example, quality true and check
                // false gives false, and quality null gives false without reading the check. This
                // delegate does not test CurrentNotice or FinancialSettings for a value.
                table.IsVisible = new DelegateValueWrapper<bool?>(delegate()
                {
                    if ((this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceQuality.HasValue 
                                && (this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceQuality != null) 
                                && (this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceQuality.Value == true)))
                    {
                        if ((this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceValueCheck.HasValue == true))
                        {
                            return this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceValueCheck.Value.Value;
                        }
                    }
                    return false;
                });
                table.ParentElement = this._tdComplianceServiceValueFieldCell;
                // The table is stored before the row is built so that the row can use it as its
                // parent.
                owner._tdComplianceServiceValueFieldCellTblComplianceServiceValueTable = table;
                this._tdComplianceServiceValueFieldCellTblComplianceServiceValueTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeComplianceServiceValueFieldCellComplianceServiceValueTableRow1Element();
                this._tdComplianceServiceValueFieldCellTblComplianceServiceValueTable.ChildElements.Add(this._tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1);
            }
        }
        
        /// <summary>
        /// Builds the table's only row. The row uses a Cells collection rather than ChildElements.
        /// </summary>
        public virtual void InitializeComplianceServiceValueFieldCellComplianceServiceValueTableRow1Element()
        {
            if ((this._tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1 == null))
            {
                ContractNoticeViewControllerGenerated owner = this;
                MVCViewTableRow row = new MVCViewTableRow();
                row.Controller = this;
                row.Id = "tdComplianceServiceValueFieldCell_tblComplianceServiceValueTable_trRow1";
                row.ParentElement = this._tdComplianceServiceValueFieldCellTblComplianceServiceValueTable;
                owner._tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1 = row;
                // The cells are added in the order cell 1, then cell 2, and that order decides
                // which cell comes first in the row.
                this._tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeComplianceServiceValueFieldCellComplianceServiceValueTableRow1Cell1Element();
                this._tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1.Cells.Add(this._tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1TdCell1);
                this.InitializeComplianceServiceValueFieldCellComplianceServiceValueTableRow1Cell2Element();
                this._tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1.Cells.Add(this._tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1TdCell2);
            }
        }
        
        /// <summary>
        /// Builds the row's first cell and puts the compliance service value numeric box into it.
        /// </summary>
        public virtual void InitializeComplianceServiceValueFieldCellComplianceServiceValueTableRow1Cell1Element()
        {
            if ((this._tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1TdCell1 == null))
            {
                ContractNoticeViewControllerGenerated owner = this;
                MVCViewTableCell cell = new MVCViewTableCell();
                cell.Controller = this;
                cell.Id = "tdComplianceServiceValueFieldCell_tblComplianceServiceValueTable_trRow1_tdCell1";
                cell.ParentElement = this._tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1;
                // The cell is stored before the numeric box initializer is called, which keeps the
                // same parent-first order as the other builders.
                owner._tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1TdCell1 = cell;
                this._tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeComplianceServiceValueFieldElement();
                // The numeric box field is added after its initializer has set it.
                this._tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1TdCell1.ChildElements.Add(this._nbxComplianceServiceValueField);
            }
        }
    }
}
