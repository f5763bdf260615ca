/*
 * Builds, on first use, the label, the validation cell and the repayment-percentage table row of
 * the compliance repayment part of the OpportunityDetail view. Each Initialize method creates its
 * element only while its backing field is null, sets Controller, Id and ParentElement, then calls
 * its children's initializers and adds them to its Cells or ChildElements collection. A child
 * reads its parent's field at construction, so a child built through its parent's initializer
 * always gets a non-null ParentElement, because the parent field is assigned before the child
 * initializers run. The row's visibility and the radio button's value read the model through
 * lambdas, and the radio button also writes a node identifier back onto its model node.
 */
#pragma warning disable CS0436 
using System.Collections.Generic;
using System.Security.Claims;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewModel;
using Fenlalio.CommonLibrary.MvcLib.ViewResult;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using System.Web.Mvc;
using Fenlalio.Translator.Mvc.Controllers;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Entities;
using Fenlalio.CommonLibrary.MvcLib.Binding;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Receiver.Entities;
using Fenlalio.ReferenceData.Entities;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Represents controller superclass for view 'OpportunityDetail'.
    /// </summary>
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunityDetailModel>
    {
        /// <summary>
        /// Initializes '_lblComplianceRepaymentLabel' Label.
        /// </summary>
        public virtual void InitializeComplianceRepaymentLabelElement()
        {
            // The null check makes repeat calls no-ops, so the label is built once and later calls
            // return the existing instance.
            if (this._lblComplianceRepaymentLabel == null)
            {
                // One wrapper instance backs HelpText, Title and Text, so the tooltip, title and
                // visible text all show the same string.
                StringValueWrapper tmpStrBinding_1 = new StringValueWrapper("Repayment of advance payment");
                // The label sits in _tdComplianceRepaymentFieldCell, so that cell's field should
                // be assigned before this runs, or ParentElement stays null.
                this._lblComplianceRepaymentLabel = new MVCViewLabel("Community.Tendering.OpportunityDetail.lblComplianceRepaymentLabel") {Controller = this, Id = "lblComplianceRepaymentLabel", ParentElement = this._tdComplianceRepaymentFieldCell, HelpText = tmpStrBinding_1, Title = tmpStrBinding_1, Text = tmpStrBinding_1};
                // The sentence-values attribute is written only when Text is a
                // StringFormatValueWrapper; for any other wrapper the label gets no
                // data-sentencevalues attribute.
                if (this._lblComplianceRepaymentLabel.Text is StringFormatValueWrapper)
                {
                    List<object> TextSentenceData_1 = new List<object>();
                    StringFormatValueWrapper TextWrapper_1 = this._lblComplianceRepaymentLabel.Text as StringFormatValueWrapper;
                    // Each value of the format wrapper becomes one entry, in order, with an empty
                    // PlaceHolder. For example, values "a" and one with no value give
                    // [{PlaceHolder:"",Value:"a"},{PlaceHolder:"",Value:""}].
                    foreach (IValueWrapper<string> SentenceValue_1 in TextWrapper_1.Values)
                    {
                        TextSentenceData_1.Add(new {PlaceHolder = string.Empty, Value = SentenceValue_1.HasValue ? SentenceValue_1.Value : string.Empty});
                    }
                    // The list is serialized into a form fit for an HTML attribute and stored
                    // under data-sentencevalues on the element.
                    this._lblComplianceRepaymentLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(TextSentenceData_1);
                }
            }
        }
        
        /// <summary>
        /// Initializes '_trComplianceRepaymentRowTdCell3' TableCell.
        /// </summary>
        public virtual void InitializeComplianceRepaymentRowCell3Element()
        {
            if (this._trComplianceRepaymentRowTdCell3 == null)
            {
                // The third cell of the repayment row carries the "Validation" CSS class and has
                // no children.
                this._trComplianceRepaymentRowTdCell3 = new MVCViewTableCell() {Controller = this, Id = "trComplianceRepaymentRow_tdCell3", CssClass = "Validation", ParentElement = this._trComplianceRepaymentRow};
            }
        }
        
        /// <summary>
        /// Initializes '_trComplianceRepayPercentageRow' TableRow.
        /// </summary>
        public virtual void InitializeComplianceRepayPercentageRowElement()
        {
            if (this._trComplianceRepayPercentageRow == null)
            {
                // The row is visible only when Warranties, Compliance and ComplianceRepayment each
                // have a value that is true, and WarrantiesByLotsGroupsStages is either absent or
                // false. The && chain checks HasValue before it reads each nested Value. For
                // example, with all three flags true and WarrantiesByLotsGroupsStages true, the
                // row is hidden; if WarrantiesByLotsGroupsStages has no value, it is shown. The
                // lambda reads the model when it is invoked, not when the row is built.
                this._trComplianceRepayPercentageRow = new MVCViewTableRow() {Controller = this, Id = "trComplianceRepayPercentageRow", IsVisible = new DelegateValueWrapper<bool?>(() => ((bool?)(((this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties != null) && (this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.Value.Value && (this.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance != null))) && ((this.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.Value.Value && (this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayment.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayment != null)) && (this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayment.Value.Value && (this.Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue ? !this.Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value : true)))))), ParentElement = this._tblFinancialSettingsTable};
                // The collection is created before any cell is added. Each cell initializer is
                // called just before its Add, so the field being added has already been assigned.
                this._trComplianceRepayPercentageRow.Cells = new MVCViewTableCellCollection();
                this.InitializeComplianceRepayPercentageRowEmptyCell1Element();
                // The order of these six Add calls sets the cell order in Cells: empty label cell,
                // radio-button cell, percentage field cell, start-date label cell, start-date
                // field cell, then the validation cell.
                this._trComplianceRepayPercentageRow.Cells.Add(this._trComplianceRepayPercentageRowTdEmptyCell1);
                this.InitializeComplianceRepayPercentageRBCellElement();
                this._trComplianceRepayPercentageRow.Cells.Add(this._tdComplianceRepayPercentageRBCell);
                this.InitializeComplianceRepayPercentageFieldCellElement();
                this._trComplianceRepayPercentageRow.Cells.Add(this._tdComplianceRepayPercentageFieldCell);
                this.InitializeComplianceRepayStartDateLabelCellElement();
                this._trComplianceRepayPercentageRow.Cells.Add(this._tdComplianceRepayStartDateLabelCell);
                this.InitializeComplianceRepayStartDateFieldCellElement();
                this._trComplianceRepayPercentageRow.Cells.Add(this._tdComplianceRepayStartDateFieldCell);
                this.InitializeComplianceRepayPercentageRowCell3Element();
                this._trComplianceRepayPercentageRow.Cells.Add(this._trComplianceRepayPercentageRowTdCell3);
            }
        }
        
        /// <summary>
        /// Initializes '_trComplianceRepayPercentageRowTdEmptyCell1' TableCell.
        /// </summary>
        public virtual void InitializeComplianceRepayPercentageRowEmptyCell1Element()
        {
            if (this._trComplianceRepayPercentageRowTdEmptyCell1 == null)
            {
                // The first cell of the percentage row holds no content and carries the "Label"
                // class, matching the label column of the other rows.
                this._trComplianceRepayPercentageRowTdEmptyCell1 = new MVCViewTableCell() {Controller = this, Id = "trComplianceRepayPercentageRow_tdEmptyCell1", CssClass = "Label", ParentElement = this._trComplianceRepayPercentageRow};
            }
        }
        
        /// <summary>
        /// Initializes '_tdComplianceRepayPercentageRBCell' TableCell.
        /// </summary>
        public virtual void InitializeComplianceRepayPercentageRBCellElement()
        {
            if (this._tdComplianceRepayPercentageRBCell == null)
            {
                this._tdComplianceRepayPercentageRBCell = new MVCViewTableCell() {Controller = this, Id = "tdComplianceRepayPercentageRBCell", ParentElement = this._trComplianceRepayPercentageRow};
                // ChildElements is created before the div initializer runs, so the div can be
                // added right after it is built.
                this._tdComplianceRepayPercentageRBCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeComplianceRepayPercentageRBCellComplianceRepayPercentageRBDivElement();
                this._tdComplianceRepayPercentageRBCell.ChildElements.Add(this._tdComplianceRepayPercentageRBCellDivComplianceRepayPercentageRBDiv);
            }
        }
        
        /// <summary>
        /// Initializes '_tdComplianceRepayPercentageRBCellDivComplianceRepayPercentageRBDiv' Div.
        /// </summary>
        public virtual void InitializeComplianceRepayPercentageRBCellComplianceRepayPercentageRBDivElement()
        {
            if (this._tdComplianceRepayPercentageRBCellDivComplianceRepayPercentageRBDiv == null)
            {
                // The div has a fixed 160px width, and the radio button is its only child.
                this._tdComplianceRepayPercentageRBCellDivComplianceRepayPercentageRBDiv = new MVCViewDiv() {Controller = this, Id = "tdComplianceRepayPercentageRBCell_divComplianceRepayPercentageRBDiv", Width = new Unit("160px"), ParentElement = this._tdComplianceRepayPercentageRBCell};
                this._tdComplianceRepayPercentageRBCellDivComplianceRepayPercentageRBDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeComplianceRepayPercentageRBCellComplianceRepayPercentageRBDivComplianceRepayPercentageRBElement();
                this._tdComplianceRepayPercentageRBCellDivComplianceRepayPercentageRBDiv.ChildElements.Add(this._tdComplianceRepayPercentageRBCellDivComplianceRepayPercentageRBDivRdbComplianceRepayPercentageRB);
            }
        }
        
        /// <summary>
        /// Initializes '_tdComplianceRepayPercentageRBCellDivComplianceRepayPercentageRBDivRdbComplianceRepayPercentageRB' RadioButton.
        /// </summary>
        public virtual void InitializeComplianceRepayPercentageRBCellComplianceRepayPercentageRBDivComplianceRepayPercentageRBElement()
        {
            if (this._tdComplianceRepayPercentageRBCellDivComplianceRepayPercentageRBDivRdbComplianceRepayPercentageRB == null)
            {
                StringValueWrapper tmpStrBinding_2 = new StringValueWrapper("% of advance payment");
                // The radio button takes its checked state from the ComplianceRepayPercentageCheck
                // node. The node is reached through base.Model, cast to OpportunityDetailModel,
                // and through CurrentNotice, cast to a value node of
                // ContractNoticeViewFinancialSettingsModel. IsEnabled is false, so the button
                // shows state and does not take input. Value is "true", and buttons that share the
                // Name "ComplianceRepayPercentageRB" form one HTML radio group.
                this._tdComplianceRepayPercentageRBCellDivComplianceRepayPercentageRBDivRdbComplianceRepayPercentageRB = new MVCViewRadioButton("Community.Tendering.OpportunityDetail.tdComplianceRepayPercentageRBCell_divComplianceRepayPercentageRBDiv_rdbComplianceRepayPercentageRB") {Controller = this, Id = "tdComplianceRepayPercentageRBCell_divComplianceRepayPercentageRBDiv_rdbComplianceRepayPercentageRB", Name = "ComplianceRepayPercentageRB", ValueNode = () => ((ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewFinancialSettingsModel, INode>)(((AlneDex.Mvc.Community.Tendering.Models.OpportunityDetailModel)(base.Model)).CurrentNotice).Value.FinancialSettings).Value.ComplianceRepayPercentageCheck, IsEnabled = false, ParentElement = this._tdComplianceRepayPercentageRBCellDivComplianceRepayPercentageRBDiv, HelpText = tmpStrBinding_2, Title = tmpStrBinding_2, Text = tmpStrBinding_2, Value = new StringValueWrapper("true")};
                // This is the same sentence-values step as for the label, applied to the radio
                // button's text "% of advance payment".
                if (this._tdComplianceRepayPercentageRBCellDivComplianceRepayPercentageRBDivRdbComplianceRepayPercentageRB.Text is StringFormatValueWrapper)
                {
                    List<object> TextSentenceData_2 = new List<object>();
                    StringFormatValueWrapper TextWrapper_2 = this._tdComplianceRepayPercentageRBCellDivComplianceRepayPercentageRBDivRdbComplianceRepayPercentageRB.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> SentenceValue_2 in TextWrapper_2.Values)
                    {
                        TextSentenceData_2.Add(new {PlaceHolder = string.Empty, Value = SentenceValue_2.HasValue ? SentenceValue_2.Value : string.Empty});
                    }
                    this._tdComplianceRepayPercentageRBCellDivComplianceRepayPercentageRBDivRdbComplianceRepayPercentageRB.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(TextSentenceData_2);
                }
                // Each link in the chain is checked: CurrentNotice and FinancialSettings must have
                // values, and the check node must be non-null and enabled. If any of these fails,
                // no identifier is assigned and the node keeps whatever NodeId it already had.
                if (this.Model.CurrentNotice.HasValue && (this.Model.CurrentNotice.Value.FinancialSettings.HasValue && (!ReferenceEquals(this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayPercentageCheck, null) && (this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayPercentageCheck.IsEnabled))))
                {
                    // The identifier wraps the model node and is named with the radio button's Id.
                    // Assigning it to NodeId ties that node to this view element.
                    MVCViewElementNodeIdentifier NodeIdentifier_1 = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayPercentageCheck);
                    NodeIdentifier_1.Name = "tdComplianceRepayPercentageRBCell_divComplianceRepayPercentageRBDiv_rdbComplianceRepayPercentageRB";
                    this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayPercentageCheck.NodeId = NodeIdentifier_1;
                }
            }
        }
        
        /// <summary>
        /// Initializes '_tdComplianceRepayPercentageFieldCell' TableCell.
        /// </summary>
        public virtual void InitializeComplianceRepayPercentageFieldCellElement()
        {
            if (this._tdComplianceRepayPercentageFieldCell == null)
            {
                // The cell is parented to the percentage row, so the row's field must already be
                // set. That holds when the cell is built from
                // InitializeComplianceRepayPercentageRowElement.
                this._tdComplianceRepayPercentageFieldCell = new MVCViewTableCell() {Controller = this, Id = "tdComplianceRepayPercentageFieldCell", ParentElement = this._trComplianceRepayPercentageRow};
                this._tdComplianceRepayPercentageFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeComplianceRepayPercentageFieldElement();
                // The Add reads _nbxComplianceRepayPercentageField after
                // InitializeComplianceRepayPercentageFieldElement returns. That initializer must
                // assign the field, or a null child is added to the cell.
                this._tdComplianceRepayPercentageFieldCell.ChildElements.Add(this._nbxComplianceRepayPercentageField);
            }
        }
        
    }
}
#pragma warning restore CS0436 
