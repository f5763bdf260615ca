/*
 * Builds, on demand, part of the financial settings table of a contract notice view. It covers the
 * warranty end date label, a field cell holding a disabled date box bound to the notice's
 * compliance investment end date, a validation cell, and the compliance repayment row with its
 * label cell. Every Initialize method first checks whether its field is still null, so calling it
 * again reuses the existing element. Container initializers store themselves in their field before
 * calling child initializers, and the children read their parent from that field. The parent
 * table, row or cell should therefore be built first, or ParentElement stays null.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Security.Cryptography;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Localization;
    using Fenlalio.CommonLibrary.Validation;
    using Fenlalio.CommonLibrary.Data;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Infrastructure;
    using Fenlalio.CommonLibrary.Services.Infrastructure;
    using System.Data.SqlClient;
    using AlneDex.Services.Community.Entities;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.ViewModels;
    using AlneDex.BLTemplate.Services.Contracts;
    
    
    /// <summary>
    /// View controller handling the interaction with the <see cref="ContractNoticeView"/> view in the <see cref="TenderingBusinessLine"/> business line.
    /// </summary>
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {
        /// <summary>
        /// The <see cref="MVCViewTable"/> element for the financial settings table.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblFinancialSettingsTable;
        
        /// <summary>
        /// The <see cref="MVCViewTableRow"/> element for the compliance investment value row.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trComplianceInvestValueRow;
        
        /// <summary>
        /// The <see cref="MVCViewTableCell"/> element for the cell where the label for warranty end date resides.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceInvestEndDateLabelCell;
        
        /// <summary>
        /// The <see cref="MVCViewLabel"/> label for warranty end date element.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblComplianceInvestEndDateLabel;
        
        /// <summary>
        /// The <see cref="MVCViewTableCell"/> element for the cell where the field for warranty end date resides.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceInvestEndDateFieldCell;
        
        /// <summary>
        /// The <see cref="MVCViewDateTimeBox"/> value for the warranty end date.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _dtmbComplianceInvestEndDateBox;
        
        /// <summary>
        /// The <see cref="MVCViewTableCell"/> element for the validation cell of the compliance investment value row.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trComplianceInvestValueRowTdCell3;
        
        /// <summary>
        /// The <see cref="MVCViewTableRow"/> element for ComplianceRepayment.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trComplianceRepaymentRow;
        
        /// <summary>
        /// The <see cref="MVCViewTableCell"/> element for the cell where the label for Repayment.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceRepaymentLabelCell;
        
        /// <summary>
        /// The <see cref="MVCViewCheckBox"/> checkbox for Repayment.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _chkComplianceRepaymentCB;
        
        /// <summary>
        /// The <see cref="MVCViewTableCell"/> element for the cell where the field for Repayment.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceRepaymentFieldCell;
        
        /// <summary>
        /// The <see cref="MVCViewTableCell"/> element for the validation cell of the compliance repayment row.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trComplianceRepaymentRowTdCell3;
        
        /// <summary>
        /// Initializes the label for warranty end date.
        /// </summary>
        public virtual void InitializeComplianceInvestEndDateLabelElement()
        {
            // Null guard: a second call leaves the existing label and all its settings untouched.
            if ((this._lblComplianceInvestEndDateLabel == null))
            {
                // One wrapper object serves as help text, title and visible text, so all three
                // show the same string.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tmpLocale = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Warranty End Date");
                this._lblComplianceInvestEndDateLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblComplianceInvestEndDateLabel");
                this._lblComplianceInvestEndDateLabel.Controller = this;
                this._lblComplianceInvestEndDateLabel.Id = "lblComplianceInvestEndDateLabel";
                // The parent is read from the field at this moment, so the label cell should
                // already be initialized, or this stays null.
                this._lblComplianceInvestEndDateLabel.ParentElement = this._tdComplianceInvestEndDateLabelCell;
                this._lblComplianceInvestEndDateLabel.HelpText = tmpLocale;
                this._lblComplianceInvestEndDateLabel.Title = tmpLocale;
                this._lblComplianceInvestEndDateLabel.Text = tmpLocale;
                // This id equals the Id given to the date box in
                // InitializeComplianceInvestEndDateBoxElement, which is how the label is tied to
                // that field.
                this._lblComplianceInvestEndDateLabel.AssociatedElementId = "dtmbComplianceInvestEndDateBox";
                // Argument values are collected only when the text is a format wrapper; with a
                // plain text wrapper this block is skipped.
                if ((this._lblComplianceInvestEndDateLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    List<object> tmpSentenceValues = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper tmpParamValue = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._lblComplianceInvestEndDateLabel.Text));
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in tmpParamValue.Values)
                    {
                        // Each argument becomes an entry with an empty Name and its value, or an
                        // empty string when it has none; two arguments "5" and a missing one give
                        // [{Name:"",Value:"5"},{Name:"",Value:""}].
                        tmpSentenceValues.Add(new {Name = string.Empty, Value = (item.HasValue ? item.Value : string.Empty)});
                    }
                    // The collected arguments travel to the page as JSON in the
                    // data-sentencevalues HTML attribute.
                    this._lblComplianceInvestEndDateLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tmpSentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Initializes the tdComplianceInvestEndDate element.
        /// </summary>
        public virtual void InitializeComplianceInvestEndDateFieldCellElement()
        {
            // Null guard: the cell and its child box are created once and reused on later calls.
            if ((this._tdComplianceInvestEndDateFieldCell == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tmpFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                tmpFieldCell.Controller = this;
                tmpFieldCell.Id = "tdComplianceInvestEndDateFieldCell";
                tmpFieldCell.CssClass = "NoWrapText";
                // The parent is the compliance investment value row field, which should exist
                // before this runs.
                tmpFieldCell.ParentElement = this._trComplianceInvestValueRow;
                // The field is set before the box is initialized, so the box's ParentElement, read
                // from this field, points at this cell.
                this._tdComplianceInvestEndDateFieldCell = tmpFieldCell;
                tmpFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // If the box was already built earlier, the existing one is reused, and either way
                // it is added as the cell's only child.
                this.InitializeComplianceInvestEndDateBoxElement();
                tmpFieldCell.ChildElements.Add(this._dtmbComplianceInvestEndDateBox);
            }
        }
        
        /// <summary>
        /// Initializes the dtmbComplianceInvest element.
        /// </summary>
        public virtual void InitializeComplianceInvestEndDateBoxElement()
        {
            if ((this._dtmbComplianceInvestEndDateBox == null))
            {
                // A shared empty wrapper gives the box a blank help text and title.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox dateTimeBox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.Tendering.ContractNoticeView.dtmbComplianceInvestEndDateBox");
                dateTimeBox.Controller = this;
                dateTimeBox.Id = "dtmbComplianceInvestEndDateBox";
                dateTimeBox.Name = "dtmbComplianceInvestEndDateBox";
                // ValueNode is a delegate read later, so it follows the model's current node;
                // Value below stores the node found now.
                dateTimeBox.ValueNode = () => base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestEndDate;
                // The box is always disabled here, so the date is shown read-only.
                dateTimeBox.IsEnabled = false;
                // Holds the field cell only if InitializeComplianceInvestEndDateFieldCellElement
                // assigned it first, as it does before calling this method.
                dateTimeBox.ParentElement = this._tdComplianceInvestEndDateFieldCell;
                dateTimeBox.HelpText = emptyText;
                dateTimeBox.Title = emptyText;
                // This line and the next read CurrentNotice.Value and FinancialSettings.Value
                // directly, so both must be present when the box is built; the HasValue checks
                // come only below.
                dateTimeBox.Value = base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestEndDate;
                dateTimeBox.TimeZoneCode = base.Model.CurrentNotice.Value.TimeZone;
                this._dtmbComplianceInvestEndDateBox = dateTimeBox;
                // Links back to the label field, so the label should be initialized before the box
                // for this to be non-null.
                this._dtmbComplianceInvestEndDateBox.AssociatedLabel = this._lblComplianceInvestEndDateLabel;
                // ValidateWorkingHours is called once here, and its result is wrapped as a fixed
                // boolean. The string passed is the underscore-joined model path of the bound
                // node.
                this._dtmbComplianceInvestEndDateBox.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbComplianceInvestEndDateBox, "Model_CurrentNotice_FinancialSettings_ComplianceInvestEndDate"));
                // A node identifier is attached only when the notice and its financial settings
                // have values and the end date node exists and is enabled; otherwise the node is
                // left without one.
                if ((base.Model.CurrentNotice.HasValue && (base.Model.CurrentNotice.Value.FinancialSettings.HasValue && (!object.ReferenceEquals(base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestEndDate, null) && base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestEndDate.IsEnabled))))
                {
                    MVCViewElementNodeIdentifier tmpNodeId = new MVCViewElementNodeIdentifier(base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestEndDate);
                    // The identifier name carries a "_txt" suffix, so it differs from the box's
                    // own Id and Name.
                    tmpNodeId.Name = "dtmbComplianceInvestEndDateBox_txt";
                    tmpNodeId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Warranty End Date");
                    tmpNodeId.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("BusinessLine.Tendering.ContractNoticeView.lblComplianceInvestEndDateLabel");
                    // Storing the identifier on the model node gives that node this box's name,
                    // label text and sentence code.
                    base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestEndDate.NodeId = tmpNodeId;
                }
            }
        }
        
        /// <summary>
        /// Initializes the trComplianceInvestValueRow tdCell3 element.
        /// </summary>
        public virtual void InitializeComplianceInvestValueRowCell3Element()
        {
            // Null guard: the validation cell is created once.
            if ((this._trComplianceInvestValueRowTdCell3 == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                viewElement.Controller = this;
                viewElement.Id = "trComplianceInvestValueRow_tdCell3";
                // The "Validation" CSS class marks the row's third cell. No child elements are
                // created for it here.
                viewElement.CssClass = "Validation";
                // Parented to the compliance investment value row, like the field cell.
                viewElement.ParentElement = this._trComplianceInvestValueRow;
                this._trComplianceInvestValueRowTdCell3 = viewElement;
            }
        }

        /// <summary>
        /// Initializes the Compliance Repayment element.
        /// </summary>
        public virtual void InitializeComplianceRepaymentRowElement()
        {
            // Null guard: the row and its three cells are built only on the first call.
            if ((this._trComplianceRepaymentRow == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                viewElement.Controller = this;
                viewElement.Id = "trComplianceRepaymentRow";
                // IsVisible is a delegate, so visibility is recomputed on each read. It is true
                // only when Warranties, Compliance and ComplianceRepayment each have a value and
                // that value is true. For example, true, true, false hides the row. The && chain
                // tests HasValue before reading Value.
                viewElement.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => base.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.HasValue && base.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties != null && base.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.Value.Value && base.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.HasValue && base.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance != null && base.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.Value.Value && base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayment.HasValue && base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayment != null && base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayment.Value.Value);
                // The row hangs off the financial settings table field, which should be
                // initialized first.
                viewElement.ParentElement = this._tblFinancialSettingsTable;
                // The row field is set before the cell initializers run, so each cell's
                // ParentElement reads this row.
                this._trComplianceRepaymentRow = viewElement;
                // A fresh collection is created, and the cells are added in the order label,
                // field, validation.
                _trComplianceRepaymentRow.Cells = new MVCViewTableCellCollection();
                this.InitializeComplianceRepaymentLabelCellElement();
                _trComplianceRepaymentRow.Cells.Add(this._tdComplianceRepaymentLabelCell);
                this.InitializeComplianceRepaymentFieldCellElement();
                _trComplianceRepaymentRow.Cells.Add(this._tdComplianceRepaymentFieldCell);
                // The validation cell comes last, matching the third-cell layout of the investment
                // value row.
                this.InitializeComplianceRepaymentRowCell3Element();
                _trComplianceRepaymentRow.Cells.Add(this._trComplianceRepaymentRowTdCell3);
            }
        }
        
        /// <summary>
        /// Initializes the Compliance Repayment label cell element.
        /// </summary>
        public virtual void InitializeComplianceRepaymentLabelCellElement()
        {
            // Null guard: the label cell and its checkbox are created once.
            if ((this._tdComplianceRepaymentLabelCell == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell labelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                labelCell.Controller = this;
                labelCell.Id = "tdComplianceRepaymentLabelCell";
                // The "Label" CSS class distinguishes this cell from the field cell, which uses
                // "NoWrapText", and the validation cell.
                labelCell.CssClass = "Label";
                // The row field is assigned before this method is called from
                // InitializeComplianceRepaymentRowElement, so the parent is the repayment row.
                labelCell.ParentElement = this._trComplianceRepaymentRow;
                // Assigned before the checkbox initializer runs, so the checkbox can read this
                // cell as its parent.
                this._tdComplianceRepaymentLabelCell = labelCell;
                labelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The repayment checkbox is placed in the label cell, not in the field cell.
                this.InitializeComplianceRepaymentCBElement();
                labelCell.ChildElements.Add(this._chkComplianceRepaymentCB);
            }
        }
    }
}
